// Stand-in for the host's driver-editing library (ComSystem.BaseClasses.EditDriver), which cannot be had.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver {
	/// <summary>
	/// Base of a device-address page: a prefix list, an address box and a separator button.
	/// </summary>
	public class DeviceControl: DriverControl {
		// Type code -> prefix, filled by the driver's ControlInitialize.
		protected Hashtable m_Tbl;
		private TextBox m_EditAddress = new TextBox();
		private Button m_BtnSep = new Button();

		public DeviceControl() {
			ComboBox pCombo = new ComboBox();
			pCombo.Name = "ComboDeviceType";
			pCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			pCombo.SetBounds(8, 8, 70, 21);
			m_EditAddress.Name = "EditAddress";
			m_EditAddress.SetBounds(84, 8, 100, 21);
			m_BtnSep.Name = "BtnSep";
			m_BtnSep.SetBounds(190, 7, 30, 23);
			m_BtnSep.Click += new EventHandler(BtnSep_Click);
			Controls.AddRange(new Control[] { pCombo, m_EditAddress, m_BtnSep });
			Size = new Size(230, 40);
		}

		protected void SetSeparator(string strSeparator) {
			m_BtnSep.Text = strSeparator;
		}

		// Inserts the separator into the address at the caret.
		private void BtnSep_Click(object sender, EventArgs e) {
			m_EditAddress.SelectedText = m_BtnSep.Text;
			m_EditAddress.Focus();
		}
	}
}
