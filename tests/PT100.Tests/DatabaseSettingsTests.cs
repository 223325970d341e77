/*
 * Drives the database settings screen through Screens: defaults, saving and reopening for each
 * database type, connection tests, file browsing, and switching the library's database after a
 * save. Saved settings persist in the shared base directory, so most tests first delete
 * Settings.ini or set up a new database. Screens.Start runs a screen with the given arguments,
 * passes it to the callback, and returns the messages it collected. The tests compare those
 * messages as a list.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eTimeTrackLiteLibrary;
using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Manage;
using Xunit;

namespace PT100.Tests
{
    public class DatabaseSettingsTests
    {
        /// <summary>
        /// This is the path SettingsManagement writes, so deleting it leaves nothing saved.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        private static string Text(Form screen, string control)
        {
            return Screens.Get<Control>(screen, control).Text;
        }

        private static void SetText(Form screen, string control, string text)
        {
            Screens.Get<Control>(screen, control).Text = text;
        }

        [Fact]
        public void OpenWithNothingSavedShowsAccessAndTheDefaultFile()
        {
            // Removing the file makes every setting read as empty, so the screen must show its own
            // defaults.
            File.Delete(SettingsFile);
            Screens.Start(new string[0], screen =>
            {
                Assert.Equal("MS Access", Text(screen, "drp_dataType"));
                Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + "\\eTimeTrackLite1.mdb", Text(screen, "txt_filepath"));
                Assert.False(Screens.Get<CheckBox>(screen, "chk_IsPasswordProtected").Checked);
            });
        }

        /// <summary>
        /// Each field is "control=value", and the control's prefix decides how it is set. chk_
        /// boxes are ticked, so their value is written as "True" to match Checked.ToString(). drp_
        /// items are selected, and every other control gets the text.
        /// </summary>
        [Theory]
        [InlineData("MS Access", "txt_filepath=/data/a.mdb", "chk_IsPasswordProtected=True", "txt_password=secret")]
        [InlineData("MS SQL Server", "txt_DatabaseServer=dbhost,1433", "txt_DatabaseName=attendance", "drp_AuthenticationType=Sql Server Authentication", "txt_DatabaseUserName=sa", "txt_SQLPassword=pw")]
        [InlineData("Oracle", "txt_Host=orahost", "Txt_Port=1521", "txt_Service=XE", "txt_Username=scott", "txt_OraclePassword=tiger")]
        public void SavedSettingsOfEachTypeAreShownOnReopening(string type, params string[] fields)
        {
            File.Delete(SettingsFile);
            var Messages = Screens.Start(new string[0], screen =>
            {
                Screens.Get<ComboBox>(screen, "drp_dataType").SelectedItem = type;
                foreach (string[] Field in fields.Select(f => f.Split('=')))
                {
                    if (Field[0].StartsWith("chk_"))
                    {
                        Screens.Get<CheckBox>(screen, Field[0]).Checked = true;
                    }
                    else if (Field[0].StartsWith("drp_"))
                    {
                        Screens.Get<ComboBox>(screen, Field[0]).SelectedItem = Field[1];
                    }
                    else
                    {
                        SetText(screen, Field[0], Field[1]);
                    }
                }
                Screens.Click(screen, "btn_save");
                // Saving closes the screen, so a disposed form shows that the save finished.
                Assert.True(screen.IsDisposed);
            });
            Assert.Equal(new[] { "Database settings saved Successfully." }, Messages);
            // The second Start reads the file the first one wrote, so a field shows its value
            // again only if it was both saved and loaded.
            Screens.Start(new string[0], screen =>
            {
                Assert.Equal(type, Text(screen, "drp_dataType"));
                foreach (string[] Field in fields.Select(f => f.Split('=')))
                {
                    Assert.Equal(Field[1], Field[0].StartsWith("chk_") ? Screens.Get<CheckBox>(screen, Field[0]).Checked.ToString() : Text(screen, Field[0]));
                }
            });
        }

        [Theory]
        [InlineData("MS Access", "", "Connection established Successfully.")]
        [InlineData("MS Access", "missing", "Error: ")]
        [InlineData("MS SQL Server", "pt100_sqlserver", "Connection established Successfully.")]
        [InlineData("MS SQL Server", "no_such_database", "Error: ")]
        [InlineData("Oracle", "pt100_oracle", "Connection established Successfully.")]
        [InlineData("Oracle", "no_such_service", "Error: ")]
        public void TestConnectionUsesTheValuesOnTheScreen(string type, string database, string expected)
        {
            string AccessFile = Screens.UseNewDatabase();
            var Messages = Screens.Start(new string[0], screen =>
            {
                Screens.Get<ComboBox>(screen, "drp_dataType").SelectedItem = type;
                // An empty database name uses the new Access file with '/' turned into '\'. A
                // non-empty name is appended to that path, so "missing" names a file that does not
                // exist.
                SetText(screen, "txt_filepath", database == "" ? AccessFile.Replace('/', '\\') : AccessFile + database);
                // Every type's fields are filled whatever type is selected, so the outcome must
                // come from the selected type's fields.
                SetText(screen, "txt_DatabaseServer", "localhost");
                SetText(screen, "txt_DatabaseName", database);
                Screens.Get<ComboBox>(screen, "drp_AuthenticationType").SelectedItem = "Sql Server Authentication";
                SetText(screen, "txt_DatabaseUserName", "pt100");
                SetText(screen, "txt_SQLPassword", "pt100");
                SetText(screen, "txt_Host", "localhost");
                SetText(screen, "Txt_Port", "5432");
                SetText(screen, "txt_Service", database);
                SetText(screen, "txt_Username", "pt100");
                SetText(screen, "txt_OraclePassword", "pt100");
                Screens.Click(screen, "btn_TestConnection");
            });
            // Exactly one message is expected. An error must also carry text after "Error: ",
            // which the next assertion checks.
            Assert.StartsWith(expected, Assert.Single(Messages));
            Assert.True(expected != "Error: " || Messages[0].Length > expected.Length);
        }

        [Fact]
        public void WindowsAuthenticationLogsInAsTheOSUser()
        {
            var Messages = Screens.Start(new string[0], screen =>
            {
                Screens.Get<ComboBox>(screen, "drp_dataType").SelectedItem = "MS SQL Server";
                SetText(screen, "txt_DatabaseServer", "localhost");
                SetText(screen, "txt_DatabaseName", "pt100_sqlserver");
                // No user name or password is set, so the connection relies on the account running
                // the tests.
                Screens.Get<ComboBox>(screen, "drp_AuthenticationType").SelectedItem = "Windows Authentication";
                Screens.Click(screen, "btn_TestConnection");
            });
            Assert.Equal(new[] { "Connection established Successfully." }, Messages);
        }

        [Fact]
        public void BrowsePutsTheChosenFileInThePath()
        {
            string File = Screens.UseNewDatabase();
            Screens.Start(new string[0], screen =>
            {
                FileDialog Dialog = Screens.Get<FileDialog>(screen, "ofd");
                // The timer runs on the UI thread and is started before the click, so it is
                // already polling every 100 ms while the dialog is open.
                Timer Chooser = new Timer { Interval = 100 };
                Chooser.Tick += delegate
                {
                    // The dialog's form may not be visible on the first ticks. The timer stops
                    // before acting so the path is typed and open is clicked only once.
                    if (Screens.Get<Form>(Dialog, "form").Visible)
                    {
                        Chooser.Stop();
                        Screens.Get<ComboBox>(Dialog, "fileNameComboBox").Text = File;
                        Screens.Click(Dialog, "openSaveButton");
                    }
                };
                Chooser.Start();
                Screens.Click(screen, "btn_Browse");
                Chooser.Dispose();
                Assert.Equal(File, Text(screen, "txt_filepath"));
            });
        }

        [Fact]
        public void AfterSavingAnotherDatabaseTheNextCallUsesIt()
        {
            // Each call creates a new database with one device. The second is the one in use, as
            // the first assertion shows.
            string First = Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, DeviceLocation) VALUES (1, 'First floor');");
            string Second = Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, DeviceLocation) VALUES (1, 'Second floor');");
            ErrorObj objErr = new ErrorObj();
            ArrayList Locations = new ArrayList();
            DeviceManagement.GetLocationlist(Locations, ref objErr);
            Assert.Equal(new[] { "Second floor" }, Locations.ToArray());

            Screens.Start(new string[0], screen =>
            {
                SetText(screen, "txt_filepath", First);
                // Saving points the settings back at the first file. No unload is called before
                // the next query, so that query must pick up the saved path by itself.
                Screens.Click(screen, "btn_save");
            });
            Locations.Clear();
            DeviceManagement.GetLocationlist(Locations, ref objErr);
            Assert.Equal(new[] { "First floor" }, Locations.ToArray());
            // The same objErr serves both calls, so an empty message means neither one failed.
            Assert.Equal("", objErr.Message);
        }
    
        [Theory]
        [InlineData("MS SQL Server")]
        [InlineData("Oracle")]
        public void TheScreensReachTheSavedServerDatabase(string type)
        {
            ErrorObj objErr = new ErrorObj();
            File.Delete(SettingsFile);
            if (type == "Oracle")
            {
                SettingsManagement.SaveOracleDBSettings(type, "localhost", "pt100", "pt100", "5432", "pt100_test_oracle", ref objErr);
            }
            else
            {
                SettingsManagement.SaveSqlDBSettings(type, "localhost", "pt100_test_sqlserver", "Sql Server Authentication", "pt100", "pt100", ref objErr);
            }
            // Unloading makes the next connection read the settings just saved instead of keeping
            // a database that is already open.
            DatabaseConnection.UnloadDB(false);
            // A new serial on each run means the id found below belongs to the device this run
            // added.
            string Serial = "SN-" + Guid.NewGuid().ToString("N");
            // The "device" argument starts the screen that has txt_SerialNo and btn_Save.
            var Messages = Screens.Start(new[] { "device" }, screen =>
            {
                Screens.Get<TextBox>(screen, "txt_SerialNo").Text = Serial;
                Screens.Click(screen, "btn_Save");
            });
            Assert.Equal(new[] { "Device Added Successfully" }, Messages);
            int DeviceId = 0;
            DeviceManagement.GetDeviceIdBySerialNumber(Serial, ref DeviceId, ref objErr);
            Assert.NotEqual(0, DeviceId);
            Assert.Equal("", objErr.Message);
            // The database is unloaded again so later tests do not keep using the server database.
            DatabaseConnection.UnloadDB(false);
        }
    }
}
