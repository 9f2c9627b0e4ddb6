/*
 * Tests the device-address pages of the bit, word and system groups. Each test opens its pages
 * under its own driver number, so it works on its own store. The tests check the prefixes and
 * separator button each group offers. They check how a load fills the type box and address box
 * from "dev,address", or falls back to the group default. They also check how a save writes the
 * address back in normal form.
 */
using System.Linq;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.GEF_SNPX.Tests {
	public class DevicePageTests {
		[Fact]
		public void EachGroupOffersItsPrefixes() {
			DriverControl pSystem = Pages.Open(10, "guidsystemdevice");
			// The system page offers only %R, while the bit and word pages list all twelve
			// prefixes.
			Assert.Equal(new object[] { "%R" }, Pages.Get<ComboBox>(pSystem, "ComboDeviceType").Items.Cast<object>());
			Assert.False(pSystem.ControlGet("BtnSep").Visible);
			DriverControl pBit = Pages.Open(10, "guibitdevice");
			Assert.Equal(12, Pages.Get<ComboBox>(pBit, "ComboDeviceType").Items.Count);
			// Only the bit page shows the separator, ".", which goes between address and bit as in
			// "%R100.3".
			Assert.True(pBit.ControlGet("BtnSep").Visible);
			Assert.Equal(".", pBit.ControlGet("BtnSep").Text);
			DriverControl pWord = Pages.Open(10, "guiworddevice");
			Assert.Equal(12, Pages.Get<ComboBox>(pWord, "ComboDeviceType").Items.Count);
			Assert.False(pWord.ControlGet("BtnSep").Visible);
		}

		[Fact]
		public void LoadShowsTheStoredAddressOrStoresTheGroupDefault() {
			DriverControl pWord = Pages.Open(11, "guiworddevice");
			// The address is parsed as a number, so "%M0020" loads as prefix "%M" and address "20"
			// without its zeros.
			pWord.DriverAPIs["dev,address"] = "%M0020";
			Assert.Equal(0u, pWord.DoDataExchange(false));
			Assert.Equal("%M", pWord.ControlGet("ComboDeviceType").Text);
			Assert.Equal("20", pWord.ControlGet("EditAddress").Text);
			// a stored address that does not parse, then one whose type has no prefix on the page
			DriverControl pBit = Pages.Open(11, "guibitdevice");
			// "%X5" has no known prefix and does not parse. The load still returns 0, and it
			// stores the bit group default %I1.
			pBit.DriverAPIs["dev,address"] = "%X5";
			Assert.Equal(0u, pBit.DoDataExchange(false));
			Assert.Equal("%I1", pBit.DriverAPIs["dev,address"]);
			DriverControl pSystem = Pages.Open(11, "guidsystemdevice");
			// %AI5 parses, but the system page offers only %R, so %R1 replaces it in the store and
			// on the page.
			pSystem.DriverAPIs["dev,address"] = "%AI5";
			Assert.Equal(0u, pSystem.DoDataExchange(false));
			Assert.Equal("%R1", pSystem.DriverAPIs["dev,address"]);
			Assert.Equal("%R", pSystem.ControlGet("ComboDeviceType").Text);
			Assert.Equal("1", pSystem.ControlGet("EditAddress").Text);
			// A page set up for a group it does not know fails its load with uint.MaxValue.
			DriverControl pOther = (DriverControl)new DriverProperty().NewGUI(11, "guiworddevice");
			pOther.ControlInitialize("guiother", 0, "");
			Assert.Equal(uint.MaxValue, pOther.DoDataExchange(false));
		}

		[Fact]
		public void SaveStoresTheNormalisedAddress() {
			DriverControl pBit = Pages.Open(12, "guibitdevice");
			pBit.ControlGet("ComboDeviceType").Text = "%R";
			// The bit page accepts a bit after the dot, and "%R" with bit 3 is stored as
			// "%R100.3".
			pBit.ControlGet("EditAddress").Text = "100.3";
			Assert.Equal(0u, pBit.DoDataExchange(true));
			Assert.Equal("%R100.3", pBit.DriverAPIs["dev,address"]);
			DriverControl pWord = Pages.Open(12, "guiworddevice");
			pWord.ControlGet("ComboDeviceType").Text = "%I";
			// "0017" is stored as "%I17", and the box then shows "17".
			pWord.ControlGet("EditAddress").Text = "0017";
			Assert.Equal(0u, pWord.DoDataExchange(true));
			Assert.Equal("%I17", pWord.DriverAPIs["dev,address"]);
			Assert.Equal("17", pWord.ControlGet("EditAddress").Text);
			// The word page rejects a bit suffix, so the save returns uint.MaxValue and the store
			// keeps "%I17".
			pWord.ControlGet("EditAddress").Text = "17.2";
			Assert.Equal(uint.MaxValue, pWord.DoDataExchange(true));
			Assert.Equal("%I17", pWord.DriverAPIs["dev,address"]);
		}
	}
}
