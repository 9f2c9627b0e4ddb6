/*
 * Creates the driver's settings controls and supplies its descriptive text. NewGUI maps a group
 * name to a control, then gives it the driver's API object and the group; GetPropertySummary
 * builds a short-lived control for one of two summary keys, reads its summary and disposes it. The
 * name and maker strings come from the "String" resource set in this class's namespace.
 */
using ComSystem.BaseClasses.EditDriver;
using System;
using System.Reflection;
using System.Resources;

namespace ComSystem.Drivers.GEF_SNPX {
	/// <summary>
	/// 驅動程式開啟必備的配置物件。
	/// </summary>
	public class DriverProperty: ComSystem.BaseClasses.EditDriver.DriverProperty {
		public DriverProperty() {
			// 預設的建構函式
		}

		/// <summary>
        /// 驅動程式開啟必備的配置物件，此方法必需在所有驅動程式的DriverProperty類別中實現。Shell Module會呼叫此方法來取得驅動設定GUI物件
		/// </summary>
		/// <param name="DriverID">該驅動程式已掛在Store Module上的編號。</param>
		/// <param name="Group">驅動設定GUI的群組名稱。</param>
		/// <returns>IDriverControl。驅動設定GUI物件。</returns>
		public override IDriverControl NewGUI(uint DriverID, string Group) {
			// The three device groups share DeviceControl, which reads Group, set below, during
			// data exchange.
			DriverControl pControl = null;
			if(Group == "guiportsio") {
				pControl = new PortSIOControl();
			}
			else if(Group == "guimachinesio") {
				pControl = new MachineSIOControl();
			}
			else if(Group == "guibitdevice") {
				pControl = new DeviceControl();
			}
			else if(Group == "guiworddevice") {
				pControl = new DeviceControl();
			}
			else if(Group == "guidsystemdevice") {
				pControl = new DeviceControl();
			}
			// An unrecognized group yields null rather than an exception.
			if(pControl == null) {
				return null;
			}
			// The API object and group are assigned only after construction, so the control
			// constructors cannot read them.
			pControl.DriverAPIs = DriverAPIs(DriverID);
			pControl.Group = Group;
			return pControl;
		}

		/// <summary>
        ///      驅動程式查表，此方法必需在所有驅動程式的DriverProperty類別中實現。Shell Module會呼叫此方法來取得驅動程式資訊
		/// </summary>
		/// <param name="DriverID">該驅動程式已掛在Store Module上的編號。</param>
		/// <param name="Key">驅動程式資訊提供的關鍵字。</param>
		/// <returns>I驅動程式資訊提供的關鍵字：成功，否則失敗。</returns>
		public override uint InQuiry(uint DriverID, string Key) {
			return base.InQuiry(DriverID, Key);
		}

		/// <summary>
		/// 提供驅動程式設定值的說明。
		/// </summary>
		/// <param name="DriverID">該驅動程式已掛在Store Module上的編號。</param>
		/// <param name="strKey">驅動設定GUI的位置。</param>
		/// <returns>String。驅動程式設定值的說明。</returns>
		public override object GetPropertySummary(uint DriverID, string strKey) {
			DriverControl pControl = null;
			// Only the node and port summary keys are handled; any other key returns null.
			switch(strKey) {
				case "[node,summary]":
					pControl = NewGUI(DriverID, "guimachinesio") as DriverControl;
					break;
				case "[sio,summary]":
					pControl = NewGUI(DriverID, "guiportsio") as DriverControl;
					break;
			}
			if(pControl == null) {
				return null;
			}
			// The summary is read before Dispose, and the temporary control is not kept.
			string strSummary = pControl.GetSummary();
			pControl.Dispose();
			return strSummary;
		}

		/// <summary>
		/// 驅動程式的名稱。
		/// </summary>
		/// <param name="DriverID">該驅動程式已掛在Store Module上的編號，若為0表示是driversetup所查詢的驅動列表。</param>
		/// <returns>object: 顯示的文字。</returns>
		public override object GetPropertyName(uint DriverID) {
			// The base name is built from the namespace, giving
			// "ComSystem.Drivers.GEF_SNPX.String", and GetString returns null if "Name" is absent;
			// DriverID is not used.
			ResourceManager rm = new ResourceManager(string.Format("{0}.{1}", GetType().Namespace, "String"), Assembly.GetExecutingAssembly());
			return rm.GetString("Name");
		}

		/// <summary>
		/// 驅動程式製造商的名稱。
		/// </summary>
		/// <param name="DriverID">該驅動程式已掛在Store Module上的編號，若為0表示是driversetup所查詢的驅動列表。</param>
		/// <returns>Object: 顯示的文字。</returns>
		public override object GetPropertyMakerName(uint DriverID) {
			// Same lookup as GetPropertyName, reading "MakerName" with a new ResourceManager on
			// each call.
			ResourceManager rm = new ResourceManager(string.Format("{0}.{1}", GetType().Namespace, "String"), Assembly.GetExecutingAssembly());
			return rm.GetString("MakerName");
		}
	}
}
