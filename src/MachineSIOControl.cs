/*
 * Edits a node's SNPID and a model flag kept under "[node],model" as "0" or "8", which mirrors the
 * hidden cbSeriesUpdate box. DoDataExchange validates and pads the SNPID on save, trims it on
 * load, and keeps strOldSNPID as the last accepted value for restoring bad input. The check box
 * appears only after Shift+Alt in the SNPID box while the model is 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
namespace ComSystem.Drivers.GEF_SNPX {
	/// <summary>
	/// 通訊位址設定物件。
	/// </summary>
	public partial class MachineSIOControl {
		private void DoDataExchangeModelSave() {
			if(cbSeriesUpdate.Checked) {
				m_api[string.Format("[node],{0}", "model")] = "8";
			}
			else {
				m_api[string.Format("[node],{0}", "model")] = "0";
			}
		}

        /// <summary>
        /// 將驅動程式資料從暫存資料區交換至本機端GUI顯示區，或從本機端GUI顯示區交換至暫存資料區
        /// </summary>
        /// <param name="bSave">交換資料方向。bSave = true：從本機端GUI顯示區交換至暫存資料區。bSave = false：從暫存資料區交換至本機端GUI顯示區。</param>
        /// <returns>uint (0) 成功，其它失敗。</returns>
        public override uint DoDataExchange(bool bSave) {
			// The model entry must already hold an integer string, since int.Parse throws
			// otherwise; it is read before saving so a change can be detected.
			int nOldModel = int.Parse(m_api[string.Format("[node],{0}", "model")].ToString());
			if(bSave) {
				DoDataExchangeModelSave();
			}
			else {
				if(nOldModel == 8) {
					cbSeriesUpdate.Checked = true;
				}
				else {
					cbSeriesUpdate.Checked = false;
				}
			}
			if(bSave) {
				int nNewModel = int.Parse(m_api[string.Format("[node],{0}", "model")].ToString());
				// The notice appears only when a save turns model 0 into 8.
				if((nOldModel == 0) && (nNewModel == 8)) {
					ResourceManager rm = new ResourceManager(string.Format("{0}.{1}", GetType().Namespace, "String"), Assembly.GetExecutingAssembly());
					string strMessage = rm.GetString("Open_Confirm_1");
					strMessage = strMessage + "\n" + rm.GetString("Open_Confirm_2");
					MessageBox.Show(this, strMessage + "\n" + rm.GetString("Open_Confirm_3"), rm.GetString("INFOR"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			string strRange = m_resxString.GetString("SNPIDLimit");
			if(bSave) {
				int nLen = tbSNPID.TextLength;
				bool bError = false;
				// A valid SNPID has at most 7 characters, each a letter, digit or underscore.
				if(nLen > 7) {
					MessageBox.Show(this, m_rmString.GetString("MsgRange1") + "\n" + string.Format(m_rmString.GetString("MsgRange2"), strRange), 	m_rmString.GetString("TitleRange"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbSNPID.Text = strOldSNPID;
					bError = true;
				}
				else {
					char[] strdata = tbSNPID.Text.ToCharArray();
					// Short input is padded with trailing spaces to 7 characters; for example
					// "AB1" gains four spaces before it is stored.
					for(uint i = 0; i < 7; i++) {
						if(i < nLen) {
							if((strdata[i] >= '0' && strdata[i] <= '9') || (strdata[i] >= 'a' && strdata[i] <= 'z') || (strdata[i] >= 'A' && strdata[i] <= 'Z') || (strdata[i] == '_')) {
							}
							else {
								MessageBox.Show(this, m_rmString.GetString("MsgRange1") + "\n" + string.Format(	m_rmString.GetString("MsgRange2"), strRange), m_rmString.GetString("TitleRange"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
								tbSNPID.Text = strOldSNPID;
								bError = true;
								break;
							}
						}
						else {
							tbSNPID.Text += " ";
						}
					}
				}
				if(bError) {
					// On error the previous SNPID is padded the same way and written back, so for
					// "1" the store gets "1" plus six spaces.
					for(int k = 7 - strOldSNPID.Length; k > 0; k--) {
						tbSNPID.Text += " ";
					}
					m_api[string.Format("[node],{0}", "SNPID")] = tbSNPID.Text;
					tbSNPID.Text = strOldSNPID;
					tbSNPID.Focus();
					return uint.MaxValue;
				}
				else {
					m_api[string.Format("[node],{0}", "SNPID")] = tbSNPID.Text;
					// The padding is stripped again for display by keeping the first nLen
					// characters.
					tbSNPID.Text = tbSNPID.Text.Substring(0, nLen);
				}
			}
			else {
				string strSNPID = null;
				if(m_api[string.Format("[node],{0}", "SNPID")] == null) {
					strSNPID = " ";
				}
				else {
					strSNPID = m_api[string.Format("[node],{0}", "SNPID")].ToString();
				}
				// Stored values longer than 7 fall back to strOldSNPID; otherwise the text is cut
				// at the first space, so "AB1    " shows as "AB1" and a missing entry, read as "
				// ", shows as empty.
				if(strSNPID.Length > 7) {
					tbSNPID.Text = strOldSNPID;
				}
				else {
					int nPos = strSNPID.IndexOf(' ');
					if(nPos != -1) {
						tbSNPID.Text = strSNPID.Substring(0, nPos);
					}
					else {
						tbSNPID.Text = strSNPID;
					}
				}
				// In summary mode the loaded SNPID is added under the same key.
				if(m_IsSummary) {
					AddSummary(string.Format("[node],{0}", "SNPID"), tbSNPID.Text);
				}
			}
			strOldSNPID = tbSNPID.Text;
			return 0u;
		}
        private void bnDefault_Click(object sender, EventArgs e) {
			// The model is read before SetDefaultValue and written back afterwards, so 0 stays 0,
			// any other value becomes 8, and the check box is matched.
			int nOldModel = int.Parse(m_api[string.Format("[node],{0}", "model")].ToString());
			SetDefaultValue(true);
			if(nOldModel == 0) {
				m_api[string.Format("[node],{0}", "model")] = "0";
				cbSeriesUpdate.Checked = false;
			}
			else {
				m_api[string.Format("[node],{0}", "model")] = "8";
				cbSeriesUpdate.Checked = true;
			}
		}
        private void tbSNPID_KeyDown(object sender, KeyEventArgs e) {
			int nOldModel = int.Parse(m_api[string.Format("[node],{0}", "model")].ToString());
			// Keys.Menu is the Alt key; the option is revealed only while the model is 0, and the
			// default button moves to the control's bottom-right corner.
			if(((Control.ModifierKeys & Keys.Shift) != 0) && e.KeyCode == Keys.Menu && nOldModel == 0) {
				ControlShow("cbSeriesUpdate", true);
				bnDefault.Location = new Point(this.Size.Width-bnDefault.Size.Width, this.Size.Height-bnDefault.Size.Height);
			}
		}
	}
}
