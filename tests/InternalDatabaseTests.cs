using System;
using System.IO;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class WindowSettingsTests
    {
        [Fact]
        public void SavedLocationComesBackByName()
        {
            TestConfig.UseFreshConfigFolder();
            WindowSettings settings = new WindowSettings();
            WindowSettings.WindowLocationStruct location = new WindowSettings.WindowLocationStruct();
            location.WindowName = "main";
            location.x = 10; location.y = 20; location.width = 300; location.height = 200;
            settings.SaveWindowLocation(location);
            WindowSettings.WindowLocationStruct read = new WindowSettings().GetWindowLocation("main");
            Assert.Equal(300, read.width);
            Assert.Null(new WindowSettings().GetWindowLocation("unknown").WindowName);
        }
    }
}
