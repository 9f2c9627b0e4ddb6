using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace ComSystem.Drivers.GEF_SNPX {
	/// <summary>
	/// PortSIOControl 的摘要描述。
	/// </summary>
	public partial class PortSIOControl: ComSystem.BaseClasses.EditDriver.PortSIOControl {
		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 元件設計工具產生的程式碼

		private decimal decTimeoutOldVal = 3;
		private decimal decRetryOldVal = 2;
		private decimal decTxWaitOldVal;
		private System.ComponentModel.IContainer components;

        public PortSIOControl()
        {
            InitializeComponent();
			ComboBox cbSpeed = (ComboBox)ControlGet("cbSpeed");
			cbSpeed.Items.Clear();
			cbSpeed.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.ControlShow("lbStation", false);
            this.ControlShow("udStation", false);
            this.ControlEnable("panel2", false);
            this.ControlEnable("lbLength", false);
            Button bnDefault = (Button)ControlGet("bnDefault");
            bnDefault.Location = new Point(this.Size.Width-bnDefault.Size.Width, this.Size.Height-bnDefault.Size.Height);
        }

		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }
		#endregion

		public override uint DoDataExchange(bool bSave) {
			DDX_Radio(bSave, "rdRS232c", string.Format("[sio],{0}", "siotype"), "1");
			DDX_Radio(bSave, "rdRS422_2", string.Format("[sio],{0}", "siotype"), "2");
			DDX_Radio(bSave, "rdRS422_4", string.Format("[sio],{0}", "siotype"), "4");
			DDX_Combo(bSave, "cbSpeed", string.Format("[sio],{0}", "speed"), new string[] { "0024", "0048", "0096", "0192", "0384", "0576", "1152" });
			DDX_Radio(bSave, "rdLength8", string.Format("[sio],{0}", "length"), "2");
			DDX_Radio(bSave, "rdParityNone", string.Format("[sio],{0}", "parity"), "1");
			DDX_Radio(bSave, "rdParityEven", string.Format("[sio],{0}", "parity"), "2");
			DDX_Radio(bSave, "rdParityOdd", string.Format("[sio],{0}", "parity"), "4");
			DDX_Radio(bSave, "rdStop1", string.Format("[sio],{0}", "stop"), "1");
			DDX_Radio(bSave, "rdStop2", string.Format("[sio],{0}", "stop"), "2");
			DDX_Radio(bSave, "rdFlowNone", string.Format("[sio],{0}", "flow"), "1");
			DDX_Radio(bSave, "rdFlowXONXOFF", string.Format("[sio],{0}", "flow"), "2");
			DDX_Radio(bSave, "rdFlowEr", string.Format("[sio],{0}", "flow"), "4");
			NumericUpDown udTimeout = (NumericUpDown)ControlGet("udTimeout");
			if(udTimeout.Text.Length > 0 && udTimeout.Text.Length < 4) {
				uint nValue = uint.Parse(udTimeout.Text);
				if(bSave && (nValue < 1 || nValue > 127)) {
					udTimeout.Text = decTimeoutOldVal.ToString();
					udTimeout.Value = decTimeoutOldVal;
				}
			}
			else {
				udTimeout.Text = decTimeoutOldVal.ToString();
				udTimeout.Value = decTimeoutOldVal;
			}
			DDX_Text(bSave, udTimeout, string.Format("[sio],{0}", "timeout"));
			decTimeoutOldVal = udTimeout.Value;
			NumericUpDown udRetry = (NumericUpDown)ControlGet("udRetry");
			if(udRetry.Text.Length > 0 && udRetry.Text.Length < 4) {
				uint nValue = uint.Parse(udRetry.Text);
				if(bSave && (nValue < 0 || nValue > 255)) {
					udRetry.Text = decRetryOldVal.ToString();
					udRetry.Value = decRetryOldVal;
				}
			}
			else {
				udRetry.Text = decRetryOldVal.ToString();
				udRetry.Value = decRetryOldVal;
			}
			DDX_Text(bSave, udRetry, string.Format("[sio],{0}", "retry"));
			decRetryOldVal = udRetry.Value;
			NumericUpDown udTxWait = (NumericUpDown)ControlGet("udTxWait");
			if(udTxWait.Text.Length > 0 && udTxWait.Text.Length < 4) {
				uint nValue = uint.Parse(udTxWait.Text);
				if(bSave && (nValue < 0 || nValue > 255)) {
					udTxWait.Text = decTxWaitOldVal.ToString();
					udTxWait.Value = decTxWaitOldVal;
				}
			}
			else {
				udTxWait.Text = decTxWaitOldVal.ToString();
				udTxWait.Value = decTxWaitOldVal;
			}
			DDX_Text(bSave, udTxWait, string.Format("[sio],{0}", "txwait"));
			decTxWaitOldVal = udTxWait.Value;
			return 0u;
		}
	}
}
