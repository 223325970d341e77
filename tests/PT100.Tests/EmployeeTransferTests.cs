/*
 * Tests the employee list on the device operations screen and the transfers between the database
 * and a device folder. The list is checked for showing, filtering, sorting and ticking employees;
 * the transfers cover uploading users and fingerprints and downloading users, fingerprints and
 * logs. Every test starts from the Employees data or a variant of it, and most connect first,
 * since the transfer buttons act on the connected device. Grid and Column read the grid back as
 * comma-joined text. Filtered applies one filter, reads the result and resets, so several filters
 * can run one after another on the same screen. Screens.Sqlite returns columns joined by bars and
 * rows joined by newlines.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Manage;
using Xunit;

namespace PT100.Tests
{
    public class EmployeeTransferTests
    {
        /// <summary>
        /// E003 sits in Hidden Co, whose third column is 1, and has no code in device. E001 has an
        /// RFID, a device password and three fingerprints, two of version 10 and one of version 9.
        /// E002 has only a face record.
        /// </summary>
        private const string Employees =
            "INSERT INTO Devices (DeviceId, SerialNumber) VALUES (3, 'SN1');"
            + "INSERT INTO Companies VALUES (1, 'Acme', 0); INSERT INTO Companies VALUES (2, 'Hidden Co', 1);"
            + "INSERT INTO Departments VALUES (1, 'Sales'); INSERT INTO Departments VALUES (2, 'Ops');"
            + "INSERT INTO Categories VALUES (1, 'Staff'); INSERT INTO Categories VALUES (2, 'Contract');"
            + "INSERT INTO Employees VALUES (1, 'E001', 'Asha Rao', '1', 0, '12345', '1111', 1, 1, 1, 'Working', 'Engineer', 'Permanent', 1);"
            + "INSERT INTO Employees VALUES (2, 'E002', 'Bilal Khan', '2', 0, '', '', 1, 2, 2, 'Working', 'Clerk', 'Temporary', 1);"
            + "INSERT INTO Employees VALUES (3, 'E003', 'Chen Li', '', 0, '', '', 2, 1, 1, 'Resigned', 'Engineer', 'Permanent', 1);"
            + "INSERT INTO EmployeeBio VALUES (1, 'Fingerprint', '10', 0, 'TPLA0'); INSERT INTO EmployeeBio VALUES (1, 'Fingerprint', '10', 1, 'TPLA1');"
            + "INSERT INTO EmployeeBio VALUES (1, 'Fingerprint', '9', 2, 'OLD'); INSERT INTO EmployeeBio VALUES (2, 'Face', '10', 0, 'FACE');";

        private static DataGridView Grid(Form screen)
        {
            return Screens.Get<DataGridView>(screen, "dgEmployeeBiometricDetails");
        }

        /// <summary>
        /// Clears the box "List all Employees with Biometrics Details", ticked at first, so the
        /// employees without a biometric record are listed too.
        /// </summary>
        private static void ListAll(Form screen)
        {
            Screens.Get<CheckBox>(screen, "chk_ListEmployeesWithBiometricsDetails").Checked = false;
        }

        /// <summary>
        /// Joins one column's cell values in row order; an empty cell gives an empty entry, as in
        /// 1,2, for a missing device code.
        /// </summary>
        private static string Column(Form screen, string column)
        {
            return string.Join(",", Grid(screen).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)));
        }

        /// <summary>
        /// A text filter takes effect on the filter button, while a combo filter takes effect as
        /// soon as its item is selected. Either way the codes are read before reset, and a combo is
        /// set back to its first item so the next call starts from the whole list.
        /// </summary>
        private static string Filtered(Form screen, string control, object value)
        {
            if (control.StartsWith("txt_"))
            {
                Screens.Get<TextBox>(screen, control).Text = (string)value;
                Screens.Click(screen, "btn_filter");
            }
            else
            {
                ComboBox Filter = Screens.Get<ComboBox>(screen, control);
                // Selects the item whose shown text equals the value; First throws if none
                // matches, which fails the test.
                Filter.SelectedIndex = Enumerable.Range(0, Filter.Items.Count).First(i => Filter.GetItemText(Filter.Items[i]) == (string)value);
            }
            string Codes = Column(screen, "EmployeeCode");
            Screens.Click(screen, "btn_reset");
            if (!control.StartsWith("txt_"))
            {
                Screens.Get<ComboBox>(screen, control).SelectedIndex = 0;
            }
            return Codes;
        }

        [Fact]
        public void TheListShowsEmployeesWithTheirDetailsAndEachFilterNarrowsIt()
        {
            Screens.UseNewDatabase(Employees);
            Screens.UseNewDevice("SN1", "");
            Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnUploadUsers");
                // With the biometrics box still ticked, only employees with a bio record show, so
                // E003 is left out.
                Assert.Equal("E001,E002", Column(screen, "EmployeeCode"));
                ListAll(screen);
                Assert.Equal("E001,E002,E003", Column(screen, "EmployeeCode"));
                Assert.Equal("Asha Rao,Bilal Khan,Chen Li", Column(screen, "EmployeeName"));
                // E003 has no code in device, hence the trailing empty entry.
                Assert.Equal("1,2,", Column(screen, "EmployeeCodeInDevice"));
                Assert.Equal("Acme,Acme,Hidden Co", Column(screen, "CompanySName"));
                Assert.Equal("Sales,Ops,Sales", Column(screen, "DepartmentSName"));
                // Password reads Yes only where a device password is stored.
                Assert.Equal("Yes,No,No", Column(screen, "Password"));
                Assert.Equal("1111,,", Column(screen, "DevicePassword"));
                // All three fingerprint rows of E001 count, the version 9 one included, and E002's
                // face is counted separately.
                Assert.Equal("3,0,0", Column(screen, "FPCount"));
                Assert.Equal("0,1,0", Column(screen, "FaceCount"));
                Assert.Equal("Total 3 Users", Screens.Get<Label>(screen, "lbl_TotalUsersCount").Text);

                Assert.Equal("E002", Filtered(screen, "txt_EmployeeCode", "E002"));
                Assert.Equal("E003", Filtered(screen, "txt_EmployeeName", "Chen"));
                // The hidden company's employee still shows on the screen; the user that Start
                // sets up has AccessInvisible, as StartTests checks.
                Assert.Equal("E003", Filtered(screen, "drp_Company", "Hidden Co"));
                Assert.Equal("E002", Filtered(screen, "drp_category", "Contract"));
                Assert.Equal("E002", Filtered(screen, "drp_Department", "Ops"));
                Assert.Equal("E003", Filtered(screen, "drp_status", "Resigned"));
                Assert.Equal("E002", Filtered(screen, "drp_designation", "Clerk"));
                Assert.Equal("E002", Filtered(screen, "drp_EmployementType", "Temporary"));
            });
        }

        [Fact]
        public void TheEmployeeCodeHeaderFlipsTheOrder()
        {
            Screens.UseNewDatabase(Employees);
            // This test makes no connection: listing and sorting work without one.
            Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                ListAll(screen);
                // The protected header click handler is raised by reflection, as a click on the
                // EmployeeCode header would raise it. The list starts ascending, so the first
                // click reverses it and the second restores it.
                MethodInfo HeaderClick = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                var OnCode = new DataGridViewCellMouseEventArgs(Grid(screen).Columns["EmployeeCode"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                HeaderClick.Invoke(Grid(screen), new object[] { OnCode });
                Assert.Equal("E003,E002,E001", Column(screen, "EmployeeCode"));
                HeaderClick.Invoke(Grid(screen), new object[] { OnCode });
                Assert.Equal("E001,E002,E003", Column(screen, "EmployeeCode"));
            });
        }

        [Fact]
        public void CompaniesAreThoseTheUserMaySee()
        {
            Screens.UseNewDatabase(Employees);
            ErrorObj objErr = new ErrorObj();
            ArrayList Companies = new ArrayList();
            // Companies is passed by ref to both calls; after the second call, which passes true
            // with id 2, it holds Hidden Co as well as Acme.
            CompanyManagement.GetCompanyNamesList(ref Companies, false, "", ref objErr);
            CompanyManagement.GetCompanyNamesList(ref Companies, true, "2", ref objErr);
            Assert.Equal(new[] { "Acme", "Hidden Co" }, Companies.Cast<RecordList>().Select(c => c.Name));

            DataView Visible = null, Listed = null;
            // Without the flag and ids, E003 in company 2 is left out; passing true with 2, 1
            // lists all three employees.
            EmployeeManagement.GetEmployeeBioDetailsWithFilterExperession(ref Visible, "", false, " EmployeeId >0 ", ref objErr, false, " ASC");
            EmployeeManagement.GetEmployeeBioDetailsWithFilterExperession(ref Listed, "2, 1", true, " EmployeeId >0 ", ref objErr, false, " ASC");
            Assert.Equal(new[] { "E001", "E002" }, Visible.Cast<DataRowView>().Select(r => r["EmployeeCode"]));
            Assert.Equal(3, Listed.Count);
            // objErr must stay empty through all four calls.
            Assert.Equal("", objErr.Message);
        }

        [Fact]
        public void SelectAllAndSingleTicksShowTheCount()
        {
            Screens.UseNewDatabase(Employees);
            Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                ListAll(screen);
                Label Count = Screens.Get<Label>(screen, "lbl_TotalUsersCount");
                CheckBox SelectAll = Screens.Get<CheckBox>(screen, "Chk_selectAll");
                // Worked count: select all ticks 3, clearing row 1 leaves 2, clearing select all
                // drops to 0, and ticking row 2 alone gives 1.
                SelectAll.Checked = true;
                Assert.Equal("Total 3 Users(3 Users Selected)", Count.Text);
                Tick(screen, 1, false);
                Assert.Equal("Total 3 Users(2 Users Selected)", Count.Text);
                SelectAll.Checked = false;
                Assert.Equal("Total 3 Users(0 Users Selected)", Count.Text);
                Tick(screen, 2, true);
                Assert.Equal("Total 3 Users(1 Users Selected)", Count.Text);
            });
        }

        /// <summary>
        /// Ticks or clears a row's box as a click on it does.
        /// </summary>
        private static void Tick(Form screen, int row, bool ticked)
        {
            DataGridView EmployeeGrid = Grid(screen);
            // Setting a cell value does not raise the grid's content click, so OnCellContentClick
            // is invoked by reflection to let the screen react and recount.
            EmployeeGrid.Rows[row].Cells["Check"].Value = ticked;
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(EmployeeGrid, new object[] { new DataGridViewCellEventArgs(EmployeeGrid.Columns["Check"].Index, row) });
        }

        [Fact]
        public void UploadWritesTheTickedEmployeesAndTheirFingerprints()
        {
            Screens.UseNewDatabase(Employees);
            // The device already holds user 2 under an old name and user 9, who matches no
            // employee.
            string Device = Screens.UseNewDevice("SN1", "", "user", "2,0,OLD,,0,0,1,Old name\r\n9,0,E009,,0,0,1,Kept\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnUploadUsers");
                ListAll(screen);
                // An upload with no row ticked must leave the cursor at its default.
                Screens.Click(screen, "btn_Upload");
                Assert.Equal(Cursors.Default, screen.Cursor);
                Screens.Get<CheckBox>(screen, "Chk_selectAll").Checked = true;
                Screens.Click(screen, "btn_Upload");
            });
            Assert.Equal("Connection success", Messages[0]);
            Assert.Equal("Data synchronization success.....", Messages[1]);
            // All three employees are ticked but Users is 2, because E003 has no code in device.
            // Cards is 1, for E001's RFID 12345. Fingerprints is 2: the version 10 templates of
            // E001, but not the version 9 one or E002's face.
            Assert.Equal("Upload Stats: \r\n\r\nUsers: 2\r\nCards: 1\r\nFingerprints: 2\r\nPlease restart device for accurate updates.\r\n", Messages[2]);
            // User 9 is kept, user 2 is overwritten by Bilal Khan, and user 1 is added for Asha
            // Rao with her card.
            Assert.Equal(Screens.DeviceHeaders["user"] + "\r\n9,0,E009,,0,0,1,Kept\r\n1,0,1,0,12345,0,0,Asha Rao\r\n2,0,2,0,,0,0,Bilal Khan\r\n", File.ReadAllText(Path.Combine(Device, "user")));
            Assert.Equal(Screens.DeviceHeaders["template"] + "\r\n0,1,0,1,TPLA0\r\n0,1,1,1,TPLA1\r\n", File.ReadAllText(Path.Combine(Device, "template")));
        }

        [Fact]
        public void DownloadUserInfoMatchesOrAddsEmployeesOnce()
        {
            string Database = Screens.UseNewDatabase(Employees);
            // Device user 1 carries code E101 and card 777 and matches employee 1 by code in
            // device; device user 5 matches nobody.
            Screens.UseNewDevice("SN1", "", "user", "1,0,E101,,777,0,1,Asha R\r\n5,0,E005,99,0,0,1,Dana Cruz\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                ListAll(screen);
                Screens.Click(screen, "btnDownloadUserInfo");
                // Downloading twice checks that the second pass matches the existing employees
                // instead of adding them again.
                Screens.Click(screen, "btnDownloadUserInfo");
                Assert.True(Screens.Get<Button>(screen, "btnDownloadTemplate").Enabled);
                Assert.Equal("E002,E003,E005,E101", Column(screen, "EmployeeCode"));
                Assert.Equal("No,No,Yes,Yes", Column(screen, "Password"));
            });
            Assert.Equal(new[] { "Connection success", "Users info downloaded successfully", "Users info downloaded successfully" }, Messages);
            // Employee 1 takes the device code E101 and card 777 but keeps its name, and Dana Cruz
            // is added once, as EmployeeId 4 with card 0.
            Assert.Equal("1|E101|Asha Rao|777\n2|E002|Bilal Khan|\n3|E003|Chen Li|\n4|E005|Dana Cruz|0",
                Screens.Sqlite(Database, "SELECT EmployeeId, EmployeeCode, EmployeeName, EmployeeRFIDNumber FROM Employees ORDER BY EmployeeId;"));
            // The new employee gets code in device 5, group 0, the device password 99, status
            // Working and CreatedBy 1.
            Assert.Equal("5|0|99|Working|1", Screens.Sqlite(Database, "SELECT EmployeeCodeInDevice, EmployeeDeviceGroup, EmployeeDevicePassword, Status, CreatedBy FROM Employees WHERE EmployeeId = 4;"));
        }

        [Fact]
        public void DownloadFingerprintsStoresTemplatesOfKnownDeviceUsers()
        {
            string Database = Screens.UseNewDatabase(Employees);
            // The template rows name device users 1, 2 and 99. Users 1 and 2 are the codes in
            // device of E001 and E002; 99 belongs to no employee.
            Screens.UseNewDevice("SN1", "", "user", "2,0,E002,,0,0,1,Bilal Khan\r\n", "template", "0,1,0,1,NEWA0\r\n0,2,6,1,TPLB6\r\n0,99,1,1,NOBODY\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnDownloadUserInfo");
                Screens.Click(screen, "btnDownloadTemplate");
                Assert.False(Screens.Get<Button>(screen, "btnDownloadTemplate").Enabled);
                Assert.Equal("3,1", Column(screen, "FPCount"));
            });
            Assert.Equal(new[] { "Connection success", "Users info downloaded successfully", "Users finger info downloaded successfully" }, Messages);
            // NEWA0 replaces the template at BioId 0 of employee 1, while TPLA1 and the version 9
            // row stay. TPLB6 is added for employee 2, and the row for user 99 is dropped.
            Assert.Equal("1|10|0|NEWA0\n1|10|1|TPLA1\n1|9|2|OLD\n2|10|6|TPLB6",
                Screens.Sqlite(Database, "SELECT EmployeeId, BioVersion, BioId, Bio FROM EmployeeBio WHERE BioType = 'Fingerprint' ORDER BY EmployeeId, BioId;"));
        }

        [Fact]
        public void DownloadLogsStoresTheDecodedTimesAlsoInTheParallelTable()
        {
            string Database = Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, SerialNumber) VALUES (3, 'SN1');"
                + "CREATE TABLE ParallelLogs (DeviceId INTEGER, DeviceEmpCode VARCHAR(50), LogDate VARCHAR(20), DeviceDirection VARCHAR(20), PunchDirectionId INTEGER,"
                + " WorkCode VARCHAR(20), VerifyMode INTEGER, DownloadDate VARCHAR(20), SerialNumber VARCHAR(50));");
            // The setting names a table that each downloaded log is also written to.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini"), "ParallelTableName=ParallelLogs\n");
            // 2026-12-14 08:30:15 packed as the device packs it, then February 30 of 2026.
            int Packed = ((((26 * 12 + 11) * 31 + 13) * 24 + 8) * 60 + 30) * 60 + 15;
            int February30 = (((26 * 12 + 1) * 31 + 29) * 24) * 3600;
            // Both rows carry the packed time in the fifth field; the ninth field gives
            // PunchDirectionId 1 and 0, and the last field gives VerifyMode 15 and 1.
            Screens.UseNewDevice("SN1", "", "routelog", "1,7,0,0," + Packed + ",0,0,0,1,15\r\n2,8,0,0," + February30 + ",0,0,0,0,1\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnDownloadLogs");
            });
            Assert.Equal(new[] { "Connection success", "Logs downloaded successfully" }, Messages);
            // The valid time is decoded as packed, while the impossible February 30 is stored as
            // 1970-01-01 01:01:01. PunchDirectionId 1 reads out and 0 reads in.
            Assert.Equal("3|7|2026-12-14 08:30:15|out|1|0|15\n3|8|1970-01-01 01:01:01|in|0|0|1",
                Screens.Sqlite(Database, "SELECT DeviceId, DeviceEmpCode, LogDate, DeviceDirection, PunchDirectionId, WorkCode, VerifyMode FROM DeviceLogs ORDER BY DeviceEmpCode;"));
            // The parallel table gets the same code and time, plus the device serial.
            Assert.Equal("7|2026-12-14 08:30:15|SN1\n8|1970-01-01 01:01:01|SN1", Screens.Sqlite(Database, "SELECT DeviceEmpCode, LogDate, SerialNumber FROM ParallelLogs ORDER BY DeviceEmpCode;"));
            // DownloadDate is the day of the download, so it starts with today's date.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Screens.Sqlite(Database, "SELECT DISTINCT DownloadDate FROM DeviceLogs;"));
        }

        [Fact]
        public void DownloadLogsShowsAFailedSaveInsteadOfSuccess()
        {
            Screens.UseNewDatabase("INSERT INTO Devices (DeviceId, SerialNumber) VALUES (3, 'SN1');");
            // A parallel table that does not exist makes the save fail.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini"), "ParallelTableName=NoSuchTable\n");
            Screens.UseNewDevice("SN1", "", "routelog", "1,7,0,0,0,0,0,0,0,1\r\n");
            var Messages = Screens.Start(new[] { "operations", "SN1" }, screen =>
            {
                Screens.Connect(screen, "");
                Screens.Click(screen, "btnDownloadLogs");
            });
            // The second message names the missing table in place of the success text.
            Assert.Equal(2, Messages.Count);
            Assert.Contains("NoSuchTable", Messages[1]);
        }
    }
}
