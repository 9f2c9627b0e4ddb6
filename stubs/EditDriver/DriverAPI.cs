// Stand-in for the host's driver-editing library (ComSystem.BaseClasses.EditDriver), which cannot be had.
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

namespace ComSystem.BaseClasses.EditDriver {
	/// <summary>
	/// The settings store of one driver number ("[section],name" keys) and the SNPX device-address calls.
	/// </summary>
	public class DriverAPI {
		// Type codes: %R, %AI, %AQ are 0-2; %I ... %SC are 128-136 as bits and 160-168 as words.
		private static readonly string[] m_Prefixes = { "%R", "%AI", "%AQ", "%I", "%Q", "%G", "%M", "%T", "%S", "%SA", "%SB", "%SC" };
		private Hashtable m_Values = new Hashtable();
		private Hashtable m_Defaults = new Hashtable();

		public DriverAPI(string strDefaultFile) {
			string strSection = "";
			foreach(string strLine in File.ReadAllLines(strDefaultFile)) {
				string strText = strLine.Trim();
				int nPos = strText.IndexOf('=');
				if(strText.StartsWith("[")) {
					strSection = strText;
				}
				else if(nPos > 0) {
					m_Defaults[strSection + "," + strText.Substring(0, nPos).Trim()] = strText.Substring(nPos + 1).Trim();
				}
			}
			SetDefault("");
		}

		public object this[string strKey] {
			get { return m_Values[strKey]; }
			set { m_Values[strKey] = value; }
		}

		public ICollection Keys {
			get { return m_Values.Keys; }
		}

		/// <summary>
		/// Puts the default of every key that starts with strSection back.
		/// </summary>
		public void SetDefault(string strSection) {
			foreach(DictionaryEntry pEntry in m_Defaults) {
				if(((string)pEntry.Key).StartsWith(strSection)) {
					m_Values[pEntry.Key] = pEntry.Value;
				}
			}
		}

		private static ushort TypeCode(int nIndex, bool bBitDevice) {
			return (ushort)(nIndex < 3 ? nIndex : 125 + nIndex + (bBitDevice ? 0 : 32));
		}

		/// <summary>
		/// Parses "%R100" (or, on the bit page, "%R100.3") into an item: bytes 0-1 the bit
		/// (0xFFFF for none), 2-3 the type code, 4-7 the address, all little-endian.
		/// </summary>
		public uint StringToDeviceItem(ushort usModel, string strAddress, ref byte[] Item, bool bBitDevice) {
			Match pMatch = Regex.Match(strAddress ?? "", @"^(%[A-Z]+)([0-9]+)(\.([0-9]+))?$");
			int nIndex = Array.IndexOf(m_Prefixes, pMatch.Groups[1].Value);
			uint nAddress;
			uint nBit = 0xFFFF;
			if(!pMatch.Success || nIndex < 0 || !uint.TryParse(pMatch.Groups[2].Value, out nAddress) || nAddress == 0) {
				return uint.MaxValue;
			}
			if(pMatch.Groups[3].Success && (!bBitDevice || nIndex > 2 || !uint.TryParse(pMatch.Groups[4].Value, out nBit) || nBit > 15)) {
				return uint.MaxValue;
			}
			Item = new byte[8];
			BitConverter.GetBytes((ushort)nBit).CopyTo(Item, 0);
			BitConverter.GetBytes(TypeCode(nIndex, bBitDevice)).CopyTo(Item, 2);
			BitConverter.GetBytes(nAddress).CopyTo(Item, 4);
			return 0;
		}

		public uint DeviceItemToString(ushort usModel, byte[] Item, ref string strAddress, bool bBitDevice) {
			if(Item == null || Item.Length < 8) {
				return uint.MaxValue;
			}
			ushort usType = BitConverter.ToUInt16(Item, 2);
			ushort usBit = BitConverter.ToUInt16(Item, 0);
			for(int i = 0; i < m_Prefixes.Length; i++) {
				if(usType == TypeCode(i, true) || usType == TypeCode(i, false)) {
					strAddress = m_Prefixes[i] + BitConverter.ToUInt32(Item, 4) + (usBit > 15 ? "" : "." + usBit);
					return 0;
				}
			}
			return uint.MaxValue;
		}

		/// <summary>
		/// The default item of a device group: 0 system (%R1), 1 bit (%I1), 2 word (%R1).
		/// </summary>
		public uint GetDefaultAddress(ushort usModel, byte byDeviceType, ref byte[] Item) {
			return StringToDeviceItem(usModel, byDeviceType == 1 ? "%I1" : "%R1", ref Item, byDeviceType == 1);
		}
	}
}
