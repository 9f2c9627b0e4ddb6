using System;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComSystem.Drivers.GEF_SNPX.Tests {
	/// <summary>
	/// Opens pages as the host does and closes the message boxes that they show.
	/// </summary>
	static class Pages {
		public static DriverControl Open(uint nDriverID, string strGroup) {
			DriverControl pPage = (DriverControl)new DriverProperty().NewGUI(nDriverID, strGroup);
			pPage.ControlInitialize(strGroup, 0, "");
			return pPage;
		}

		public static T Get<T>(DriverControl pPage, string strName) where T: Control {
			return (T)pPage.ControlGet(strName);
		}

		// Runs pCall and closes the message box that it shows; gives the box's title, or null if none was shown.
		public static string ClosingMessageBox(Action pCall) {
			string strTitle = null;
			Timer pTimer = new Timer();
			pTimer.Interval = 100;
			pTimer.Tick += delegate {
				if(Application.OpenForms.Count > 0) {
					Form pBox = Application.OpenForms[Application.OpenForms.Count - 1];
					strTitle = pBox.Text;
					pBox.Close();
				}
			};
			pTimer.Start();
			pCall();
			pTimer.Dispose();
			return strTitle;
		}
	}
}
