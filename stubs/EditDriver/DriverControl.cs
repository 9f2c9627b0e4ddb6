// Stand-in for the host's driver-editing library (ComSystem.BaseClasses.EditDriver), which cannot be had.
using System;
using System.Collections;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver {
	/// <summary>
	/// What the host calls on a settings page that NewGUI gives.
	/// </summary>
	public interface IDriverControl {
		void ControlInitialize(string strGroup, ushort usModel, string strAddress);
		uint DoDataExchange(bool bSave);
	}

	/// <summary>
	/// Base of a settings page: the store, the summary and the exchange of controls with the store.
	/// </summary>
	public class DriverControl: UserControl, IDriverControl {
		protected DriverAPI m_api;
		protected Hashtable m_TitleTbl = new Hashtable();
		protected ResourceManager m_rmString = new ResourceManager("ComSystem.BaseClasses.EditDriver.Messages", typeof(DriverControl).Assembly);
		protected bool m_IsSummary;
		private StringBuilder m_Summary = new StringBuilder();

		public string Group;
		public event EventHandler Closed;

		public DriverAPI DriverAPIs {
			get { return m_api; }
			set { m_api = value; }
		}

		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress) {
		}

		public virtual uint DoDataExchange(bool bSave) {
			return 0;
		}

		/// <summary>
		/// Loads the page from the store and gives a "title: value" line for each setting.
		/// </summary>
		public string GetSummary() {
			m_Summary.Length = 0;
			m_IsSummary = true;
			DoDataExchange(false);
			m_IsSummary = false;
			return m_Summary.ToString();
		}

		protected void AddSummary(string strKey, string strText) {
			m_Summary.AppendLine(m_TitleTbl[strKey] + ": " + strText);
		}

		public Control ControlGet(string strName) {
			Control[] pFound = Controls.Find(strName, true);
			return pFound.Length > 0 ? pFound[0] : null;
		}

		public void ControlShow(string strName, bool bShow) {
			ControlGet(strName).Visible = bShow;
		}

		public void ControlEnable(string strName, bool bEnable) {
			ControlGet(strName).Enabled = bEnable;
		}

		/// <summary>
		/// Puts this page's section of the defaults back into the store and, when bUpdate, reloads the page.
		/// </summary>
		public void SetDefaultValue(bool bUpdate) {
			m_api.SetDefault(Group == "guiportsio" ? "[sio]," : "[node],");
			if(bUpdate) {
				DoDataExchange(false);
			}
		}

		public void PerformClosed(object sender, EventArgs e) {
			if(Closed != null) {
				Closed(sender, e);
			}
		}

		protected void DDX_Radio(bool bSave, string strName, string strKey, string strValue) {
			RadioButton pRadio = (RadioButton)ControlGet(strName);
			if(bSave) {
				if(pRadio.Checked) {
					m_api[strKey] = strValue;
				}
			}
			else {
				pRadio.Checked = (strValue == Convert.ToString(m_api[strKey]));
				if(m_IsSummary && pRadio.Checked) {
					AddSummary(strKey, pRadio.Text);
				}
			}
		}

		/// <summary>
		/// Exchanges the list index of a combo box with the stored code at that index.
		/// </summary>
		protected void DDX_Combo(bool bSave, string strName, string strKey, string[] strCodes) {
			ComboBox pCombo = (ComboBox)ControlGet(strName);
			if(bSave) {
				if(pCombo.SelectedIndex >= 0) {
					m_api[strKey] = strCodes[pCombo.SelectedIndex];
				}
			}
			else {
				pCombo.SelectedIndex = Array.IndexOf(strCodes, Convert.ToString(m_api[strKey]));
				if(m_IsSummary) {
					AddSummary(strKey, pCombo.Text);
				}
			}
		}

		protected void DDX_Text(bool bSave, Control pControl, string strKey) {
			NumericUpDown pUpDown = pControl as NumericUpDown;
			if(bSave) {
				m_api[strKey] = pControl.Text;
			}
			else {
				// Under Mono, setting a NumericUpDown's Text does not change its Value.
				if(pUpDown != null) {
					pUpDown.Value = decimal.Parse(Convert.ToString(m_api[strKey]));
				}
				else {
					pControl.Text = Convert.ToString(m_api[strKey]);
				}
				if(m_IsSummary) {
					AddSummary(strKey, pControl.Text);
				}
			}
		}
	}
}
