/*
 * Tests the driver's configuration object. They check which page NewGUI gives for each group, and
 * that device pages share their driver number's store. They also check the name and maker texts,
 * the node and port summaries built from stored values, and InQuiry reading a number from the
 * store.
 */
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.GEF_SNPX.Tests {
	public class DriverPropertyTests {
		[Fact]
		public void NewGUIGivesThePageOfEachGroup() {
			DriverProperty pProperty = new DriverProperty();
			Assert.IsType<MachineSIOControl>(pProperty.NewGUI(1, "guimachinesio"));
			Assert.IsType<PortSIOControl>(pProperty.NewGUI(1, "guiportsio"));
			foreach(string strGroup in new string[] { "guibitdevice", "guiworddevice", "guidsystemdevice" }) {
				DriverControl pPage = (DriverControl)pProperty.NewGUI(1, strGroup);
				Assert.IsType<DeviceControl>(pPage);
				Assert.Equal(strGroup, pPage.Group);
				// The page holds the very store that DriverAPIs gives for the number, so a later
				// summary sees the page's edits.
				Assert.Same(pProperty.DriverAPIs(1), pPage.DriverAPIs);
			}
			Assert.Null(pProperty.NewGUI(1, "guiother"));
		}

		[Fact]
		public void NameAndMakerComeFromTheStringResources() {
			DriverProperty pProperty = new DriverProperty();
			Assert.Equal("SNPX (serial)", pProperty.GetPropertyName(0));
			Assert.Equal("GEF", pProperty.GetPropertyMakerName(0));
		}

		[Fact]
		public void SummariesHoldTheStoredNodeAndPortSettings() {
			DriverProperty pProperty = new DriverProperty();
			pProperty.DriverAPIs(2)["[node],SNPID"] = "XY     ";
			pProperty.DriverAPIs(2)["[sio],speed"] = "0384";
			// Trim drops the line end and any space padding left after the ID.
			Assert.Equal("SNP ID: XY", ((string)pProperty.GetPropertySummary(2, "[node,summary]")).Trim());
			string strPort = (string)pProperty.GetPropertySummary(2, "[sio,summary]");
			// The stored speed code "0384" shows as 38400. Parity and timeout were never set for
			// driver 2, so their starting values show.
			Assert.Contains("Speed: 38400", strPort);
			Assert.Contains("Parity: Odd", strPort);
			Assert.Contains("Timeout: 3", strPort);
			// A summary key with no summary gives null.
			Assert.Null(pProperty.GetPropertySummary(2, "[dev,summary]"));
		}

		[Fact]
		public void InQuiryAnswersAStoredNumber() {
			// Driver 3 is untouched here, so 3 is the starting timeout.
			Assert.Equal(3u, new DriverProperty().InQuiry(3, "[sio],timeout"));
		}
	}
}
