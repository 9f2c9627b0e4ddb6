// Stand-in for the host's driver-editing library (ComSystem.BaseClasses.EditDriver), which cannot be had.
using System;
using System.Collections;
using System.IO;

namespace ComSystem.BaseClasses.EditDriver {
	/// <summary>
	/// Base of a driver's configuration object, which the host creates and asks for pages and texts.
	/// </summary>
	public class DriverProperty {
		// One store per driver number for the whole process, so that a page and a later summary
		// see the same values.
		private static Hashtable m_Stores = new Hashtable();

		public virtual IDriverControl NewGUI(uint DriverID, string Group) {
			return null;
		}

		public virtual uint InQuiry(uint DriverID, string Key) {
			uint nValue;
			return uint.TryParse(Convert.ToString(DriverAPIs(DriverID)[Key]), out nValue) ? nValue : uint.MaxValue;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey) {
			return null;
		}

		public virtual object GetPropertyName(uint DriverID) {
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID) {
			return null;
		}

		/// <summary>
		/// The store of a driver number, started from the default settings file beside the driver's assembly
		/// (its CodeBase, which stays where it was when the assembly is shadow-copied).
		/// </summary>
		public DriverAPI DriverAPIs(uint DriverID) {
			lock(m_Stores) {
				if(!m_Stores.ContainsKey(DriverID)) {
					m_Stores[DriverID] = new DriverAPI(Path.ChangeExtension(new Uri(GetType().Assembly.CodeBase).LocalPath, ".ini"));
				}
				return (DriverAPI)m_Stores[DriverID];
			}
		}
	}
}
