// Stand-ins for the database providers that PT100 names and that cannot run here: MS Access (Jet
// through OleDb) becomes SQLite through Mono.Data.Sqlite, and MS SQL Server and Oracle become a
// local PostgreSQL server through Npgsql. stubs/App.config registers them under the names "MS
// Access", "MS SQL Server" and "Oracle"; each one turns the real provider's settings into its own.
using System;
using System.Data.Common;
using Npgsql;

namespace StandIns
{
    public sealed class AccessFactory : DbProviderFactory
    {
        public static readonly AccessFactory Instance = new AccessFactory();

        public override DbConnection CreateConnection()
        {
            return DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new AccessSettings();
        }

        /// <summary>
        /// Keeps the Jet file, with slashes for backslashes; a missing file is an error, as with
        /// Jet. The Jet provider name and password have no SQLite counterpart.
        /// </summary>
        private sealed class AccessSettings : DbConnectionStringBuilder
        {
            public override object this[string keyword]
            {
                get { return base[keyword]; }
                set
                {
                    if (keyword == "Data Source")
                    {
                        base["Data Source"] = value.ToString().Replace('\\', '/');
                        base["FailIfMissing"] = "True";
                    }
                }
            }
        }
    }

    public sealed class PostgresFactory : DbProviderFactory
    {
        public static readonly PostgresFactory Instance = new PostgresFactory();

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new ServerSettings();
        }

        /// <summary>
        /// SQL Server's "host,port" and Oracle's "host:port/service" data source become Host, Port
        /// and Database; Windows authentication is the OS user over the local socket.
        /// </summary>
        private sealed class ServerSettings : DbConnectionStringBuilder
        {
            public override object this[string keyword]
            {
                get { return base[keyword]; }
                set
                {
                    string Text = value.ToString();
                    switch (keyword)
                    {
                        case "Data Source":
                            int Slash = Text.IndexOf('/');
                            if (Slash >= 0)
                            {
                                base["Database"] = Text.Substring(Slash + 1);
                                Text = Text.Substring(0, Slash);
                            }
                            string[] HostAndPort = Text.Split(',', ':');
                            base["Host"] = HostAndPort[0];
                            if (HostAndPort.Length > 1 && HostAndPort[1] != "")
                            {
                                base["Port"] = HostAndPort[1];
                            }
                            break;
                        case "Initial Catalog":
                            base["Database"] = Text;
                            break;
                        case "Integrated Security":
                            base["Host"] = "/var/run/postgresql";
                            base["Username"] = Environment.UserName;
                            break;
                        case "User ID":
                            base["Username"] = Text;
                            break;
                        case "Password":
                            base["Password"] = Text;
                            break;
                    }
                }
            }
        }
    }
}
