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
				Assert.Same(pProperty.DriverAPIs(1), pPage.DriverAPIs);
			}
			Assert.Null(pProperty.NewGUI(1, "guiother"));
		}
	}
}
