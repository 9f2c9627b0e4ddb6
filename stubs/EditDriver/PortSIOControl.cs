// Stand-in for the host's driver-editing library (ComSystem.BaseClasses.EditDriver), which cannot be had.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver {
	/// <summary>
	/// Base of the serial port page: one row per "[sio],..." setting and a Default button.
	/// </summary>
	public class PortSIOControl: DriverControl {
		private int m_nTop = 8;

		public PortSIOControl() {
			ComboBox cbSpeed = new ComboBox();
			cbSpeed.Name = "cbSpeed";
			cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow("lbInterface", "Interface", "siotype", NewPanel("panel1", "rdRS232c", "RS-232C", "rdRS422_2", "RS-422 2W", "rdRS422_4", "RS-422 4W"));
			AddRow("lbSpeed", "Speed", "speed", cbSpeed);
			AddRow("lbLength", "Data length", "length", NewPanel("panel2", "rdLength8", "8"));
			AddRow("lbParity", "Parity", "parity", NewPanel("panel3", "rdParityNone", "None", "rdParityEven", "Even", "rdParityOdd", "Odd"));
			AddRow("lbStop", "Stop bits", "stop", NewPanel("panel4", "rdStop1", "1", "rdStop2", "2"));
			AddRow("lbFlow", "Flow control", "flow", NewPanel("panel5", "rdFlowNone", "None", "rdFlowXONXOFF", "XON/XOFF", "rdFlowEr", "ER"));
			AddRow("lbStation", "Station", "station", NewUpDown("udStation"));
			AddRow("lbTimeout", "Timeout", "timeout", NewUpDown("udTimeout"));
			AddRow("lbRetry", "Retry", "retry", NewUpDown("udRetry"));
			AddRow("lbTxWait", "TX wait", "txwait", NewUpDown("udTxWait"));
			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.Location = new Point(8, m_nTop);
			bnDefault.Click += delegate { SetDefaultValue(true); };
			Controls.Add(bnDefault);
			Size = new Size(420, m_nTop + 32);
		}

		private void AddRow(string strLabel, string strTitle, string strKey, Control pControl) {
			Label pLabel = new Label();
			pLabel.Name = strLabel;
			pLabel.Text = strTitle;
			pLabel.SetBounds(8, m_nTop + 3, 100, 20);
			pControl.Location = new Point(110, m_nTop);
			Controls.Add(pLabel);
			Controls.Add(pControl);
			m_TitleTbl["[sio]," + strKey] = strTitle;
			m_nTop += 28;
		}

		// A radio group in its own container; strRadios holds name, text pairs.
		private static Panel NewPanel(string strName, params string[] strRadios) {
			Panel pPanel = new Panel();
			pPanel.Name = strName;
			pPanel.Size = new Size(300, 24);
			for(int i = 0; i < strRadios.Length; i += 2) {
				RadioButton pRadio = new RadioButton();
				pRadio.Name = strRadios[i];
				pRadio.Text = strRadios[i + 1];
				pRadio.SetBounds(i * 50, 0, 95, 24);
				pPanel.Controls.Add(pRadio);
			}
			return pPanel;
		}

		private static NumericUpDown NewUpDown(string strName) {
			NumericUpDown pUpDown = new NumericUpDown();
			pUpDown.Name = strName;
			pUpDown.Maximum = 999;
			return pUpDown;
		}
	}
}
