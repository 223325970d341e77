/*
 * Drives the device operations screen against a new database holding device 3 with serial SN1, and
 * a device folder that Screens.UseNewDevice prepares. The tests check the connect and close
 * buttons and the two delete actions. Each test builds its data first, then Screens.Start opens
 * the screen for the given arguments and runs the callback on it. The list Start returns holds the
 * messages the screen showed, and it is compared whole, so an extra or missing message fails the
 * test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PT100.Tests
{
    public class DeviceConnectionTests
    {
        /// <summary>
        /// Only DeviceId and SerialNumber are set, so the screen opened for SN1 resolves to device
        /// 3.
        /// </summary>
        private const string Device3 = "INSERT INTO Devices (DeviceId, SerialNumber) VALUES (3, 'SN1');";

        [Fact]
        public void ConnectMatchesTheDeviceAndCloseDisconnectsFirst()
        {
            Screens.UseNewDatabase(Device3);
            Screens.UseNewDevice("SN1", "42");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                // The typed key 42 is the one the device was set up with; a different key is
                // refused, as the theory below shows.
                Screens.Connect(screen, "42");
                Assert.Equal("Disconnect", Screens.Get<Button>(screen, "btnConnect").Text);
                Assert.True(Screens.Get<GroupBox>(screen, "grpOperations").Enabled);
                Assert.Equal("3", Screens.Get<Label>(screen, "lblDeviceId").Text);
                // After connecting, the file in the working directory is expected to hold the
                // protocol and the typed key.
                Assert.Equal("protocol=USB,passwd=42", File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "testfile.dat")));

                // The first close only disconnects: the screen stays open, the button reads
                // Connect again and the field h is back to zero. The second close, made while
                // disconnected, disposes the screen.
                Screens.Click(screen, "btnClose");
                Assert.False(screen.IsDisposed);
                Assert.Equal("Connect", Screens.Get<Button>(screen, "btnConnect").Text);
                Assert.False(Screens.Get<GroupBox>(screen, "grpOperations").Enabled);
                Assert.Equal(IntPtr.Zero, Screens.Get<IntPtr>(screen, "h"));
                Screens.Click(screen, "btnClose");
                Assert.True(screen.IsDisposed);
            });
            // Disconnecting adds no message, so the connect message is the only one.
            Assert.Equal(new[] { "Connection success" }, Messages);
        }

        /// <summary>
        /// Each case breaks one condition: key 41 against 42, a device reporting SN2 while SN1 was
        /// chosen, a serial SN9 that no Devices row has, and no device at all.
        /// </summary>
        [Theory]
        [InlineData("SN1", "SN1", "41", "Communication password error")]
        [InlineData("SN1", "SN2", "42", "USB Connected device(SN2) and selected device(SN1) differs from serial number.")]
        [InlineData("SN9", "SN9", "42", "Device not added in DB.")]
        [InlineData("SN1", null, "42", "Connection timed out")]
        public void ConnectRefusedLeavesTheScreenDisconnected(string screenSerial, string deviceSerial, string typedKey, string expected)
        {
            Screens.UseNewDatabase(Device3);
            Screens.UseNewDevice(deviceSerial, "42");
            // With no device serial, the variable points to a path named none inside a new folder,
            // so there is nothing to open and the connect times out.
            if (deviceSerial == null)
            {
                Environment.SetEnvironmentVariable("PLCOMMPRO_DEVICE", Path.Combine(Screens.NewFolder(), "none"));
            }
            var Messages = Screens.Start(new[] { "operations", screenSerial }, screen =>
            {
                Screens.Connect(screen, typedKey);
                // Whatever the refusal, the screen must be left in the disconnected state it
                // started in.
                Assert.Equal("Connect", Screens.Get<Button>(screen, "btnConnect").Text);
                Assert.False(Screens.Get<GroupBox>(screen, "grpOperations").Enabled);
                Assert.Equal(IntPtr.Zero, Screens.Get<IntPtr>(screen, "h"));
            });
            Assert.Equal(new[] { expected }, Messages);
        }

        [Fact]
        public void DeleteLogsEmptiesTheLogsAndKeepsUsers()
        {
            Screens.UseNewDatabase(Device3);
            // After the serial and key, the arguments come in pairs of a device table and its
            // rows: one user, one route log and one transaction.
            string Device = Screens.UseNewDevice("SN1", "", "user", "1,0,E001,,0,0,1,Asha\r\n", "routelog", "1,1,0,0,86400,0,0,0,0,1\r\n", "transaction", "1,86400,0\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnDeleteLogs");
            });
            Assert.Equal(new[] { "Connection success", "Logs deleted successfully....." }, Messages);
            // Deleting logs leaves routelog and transaction with only their header line, while the
            // user row survives.
            Assert.Equal(Screens.DeviceHeaders["routelog"] + "\r\n", File.ReadAllText(Path.Combine(Device, "routelog")));
            Assert.Equal(Screens.DeviceHeaders["transaction"] + "\r\n", File.ReadAllText(Path.Combine(Device, "transaction")));
            Assert.EndsWith("\r\n1,0,E001,,0,0,1,Asha\r\n", File.ReadAllText(Path.Combine(Device, "user")));
        }

        [Fact]
        public void ClearAllDataEmptiesEveryTable()
        {
            Screens.UseNewDatabase(Device3);
            string Device = Screens.UseNewDevice("SN1", "", "user", "1,0,E001,,0,0,1,Asha\r\n", "template", "0,1,0,1,TPL\r\n", "routelog", "1,1,0,0,86400,0,0,0,0,1\r\n",
                "transaction", "1,86400,0\r\n", "routetag", "1,Tag\r\n", "event", "86400,1\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnClearAllData");
            });
            Assert.Equal(new[] { "Connection success", "Data deleted successfully....." }, Messages);
            // Every table DeviceHeaders lists must be down to its header, whether or not it was
            // given rows.
            foreach (var Table in Screens.DeviceHeaders)
            {
                Assert.Equal(Table.Value + "\r\n", File.ReadAllText(Path.Combine(Device, Table.Key)));
            }
            // Clearing also empties the CurrPatrolName entry of the parameters file.
            Assert.Contains("CurrPatrolName=\n", File.ReadAllText(Path.Combine(Device, "parameters")));
        }
    }
}
