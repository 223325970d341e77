/*
 * Checks the device details screen, which adds or edits a Devices row. Values typed into its
 * controls must land in the right columns, stored values must show in the controls on edit, and a
 * failed save must leave the screen open. Saved rows are read back with the Columns query, whose
 * result joins the eleven columns with a bar in the order they are listed.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PT100.Tests
{
    public class DeviceDetailsTests
    {
        private const string Columns = "SELECT DeviceFName, DeviceSName, DeviceDirection, SerialNumber, ConnectionType, IpAddress, BaudRate, ComPort, CommKey, DeviceType, DeviceLocation FROM Devices WHERE DeviceId = ";

        [Fact]
        public void AddDeviceStoresEveryFieldAndATypedLocation()
        {
            // Device 4 gives the location list its only entry and sets the id the new device
            // follows, so the saved device is expected to get 5.
            string Database = Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, DeviceLocation) VALUES (4, 'Gate A');");
            frmDeviceDetails Added = null;
            var Messages = Screens.Start(new[] { "device" }, screen =>
            {
                Added = (frmDeviceDetails)screen;
                ComboBox Location = Screens.Get<ComboBox>(screen, "drp_DeviceLocation");
                // The location list is filled from the locations already stored in Devices.
                Assert.Equal(new object[] { "Gate A" }, new System.Collections.ArrayList(Location.Items).ToArray());
                Screens.Get<TextBox>(screen, "txt_DeviceFName").Text = "Main entrance";
                Screens.Get<TextBox>(screen, "txt_DeviceShortName").Text = "ME";
                Screens.Get<ComboBox>(screen, "drp_ConnectionType").SelectedItem = "Tcp/IP";
                Screens.Get<TextBox>(screen, "txt_IpAddress").Text = "192.0.2.10";
                Screens.Get<ComboBox>(screen, "drp_DeviceDiretion").SelectedItem = "Alternate In/Out Device";
                Screens.Get<RadioButton>(screen, "rbtn_Canteen").Checked = true;
                Screens.Get<TextBox>(screen, "txt_SerialNo").Text = "SN-100";
                Screens.Get<TextBox>(screen, "txt_CommKey").Text = "1234";
                // A location that is typed in rather than picked from the list is still saved.
                Location.Text = "Gate B";
                Screens.Click(screen, "btn_Save");
                Assert.True(screen.IsDisposed);
            });
            Assert.Equal(new[] { "Device Added Successfully" }, Messages);
            Assert.Equal(5, Added.DeviceId);
            // The chosen direction is stored as altinout and the canteen button as Canteen; with
            // Tcp/IP, the baud rate and com port stay empty.
            Assert.Equal("Main entrance|ME|altinout|SN-100|Tcp/IP|192.0.2.10|||1234|Canteen|Gate B", Screens.Sqlite(Database, Columns + "5;"));
        }

        [Fact]
        public void EditDeviceShowsEveryFieldAndSavesTheChanges()
        {
            // The values follow the table's column order, so this row fills every column that
            // Columns reads.
            string Database = Screens.UseNewDatabase("INSERT INTO Devices VALUES (7, 'Back door', 'BD', 'out', 'SN-7', 'Tcp/IP', '192.0.2.7', '', 'Com3', '99', 'Access', 'Yard');");
            var Messages = Screens.Start(new[] { "device", "7" }, screen =>
            {
                Assert.Equal("Update Device", screen.Text);
                Assert.Equal("Back door", Screens.Get<TextBox>(screen, "txt_DeviceFName").Text);
                Assert.Equal("BD", Screens.Get<TextBox>(screen, "txt_DeviceShortName").Text);
                Assert.Equal("Tcp/IP", Screens.Get<ComboBox>(screen, "drp_ConnectionType").Text);
                Assert.Equal("192.0.2.7", Screens.Get<TextBox>(screen, "txt_IpAddress").Text);
                // The stored direction out is shown as its list text, Out Device.
                Assert.Equal("Out Device", Screens.Get<ComboBox>(screen, "drp_DeviceDiretion").Text);
                Assert.True(Screens.Get<RadioButton>(screen, "rbtn_Access").Checked);
                Assert.Equal("SN-7", Screens.Get<TextBox>(screen, "txt_SerialNo").Text);
                Assert.Equal("99", Screens.Get<TextBox>(screen, "txt_CommKey").Text);
                Assert.Equal("Yard", Screens.Get<ComboBox>(screen, "drp_DeviceLocation").Text);

                Screens.Get<ComboBox>(screen, "drp_ConnectionType").SelectedItem = "USB";
                Screens.Get<ComboBox>(screen, "drp_DeviceDiretion").SelectedItem = "System Direction(In/Out) Device";
                Screens.Get<RadioButton>(screen, "rbtn_Attendance").Checked = true;
                Screens.Get<TextBox>(screen, "txt_DeviceFName").Text = "Back gate";
                Screens.Click(screen, "btn_Save");
            });
            Assert.Equal(new[] { "Device Updated Successfully" }, Messages);
            // Switching to USB clears the IP address but keeps Com3, and the system direction is
            // stored as inout; fields left untouched keep their values.
            Assert.Equal("Back gate|BD|inout|SN-7|USB|||Com3|99|Attendance|Yard", Screens.Sqlite(Database, Columns + "7;"));
        }

        [Fact]
        public void ASaveTheDatabaseRefusesShowsTheErrorAndKeepsTheScreenOpen()
        {
            // No statements are passed, only an empty database is wanted.
            string Database = Screens.UseNewDatabase();
            var Messages = Screens.Start(new[] { "device" }, screen =>
            {
                // The file is removed and the library's database unloaded once the screen is open,
                // so the save fails.
                File.Delete(Database);
                eTimeTrackLiteLibrary.DatabaseConnection.UnloadDB(false);
                Screens.Click(screen, "btn_Save");
                Assert.False(screen.IsDisposed);
            });
            // Exactly one message is shown, and it is not the success text.
            Assert.Single(Messages);
            Assert.DoesNotContain("Successfully", Messages[0]);
        }
    }
}
