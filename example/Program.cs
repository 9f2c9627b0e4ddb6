/*
 * Runs one settings page of the driver in a window. The group comes from the first argument, and
 * NewGUI makes the page for driver number 1. The page is set up, then loaded from the store. On OK
 * it is saved back, every stored key is printed in sorted order, and the node or port summary
 * follows. Exit code 1 means NewGUI gave no page for the group.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.GEF_SNPX.Example {
	/// <summary>
	/// Plays the host: opens one settings page of the driver and prints what OK stored.
	/// </summary>
	static class Program {
		[STAThread]
		static int Main(string[] args) {
			string strGroup = args.Length > 0 ? args[0] : "";
			DriverProperty pProperty = new DriverProperty();
			// The as cast gives null both when NewGUI returns null and when the page is not a
			// DriverControl; either way the program exits with 1.
			DriverControl pPage = pProperty.NewGUI(1, strGroup) as DriverControl;
			if(pPage == null) {
				Console.WriteLine("No page for group '{0}'.", strGroup);
				return 1;
			}
			// The page is set up for its group before DoDataExchange(false) fills its controls
			// from the store.
			pPage.ControlInitialize(strGroup, 0, "");
			pPage.DoDataExchange(false);
			Form pForm = new Form();
			pForm.Text = pProperty.GetPropertyName(1) + " - " + pProperty.GetPropertyMakerName(1);
			Button bnOK = new Button();
			bnOK.Text = "OK";
			bnOK.Location = new Point(pPage.Width - bnOK.Width, pPage.Height + 8);
			bnOK.Click += delegate {
				// A nonzero result, such as uint.MaxValue for a rejected entry, keeps the window
				// open so the entry can be corrected.
				if(pPage.DoDataExchange(true) != 0u) {
					return;
				}
				// Hashtable keys have no fixed order, so they are copied and sorted to make the
				// printout stable.
				ArrayList pKeys = new ArrayList(pPage.DriverAPIs.Keys);
				pKeys.Sort();
				foreach(string strKey in pKeys) {
					Console.WriteLine("{0}={1}", strKey, pPage.DriverAPIs[strKey]);
				}
				if(strGroup == "guimachinesio") {
					Console.Write(pProperty.GetPropertySummary(1, "[node,summary]"));
				}
				else if(strGroup == "guiportsio") {
					Console.Write(pProperty.GetPropertySummary(1, "[sio,summary]"));
				}
				pForm.Close();
			};
			pForm.Controls.Add(pPage);
			pForm.Controls.Add(bnOK);
			pForm.AcceptButton = bnOK;
			pForm.ClientSize = new Size(pPage.Width, bnOK.Bottom + 8);
			Application.Run(pForm);
			return 0;
		}
	}
}
