using System.Collections;
using System.Windows.Forms;

namespace ComSystem.Drivers.GEF_SNPX
{
	partial class DeviceControl
	{
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		System.Windows.Forms.ComboBox ComboDeviceType;
		System.Windows.Forms.TextBox EditAddress;
        public DeviceControl() {

			InitializeComponent();
			ComboDeviceType = (System.Windows.Forms.ComboBox)ControlGet("ComboDeviceType");
			EditAddress = (System.Windows.Forms.TextBox)ControlGet("EditAddress");
			m_Tbl = new Hashtable();
		}
		#region 元件設計工具產生的程式碼
		/// <summary>
		/// 清除任何使用中資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose( bool disposing ) {

			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
		/// 修改這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
