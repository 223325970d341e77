/*
 * Keeps the database connection settings in a Settings.ini file in the program's base directory;
 * the file is read into a dictionary and written back whole. Each Save method sets only the keys
 * of one database type through SaveSettings, which first reads the current file. Keys saved
 * earlier for another type therefore stay in the file. GetSetting turns a missing key into "",
 * which the readers treat as unset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using eTimeTrackLiteLibrary.Data.Common;

namespace eTimeTrackLiteLibrary.Manage
{
    /// <summary>
    /// The settings live in one plain file beside the program, a "Key=Value" line each.
    /// </summary>
    public static class SettingsManagement
    {
        /// <summary>
        /// The tests build the same path, so deleting it there leaves nothing saved.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        /// <summary>
        /// With nothing saved, the type is "MS Access" and every other value is empty.
        /// IsPasswordProtected is the Access "password protected" flag.
        /// </summary>
        public static void GetDBSettings(ref string DBType, ref string DBServer, ref string DBName, ref string AuthType, ref bool IsPasswordProtected, ref string DBUserName, ref string Password, ref string DBPort, ref string Service, ref ErrorObj objErr)
        {
            try
            {
                Dictionary<string, string> Settings = ReadSettings();
                DBType = GetSetting(Settings, "DBType");
                if (DBType == "")
                {
                    DBType = "MS Access";
                }
                DBServer = GetSetting(Settings, "DBServer");
                DBName = GetSetting(Settings, "DBName");
                AuthType = GetSetting(Settings, "AuthType");
                // Only the exact text "True", as bool.ToString writes it, reads as true. "true" or
                // a missing key gives false.
                IsPasswordProtected = GetSetting(Settings, "IsPasswordProtected") == "True";
                DBUserName = GetSetting(Settings, "DBUserName");
                Password = GetSetting(Settings, "Password");
                DBPort = GetSetting(Settings, "DBPort");
                Service = GetSetting(Settings, "Service");
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        public static void SaveDBSettings(string DBType, string DBName, string IsPasswordProtected, string Password, ref ErrorObj objErr)
        {
            SaveSettings(ref objErr, "DBType", DBType, "DBName", DBName, "IsPasswordProtected", IsPasswordProtected, "Password", Password);
        }

        public static void SaveSqlDBSettings(string DBType, string DBServer, string DBName, string AuthType, string DBUserName, string Password, ref ErrorObj objErr)
        {
            SaveSettings(ref objErr, "DBType", DBType, "DBServer", DBServer, "DBName", DBName, "AuthType", AuthType, "DBUserName", DBUserName, "Password", Password);
        }

        public static void SaveOracleDBSettings(string DBType, string DBServer, string DBUserName, string Password, string DBPort, string Service, ref ErrorObj objErr)
        {
            SaveSettings(ref objErr, "DBType", DBType, "DBServer", DBServer, "DBUserName", DBUserName, "Password", Password, "DBPort", DBPort, "Service", Service);
        }

        /// <summary>
        /// Sets the given keys and writes the file back with every other key kept.
        /// </summary>
        private static void SaveSettings(ref ErrorObj objErr, params string[] KeysAndValues)
        {
            try
            {
                Dictionary<string, string> Settings = ReadSettings();
                // KeysAndValues must alternate key and value. An odd count throws at i + 1, and
                // the catch reports it.
                for (int i = 0; i < KeysAndValues.Length; i += 2)
                {
                    Settings[KeysAndValues[i]] = KeysAndValues[i + 1];
                }
                List<string> Lines = new List<string>();
                foreach (KeyValuePair<string, string> Setting in Settings)
                {
                    Lines.Add(Setting.Key + "=" + Setting.Value);
                }
                // The whole file is replaced, with one Key=Value line per entry.
                File.WriteAllLines(SettingsFile, Lines);
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        internal static Dictionary<string, string> ReadSettings()
        {
            Dictionary<string, string> Settings = new Dictionary<string, string>();
            // A missing file yields an empty dictionary, so every setting reads as "".
            if (File.Exists(SettingsFile))
            {
                foreach (string Line in File.ReadAllLines(SettingsFile))
                {
                    // The split is at the first '=', so a value may itself contain '='. Keys and
                    // values are not trimmed.
                    int Separator = Line.IndexOf('=');
                    // A line with no '=', or one that starts with '=', is ignored. A key repeated
                    // later in the file overwrites the earlier value.
                    if (Separator > 0)
                    {
                        Settings[Line.Substring(0, Separator)] = Line.Substring(Separator + 1);
                    }
                }
            }
            return Settings;
        }

        internal static string GetSetting(Dictionary<string, string> Settings, string Key)
        {
            string Value;
            return Settings.TryGetValue(Key, out Value) ? Value : "";
        }
    }
}
