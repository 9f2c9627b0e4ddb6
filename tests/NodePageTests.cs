/*
 * Tests the node page, which exchanges the SNP ID box and the series-update check box with
 * "[node],SNPID" and "[node],model". A load cuts the ID at its first space. A save pads the ID
 * with spaces, or rejects it with a "Range" box and puts the last accepted ID back. The model is
 * stored as "8" or "0", and an "Information" notice appears only when the check is turned on.
 * Default restores the node defaults but keeps the model.
 */
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.GEF_SNPX.Tests {
	public class NodePageTests {
		[Fact]
		public void LoadCutsTheSNPIDAtItsFirstSpaceAndChecksModel8() {
			DriverControl pPage = Pages.Open(20, "guimachinesio");
			// The cut is at the first space, so "C" is dropped along with the padding.
			pPage.DriverAPIs["[node],SNPID"] = "AB C   ";
			pPage.DriverAPIs["[node],model"] = "8";
			Assert.Equal(0u, pPage.DoDataExchange(false));
			Assert.Equal("AB", pPage.ControlGet("tbSNPID").Text);
			Assert.True(Pages.Get<CheckBox>(pPage, "cbSeriesUpdate").Checked);
		}

		[Fact]
		public void SaveStoresTheSNPIDPaddedAndRejectsABadOne() {
			DriverControl pPage = Pages.Open(21, "guimachinesio");
			TextBox tbSNPID = Pages.Get<TextBox>(pPage, "tbSNPID");
			pPage.DoDataExchange(false);
			tbSNPID.Text = "A_1";
			// ClosingMessageBox gives null when no box appeared, so a valid ID saves silently.
			Assert.Null(Pages.ClosingMessageBox(() => Assert.Equal(0u, pPage.DoDataExchange(true))));
			// "A_1" is stored padded with spaces to seven characters.
			Assert.Equal("A_1    ", pPage.DriverAPIs["[node],SNPID"]);
			Assert.Equal("A_1", tbSNPID.Text);
			foreach(string strBad in new string[] { "ABCDEFGH", "a-b" }) {
				tbSNPID.Text = strBad;
				uint nResult = 0;
				// Each bad ID shows "Range" and returns uint.MaxValue. The box reverts to "A_1"
				// and the store is unchanged.
				Assert.Equal("Range", Pages.ClosingMessageBox(() => nResult = pPage.DoDataExchange(true)));
				Assert.Equal(uint.MaxValue, nResult);
				Assert.Equal("A_1", tbSNPID.Text);
				Assert.Equal("A_1    ", pPage.DriverAPIs["[node],SNPID"]);
			}
		}

		[Fact]
		public void SeriesUpdateIsStoredAs8WithANoticeOnlyWhenTurnedOn() {
			DriverControl pPage = Pages.Open(22, "guimachinesio");
			CheckBox cbSeriesUpdate = Pages.Get<CheckBox>(pPage, "cbSeriesUpdate");
			pPage.DoDataExchange(false);
			cbSeriesUpdate.Checked = true;
			// Only switching the check on shows the notice. A second save with it still on shows
			// none, and switching it off stores "0" silently.
			Assert.Equal("Information", Pages.ClosingMessageBox(() => pPage.DoDataExchange(true)));
			Assert.Equal("8", pPage.DriverAPIs["[node],model"]);
			Assert.Null(Pages.ClosingMessageBox(() => pPage.DoDataExchange(true)));
			cbSeriesUpdate.Checked = false;
			Assert.Null(Pages.ClosingMessageBox(() => pPage.DoDataExchange(true)));
			Assert.Equal("0", pPage.DriverAPIs["[node],model"]);
		}

		[Fact]
		public void DefaultBringsTheNodeDefaultsBackAndKeepsTheModel() {
			DriverControl pPage = Pages.Open(23, "guimachinesio");
			pPage.DriverAPIs["[node],SNPID"] = "XY     ";
			pPage.DriverAPIs["[node],model"] = "8";
			pPage.DoDataExchange(false);
			// PerformClick runs the Default button. The ID returns to "1", while the model "8" and
			// its check box stay.
			Pages.Get<Button>(pPage, "bnDefault").PerformClick();
			Assert.Equal("1", pPage.DriverAPIs["[node],SNPID"]);
			Assert.Equal("1", pPage.ControlGet("tbSNPID").Text);
			Assert.Equal("8", pPage.DriverAPIs["[node],model"]);
			Assert.True(Pages.Get<CheckBox>(pPage, "cbSeriesUpdate").Checked);
		}
	}
}
