using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using eTimeTrackLiteLibrary;
using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Manage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PT100.Tests
{
    /// <summary>
    /// Runs PT100 as its start does and drives the screen it opens; every message box is closed
    /// and its text kept.
    /// </summary>
    internal static class Screens
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Starts PT100 with args, runs steps on its screen once shown, closes the screen, and
        /// gives back the texts of the message boxes shown.
        /// </summary>
        public static List<string> Start(string[] args, Action<Form> steps)
        {
            List<string> Messages = new List<string>();
            Exception Failure = null;
            Timer MessageCloser = new Timer { Interval = 50 };
            MessageCloser.Tick += delegate
            {
                foreach (Form Box in Application.OpenForms.Cast<Form>().Where(IsMessageBox).ToArray())
                {
                    Messages.Add((string)Box.GetType().GetField("msgbox_text", Members).GetValue(Box));
                    Box.Close();
                }
            };
            Timer Stepper = new Timer { Interval = 100 };
            Stepper.Tick += delegate
            {
                Form Screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !IsMessageBox(f) && f.Visible);
                if (Screen == null)
                {
                    return;
                }
                Stepper.Stop();
                try
                {
                    steps(Screen);
                }
                catch (Exception ex)
                {
                    Failure = ex;
                }
                if (!Screen.IsDisposed)
                {
                    Screen.Close();
                }
            };
            MessageCloser.Start();
            Stepper.Start();
            typeof(frmDatabaseSettings).Assembly.GetType("PT100.Program").GetMethod("Main", Members).Invoke(null, new object[] { args });
            MessageCloser.Dispose();
            Stepper.Dispose();
            if (Failure != null)
            {
                ExceptionDispatchInfo.Capture(Failure).Throw();
            }
            return Messages;
        }

        private static bool IsMessageBox(Form form)
        {
            return form.GetType().DeclaringType == typeof(MessageBox);
        }

        /// <summary>
        /// A private field of the screen, such as one of its controls.
        /// </summary>
        public static T Get<T>(object screen, string name)
        {
            Type Declaring = screen.GetType();
            while (Declaring.GetField(name, Members) == null)
            {
                Declaring = Declaring.BaseType;
            }
            return (T)Declaring.GetField(name, Members).GetValue(screen);
        }

        public static void Click(object screen, string button)
        {
            Get<Button>(screen, button).PerformClick();
        }

        public static string NewFolder()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "pt100-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            return Folder;
        }

        /// <summary>
        /// Makes a new Access (SQLite) database from the schema, runs seedSql in it, and saves it
        /// as the database in use.
        /// </summary>
        public static string UseNewDatabase(string seedSql = "")
        {
            System.IO.File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini"));
            string File = Path.Combine(NewFolder(), "test.mdb");
            Sqlite(File, System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")) + seedSql);
            ErrorObj objErr = new ErrorObj();
            SettingsManagement.SaveDBSettings("MS Access", File, "False", "", ref objErr);
            Assert.Equal("", objErr.Message);
            DatabaseConnection.UnloadDB(false);
            return File;
        }

        /// <summary>
        /// Makes a device folder for the device stand-in and points it there: its parameters, then
        /// each table's name and rows ("\r\n" after each row, the header is added).
        /// </summary>
        public static string UseNewDevice(string serialNumber, string commKey, params string[] tablesAndRows)
        {
            string Device = NewFolder();
            System.IO.File.WriteAllText(Path.Combine(Device, "parameters"), "SerialNumber=" + serialNumber + "\nCommKey=" + commKey + "\nCurrPatrolName=Night round\n");
            for (int i = 0; i < tablesAndRows.Length; i += 2)
            {
                System.IO.File.WriteAllText(Path.Combine(Device, tablesAndRows[i]), DeviceHeaders[tablesAndRows[i]] + "\r\n" + tablesAndRows[i + 1]);
            }
            Environment.SetEnvironmentVariable("PLCOMMPRO_DEVICE", Device);
            return Device;
        }

        public static readonly Dictionary<string, string> DeviceHeaders = new Dictionary<string, string>
        {
            { "user", "PIN,Group,PIN2,Password,Card,Privilege,Valid,Name" },
            { "template", "Size,PIN,FingerID,Valid,Template" },
            { "routelog", "LogId,PIN,TagId,PatrolId,Time,Reserved1,Reserved2,Reserved3,Direction,VerifyMode" },
            { "transaction", "PIN,Time,Event" },
            { "routetag", "TagId,Name" },
            { "event", "Time,Event" },
        };

        /// <summary>
        /// Connects the Device Operations screen with the communication password given.
        /// </summary>
        public static void Connect(Form screen, string commKey)
        {
            Get<TextBox>(screen, "TexUSBCon").Text = "protocol=USB,passwd=" + commKey;
            Click(screen, "btnConnect");
        }

        /// <summary>
        /// Runs sql in the SQLite file with the sqlite3 program; its output, a row a line.
        /// </summary>
        public static string Sqlite(string file, string sql)
        {
            ProcessStartInfo Info = new ProcessStartInfo("sqlite3", "\"" + file + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            using (Process Sqlite3 = Process.Start(Info))
            {
                Sqlite3.StandardInput.Write(sql);
                Sqlite3.StandardInput.Close();
                string Output = Sqlite3.StandardOutput.ReadToEnd();
                Sqlite3.WaitForExit();
                return Output.Trim();
            }
        }
    }
}
