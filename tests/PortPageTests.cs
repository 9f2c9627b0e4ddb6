/*
 * Tests the serial port page. They check the speeds offered, the hidden station field, the
 * disabled data length and the Default button's place. They check how load and save map store
 * codes to radio buttons, the speed list and number fields. They also check that a bad or cleared
 * number field reverts to the last accepted value, and that Default restores the port settings.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.GEF_SNPX.Tests {
	public class PortPageTests {
		[Fact]
		public void SetUpOffersTheSpeedsAndHidesTheStation() {
			DriverControl pPage = Pages.Open(40, "guiportsio");
			// The store keeps a speed as its value divided by 100 in four digits, so 2400 is
			// "0024" and 115200 is "1152".
			Assert.Equal(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" }, Pages.Get<ComboBox>(pPage, "cbSpeed").Items.Cast<object>());
			Assert.False(pPage.ControlGet("udStation").Visible);
			// The data length group holds only "8" and is disabled.
			Assert.False(pPage.ControlGet("panel2").Enabled);
			Control bnDefault = pPage.ControlGet("bnDefault");
			// Default is expected in the page's bottom-right corner.
			Assert.Equal(new Point(pPage.Width - bnDefault.Width, pPage.Height - bnDefault.Height), bnDefault.Location);
		}

		[Fact]
		public void LoadAndSaveExchangeEachSettingWithTheStore() {
			DriverControl pPage = Pages.Open(41, "guiportsio");
			// The store holds codes, not texts: siotype "4" selects RS-422 4W, stop "2" two stop
			// bits, flow "2" XON/XOFF. Length and parity keep their starting values, 8 and Odd.
			pPage.DriverAPIs["[sio],siotype"] = "4";
			pPage.DriverAPIs["[sio],speed"] = "1152";
			pPage.DriverAPIs["[sio],stop"] = "2";
			pPage.DriverAPIs["[sio],flow"] = "2";
			pPage.DriverAPIs["[sio],retry"] = "9";
			pPage.DoDataExchange(false);
			Assert.True(Pages.Get<RadioButton>(pPage, "rdRS422_4").Checked);
			Assert.Equal("115200", pPage.ControlGet("cbSpeed").Text);
			Assert.True(Pages.Get<RadioButton>(pPage, "rdLength8").Checked);
			Assert.True(Pages.Get<RadioButton>(pPage, "rdParityOdd").Checked);
			Assert.True(Pages.Get<RadioButton>(pPage, "rdStop2").Checked);
			Assert.True(Pages.Get<RadioButton>(pPage, "rdFlowXONXOFF").Checked);
			Assert.Equal(9m, Pages.Get<NumericUpDown>(pPage, "udRetry").Value);
			Pages.Get<RadioButton>(pPage, "rdRS422_2").Checked = true;
			Pages.Get<ComboBox>(pPage, "cbSpeed").SelectedIndex = 0;
			Pages.Get<RadioButton>(pPage, "rdParityEven").Checked = true;
			Pages.Get<RadioButton>(pPage, "rdStop1").Checked = true;
			Pages.Get<RadioButton>(pPage, "rdFlowEr").Checked = true;
			Pages.Get<NumericUpDown>(pPage, "udTimeout").Value = 127;
			Pages.Get<NumericUpDown>(pPage, "udTxWait").Value = 255;
			Assert.Equal(0u, pPage.DoDataExchange(true));
			// Traced from the choices above: RS-422 2W is 2, 2400 is "0024", length 8 is 2, Even
			// is 2, Stop 1 is 1 and ER is 4. Number fields are stored as their text, and retry
			// keeps its loaded 9.
			string[] strExpected = { "siotype=2", "speed=0024", "length=2", "parity=2", "stop=1", "flow=4", "timeout=127", "retry=9", "txwait=255" };
			foreach(string strSetting in strExpected) {
				string[] strPair = strSetting.Split('=');
				Assert.Equal(strPair[1], pPage.DriverAPIs["[sio]," + strPair[0]]);
			}
		}

		[Fact]
		public void AnOutOfRangeOrClearedFieldIsPutBackToTheLastAcceptedValue() {
			DriverControl pPage = Pages.Open(42, "guiportsio");
			NumericUpDown udTimeout = Pages.Get<NumericUpDown>(pPage, "udTimeout");
			pPage.DriverAPIs["[sio],timeout"] = "10";
			pPage.DoDataExchange(false);
			// "200" and "1000" are out of range for the timeout and "" is cleared. After each
			// save, the store still holds "10" and the field shows 10 again.
			foreach(string strBad in new string[] { "200", "1000", "" }) {
				udTimeout.Text = strBad;
				pPage.DoDataExchange(true);
				Assert.Equal("10", pPage.DriverAPIs["[sio],timeout"]);
				Assert.Equal(10m, udTimeout.Value);
			}
			// Both fields were loaded from the starting values, so clearing them saves those
			// values back: retry "2" and TX wait "0".
			Pages.Get<NumericUpDown>(pPage, "udRetry").Text = "";
			Pages.Get<NumericUpDown>(pPage, "udTxWait").Text = "";
			pPage.DoDataExchange(true);
			Assert.Equal("2", pPage.DriverAPIs["[sio],retry"]);
			Assert.Equal("0", pPage.DriverAPIs["[sio],txwait"]);
		}

		[Fact]
		public void DefaultBringsThePortDefaultsBack() {
			DriverControl pPage = Pages.Open(43, "guiportsio");
			pPage.DriverAPIs["[sio],speed"] = "1152";
			pPage.DriverAPIs["[sio],timeout"] = "9";
			pPage.DoDataExchange(false);
			// Default restores speed code "0192", which the list shows as 19200, and timeout "3".
			Pages.Get<Button>(pPage, "bnDefault").PerformClick();
			Assert.Equal("0192", pPage.DriverAPIs["[sio],speed"]);
			Assert.Equal("3", pPage.DriverAPIs["[sio],timeout"]);
			Assert.Equal("19200", pPage.ControlGet("cbSpeed").Text);
		}
	}
}
