/*
 * Provides the address editor for the device groups. ControlInitialize fills the type combo with
 * prefix strings for the current group and fills m_Tbl, which maps numeric device-type codes to
 * those prefixes. DoDataExchange uses that table to split a full address into a prefix for
 * ComboDeviceType and a remainder for EditAddress, so ControlInitialize must run first; with an
 * empty table every exchange returns uint.MaxValue. Addresses are parsed and formatted through
 * m_api and stored under "dev,address".
 */
using System;
using System.Resources;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.GEF_SNPX {
	/// <summary>
	/// Device介面設定物件。
	/// </summary>
	public partial class DeviceControl: ComSystem.BaseClasses.EditDriver.DeviceControl {
		/// <summary>
        /// 設定驅動程式的名稱及驅動程式的使用說明文件，此方法必需在驅動程式的GUI(DriverControl)類別中實現
		/// </summary>
		/// <param name="strGroup">驅動設定GUI的群組名稱。</param>
		/// <param name="usModel">驅動設定GUI的機種名稱。</param>
		/// <param name="strAddress">驅動設定GUI的位置。</param>
        public override void ControlInitialize(string strGroup, ushort usModel, string strAddress) {
			// Each prefix is added to the combo once but may be registered under two codes, so a
			// lookup by either code gives the same combo text; an unknown group adds nothing and
			// leaves m_Tbl empty.
			switch(strGroup) {
				case "guidsystemdevice":
					ControlShow("BtnSep", false);
					ComboDeviceType.Items.Add("%R");
					m_Tbl[0] = "%R";
					break;
				case "guibitdevice":
					// Bit addresses use "." as separator; the other two groups hide the separator
					// button instead.
					SetSeparator(".");
					ComboDeviceType.Items.Add("%I");
					m_Tbl[128] = "%I";
					m_Tbl[160] = "%I";
					ComboDeviceType.Items.Add("%Q");
					m_Tbl[129] = "%Q";
					m_Tbl[161] = "%Q";
					ComboDeviceType.Items.Add("%M");
					m_Tbl[131] = "%M";
					m_Tbl[163] = "%M";
					ComboDeviceType.Items.Add("%G");
					m_Tbl[130] = "%G";
					m_Tbl[162] = "%G";
					ComboDeviceType.Items.Add("%T");
					m_Tbl[132] = "%T";
					m_Tbl[164] = "%T";
					ComboDeviceType.Items.Add("%SA");
					m_Tbl[134] = "%SA";
					m_Tbl[166] = "%SA";
					ComboDeviceType.Items.Add("%SB");
					m_Tbl[135] = "%SB";
					m_Tbl[167] = "%SB";
					ComboDeviceType.Items.Add("%SC");
					m_Tbl[136] = "%SC";
					m_Tbl[168] = "%SC";
					ComboDeviceType.Items.Add("%S");
					m_Tbl[133] = "%S";
					m_Tbl[165] = "%S";
					ComboDeviceType.Items.Add("%R");
					m_Tbl[0] = "%R";
					ComboDeviceType.Items.Add("%AI");
					m_Tbl[1] = "%AI";
					ComboDeviceType.Items.Add("%AQ");
					m_Tbl[2] = "%AQ";
					break;
				case "guiworddevice":
					ControlShow("BtnSep", false);
					ComboDeviceType.Items.Add("%I");
					m_Tbl[128] = "%I";
					m_Tbl[160] = "%I";
					ComboDeviceType.Items.Add("%Q");
					m_Tbl[129] = "%Q";
					m_Tbl[161] = "%Q";
					ComboDeviceType.Items.Add("%M");
					m_Tbl[131] = "%M";
					m_Tbl[163] = "%M";
					ComboDeviceType.Items.Add("%G");
					m_Tbl[130] = "%G";
					m_Tbl[162] = "%G";
					ComboDeviceType.Items.Add("%T");
					m_Tbl[132] = "%T";
					m_Tbl[164] = "%T";
					ComboDeviceType.Items.Add("%SA");
					m_Tbl[134] = "%SA";
					m_Tbl[166] = "%SA";
					ComboDeviceType.Items.Add("%SB");
					m_Tbl[135] = "%SB";
					m_Tbl[167] = "%SB";
					ComboDeviceType.Items.Add("%SC");
					m_Tbl[136] = "%SC";
					m_Tbl[168] = "%SC";
					ComboDeviceType.Items.Add("%S");
					m_Tbl[133] = "%S";
					m_Tbl[165] = "%S";
					ComboDeviceType.Items.Add("%R");
					m_Tbl[0] = "%R";
					ComboDeviceType.Items.Add("%AI");
					m_Tbl[1] = "%AI";
					ComboDeviceType.Items.Add("%AQ");
					m_Tbl[2] = "%AQ";
					break;
				default:
					break;
			}
		}

		/// <summary>
        /// 將驅動程式資料從暫存資料區交換至本機端GUI顯示區，或從本機端GUI顯示區交換至暫存資料區
		/// </summary>
		/// <param name="bSave">交換資料方向。bSave = true：從本機端GUI顯示區交換至暫存資料區。bSave = false：從暫存資料區交換至本機端GUI顯示區。</param>
		/// <returns>uint (0) 成功，其它失敗。</returns>
		public override uint DoDataExchange(bool bSave) {
			if (m_Tbl.Count == 0) {
				return uint.MaxValue;
			}
			ushort usModel = Convert.ToUInt16(m_api["dev,model"]);
			string strAddress;
			bool bBitDevice = (this.Group == "guibitdevice");
			byte[] OutputBuffer = null;
			// Saving joins the combo prefix and the edit text, then parses and re-formats the
			// result, so only text that passes both calls is stored, and in its re-formatted form.
			if(bSave) {
				strAddress = ComboDeviceType.Text + EditAddress.Text;
				if((0u == m_api.StringToDeviceItem(usModel, strAddress, ref OutputBuffer, bBitDevice))
					&& (0u == m_api.DeviceItemToString(usModel, OutputBuffer, ref strAddress, bBitDevice))) {
					// The type code is read from bytes 2 and 3 with byte 3 as the high byte; for
					// example 0xA0 and 0x00 give 160, which the table maps to "%I".
					ushort usDevType = OutputBuffer[2];
					usDevType |= (ushort)(OutputBuffer[3] << 8);
					string strDevType = (string) m_Tbl[(int)usDevType];
					if(!string.IsNullOrEmpty(strDevType)) {
						ComboDeviceType.Text = strDevType;
						// The prefix is cut off by its length, so "%R" drops two characters and
						// "%SA" three; the rest goes back into the edit box.
						EditAddress.Text = strAddress.Substring(strDevType.Length);
						m_api["dev,address"] = strAddress;
						return 0u;
					}
				}
			}
			else {
				// device_type chooses which default address GetDefaultAddress returns: 0 for the
				// system group, 1 for bits, 2 for any other group.
				byte device_type = 3;
				if(this.Group == "guidsystemdevice") {
					device_type = 0;
				}
				else if(this.Group == "guibitdevice") {
					device_type = 1;
				}
				else {
					device_type = 2;
				}
				strAddress = (string) m_api["dev,address"];
				// If the stored address parses and its type code is in the table, the controls
				// show it and the method returns without changing the store.
				if(0u == m_api.StringToDeviceItem(usModel, strAddress, ref OutputBuffer, bBitDevice)) {
					m_api.DeviceItemToString(usModel, OutputBuffer, ref strAddress, bBitDevice);
					ushort usDevType = OutputBuffer[2];
					usDevType |= (ushort)(OutputBuffer[3] << 8);
					string strDevType = (string) m_Tbl[(int)usDevType];
					if(!string.IsNullOrEmpty(strDevType)) {
						ComboDeviceType.Text = strDevType;
						EditAddress.Text = strAddress.Substring(strDevType.Length);
						return 0u;
					}
				}
				// Otherwise a default address for the group is formatted and stored, and the
				// method calls itself to load it.
				m_api.GetDefaultAddress(usModel, device_type, ref OutputBuffer);
				m_api.DeviceItemToString(usModel, OutputBuffer, ref strAddress, bBitDevice);
				m_api["dev,address"] = strAddress;
				return DoDataExchange(bSave);
			}
			// Reached only when a save fails to parse, fails to format, or yields a type code
			// absent from m_Tbl.
			return uint.MaxValue;
		}
	}

}
