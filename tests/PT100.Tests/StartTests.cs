/*
 * Opens the app's screens through Screens.Start with each form of arguments. No arguments give
 * database settings, device with or without an id gives device details with that id or 0, and
 * operations with a serial gives device operations for that serial. After starting, the login user
 * is user 1 with AccessInvisible set.
 */
using System.Windows.Forms;
using Xunit;

namespace PT100.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachArgumentFormOpensItsScreen()
        {
            Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, SerialNumber) VALUES (4, 'SN4');");
            Form Opened = null;
            Screens.Start(new string[0], screen => Opened = screen);
            Assert.IsType<frmDatabaseSettings>(Opened);
            Screens.Start(new[] { "device" }, screen => Opened = screen);
            Assert.Equal(0, Assert.IsType<frmDeviceDetails>(Opened).DeviceId);
            Screens.Start(new[] { "device", "4" }, screen => Opened = screen);
            Assert.Equal(4, Assert.IsType<frmDeviceDetails>(Opened).DeviceId);
            Screens.Start(new[] { "operations", "SN4" }, screen => Opened = screen);
            Assert.Equal("SN4", Assert.IsType<frmDeviceOperations>(Opened).DeviceSerialNumber);
            Assert.True(Main.objLoginUser.AccessInvisible);
            Assert.Equal(1, Main.objLoginUser.UserId);
        }
    }
}
