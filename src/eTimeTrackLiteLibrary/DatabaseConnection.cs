using System;
using System.Data;
using System.Data.Common;
using System.IO;
using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Manage;

namespace eTimeTrackLiteLibrary
{
    /// <summary>
    /// Keeps one open connection to the database that the saved settings name. The provider is the
    /// one registered under the database type ("MS Access", "MS SQL Server" or "Oracle"), and the
    /// connection settings are that provider's own.
    /// </summary>
    public static class DatabaseConnection
    {
        private static DbConnection Connection;
        private static string ConnectionType;

        /// <summary>
        /// Closes and forgets the connection, so the next call reads the settings again.
        /// </summary>
        public static void UnloadDB(bool Reload)
        {
            if (Connection != null)
            {
                Connection.Close();
                Connection = null;
            }
            if (Reload)
            {
                GetConnection();
            }
        }

        /// <summary>
        /// Opens the Access file given on the screen; "" when that works, else the provider's
        /// message. TestSqlDB and TestOracleDB do the same with their values.
        /// </summary>
        public static string TestDB(string Provider, string FilePath, bool IsPasswordProtected, string Password)
        {
            return Test(() => OpenAccess(Provider, FilePath, IsPasswordProtected, Password));
        }

        public static string TestSqlDB(string Provider, string DBServer, string DBName, string AuthType, string DBUserName, string Password)
        {
            return Test(() => OpenSql(Provider, DBServer, DBName, AuthType, DBUserName, Password));
        }

        public static string TestOracleDB(string Host, string DBUserName, string Password, string DBPort, string Service)
        {
            return Test(() => OpenOracle(Host, DBUserName, Password, DBPort, Service));
        }

        private static string Test(Func<DbConnection> OpenConnection)
        {
            try
            {
                OpenConnection().Close();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static DbConnection OpenAccess(string Provider, string FilePath, bool IsPasswordProtected, string Password)
        {
            return Open(Provider, "Provider", "Microsoft.Jet.OLEDB.4.0", "Data Source", FilePath, "Jet OLEDB:Database Password", IsPasswordProtected ? Password : null);
        }

        private static DbConnection OpenSql(string Provider, string DBServer, string DBName, string AuthType, string DBUserName, string Password)
        {
            if (AuthType == "Windows Authentication")
            {
                return Open(Provider, "Data Source", DBServer, "Initial Catalog", DBName, "Integrated Security", "True");
            }
            return Open(Provider, "Data Source", DBServer, "Initial Catalog", DBName, "User ID", DBUserName, "Password", Password);
        }

        private static DbConnection OpenOracle(string Host, string DBUserName, string Password, string DBPort, string Service)
        {
            return Open("Oracle", "Data Source", Host + ":" + DBPort + "/" + Service, "User ID", DBUserName, "Password", Password);
        }

        /// <summary>
        /// Opens a connection of the provider registered under DBType with the given settings; a
        /// null value leaves its key out.
        /// </summary>
        private static DbConnection Open(string DBType, params string[] KeysAndValues)
        {
            DbProviderFactory Factory = DbProviderFactories.GetFactory(DBType);
            DbConnectionStringBuilder Builder = Factory.CreateConnectionStringBuilder();
            for (int i = 0; i < KeysAndValues.Length; i += 2)
            {
                if (KeysAndValues[i + 1] != null)
                {
                    Builder[KeysAndValues[i]] = KeysAndValues[i + 1];
                }
            }
            DbConnection NewConnection = Factory.CreateConnection();
            NewConnection.ConnectionString = Builder.ConnectionString;
            NewConnection.Open();
            return NewConnection;
        }

        /// <summary>
        /// The open connection, made from the saved settings on first use. With no Access file
        /// saved, the file is eTimeTrackLite1.mdb in the program's folder.
        /// </summary>
        private static DbConnection GetConnection()
        {
            if (Connection == null)
            {
                ErrorObj objErr = new ErrorObj();
                string DBType = "", DBServer = "", DBName = "", AuthType = "", DBUserName = "", Password = "", DBPort = "", Service = "";
                bool IsPasswordProtected = false;
                SettingsManagement.GetDBSettings(ref DBType, ref DBServer, ref DBName, ref AuthType, ref IsPasswordProtected, ref DBUserName, ref Password, ref DBPort, ref Service, ref objErr);
                if (!string.IsNullOrEmpty(objErr.Message))
                {
                    throw new Exception(objErr.Message);
                }
                if (DBType == "MS SQL Server")
                {
                    Connection = OpenSql(DBType, DBServer, DBName, AuthType, DBUserName, Password);
                }
                else if (DBType == "Oracle")
                {
                    Connection = OpenOracle(DBServer, DBUserName, Password, DBPort, Service);
                }
                else
                {
                    if (string.IsNullOrEmpty(DBName))
                    {
                        DBName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eTimeTrackLite1.mdb");
                    }
                    Connection = OpenAccess(DBType, DBName, IsPasswordProtected, Password);
                }
                ConnectionType = DBType;
            }
            return Connection;
        }

        /// <summary>
        /// A command on the open connection. Sql marks each value as @Name; NamesAndValues gives
        /// the names and values in the order they stand in Sql (OleDb binds by position). Oracle
        /// takes :Name instead.
        /// </summary>
        private static DbCommand CreateCommand(string Sql, object[] NamesAndValues)
        {
            DbCommand Command = GetConnection().CreateCommand();
            string Marker = ConnectionType == "Oracle" ? ":" : "@";
            for (int i = 0; i < NamesAndValues.Length; i += 2)
            {
                DbParameter Parameter = Command.CreateParameter();
                Parameter.ParameterName = Marker + NamesAndValues[i];
                Parameter.Value = NamesAndValues[i + 1] ?? DBNull.Value;
                Command.Parameters.Add(Parameter);
                Sql = Sql.Replace("@" + NamesAndValues[i], Parameter.ParameterName);
            }
            Command.CommandText = Sql;
            return Command;
        }

        internal static int Execute(string Sql, params object[] NamesAndValues)
        {
            using (DbCommand Command = CreateCommand(Sql, NamesAndValues))
            {
                return Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The number the query answers, 0 when it answers none.
        /// </summary>
        internal static int GetNumber(string Sql, params object[] NamesAndValues)
        {
            using (DbCommand Command = CreateCommand(Sql, NamesAndValues))
            {
                object Value = Command.ExecuteScalar();
                return Value == null || Value == DBNull.Value ? 0 : Convert.ToInt32(Value);
            }
        }

        internal static DataTable GetTable(string Sql, params object[] NamesAndValues)
        {
            DataTable Table = new DataTable();
            using (DbCommand Command = CreateCommand(Sql, NamesAndValues))
            using (DbDataReader Reader = Command.ExecuteReader())
            {
                for (int i = 0; i < Reader.FieldCount; i++)
                {
                    Table.Columns.Add(Reader.GetName(i), Reader.GetFieldType(i));
                }
                object[] Values = new object[Reader.FieldCount];
                while (Reader.Read())
                {
                    Reader.GetValues(Values);
                    Table.Rows.Add(Values);
                }
            }
            return Table;
        }

        /// <summary>
        /// The next id of a table that has no auto-number: its largest id plus one.
        /// </summary>
        internal static int NextId(string Table, string Column)
        {
            return GetNumber("SELECT MAX(" + Column + ") FROM " + Table) + 1;
        }
    }
}
