/*
 * Backs a SQL Server connection dialog. Its bindable properties read and write a wrapped
 * connection-property set through the nested ControlProperties adapter, which maps server,
 * credentials and database to SqlClient, OLE DB or ODBC key names. Setters raise changing and
 * changed notifications, and they cascade: picking a new server clears the database list, which in
 * turn clears the selected database. Servers are listed with SqlDataSourceEnumerator and databases
 * by queries against master, over connections from GetBasicConnection that carry only server and
 * credentials. A connection test and database creation can run on a thread-pool thread, guarded by
 * IsBusy and reported through the OnConnectionTestCompleted and OnCreateDatabase events.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
namespace PrilaRio.SoftwareProtection.DataConnection
{

    internal class SqlConnectionViewModel : NotifyPropertyChanged
    {

        #region Instance variables
        private bool _IsBusy = false;
        private string _BusyText = "";
        private List<string> _Servers = null;
        private List<string> _Databases = null;
        /// <summary>
        /// Parameterized query returning a single int, 1 when sys.databases has a row with the
        /// given name and 0 otherwise; CheckForDatabase runs it and compares the scalar with 1.
        /// </summary>
        private const string SqlDatabaseCheck = "IF EXISTS (SELECT name FROM sys.databases WHERE name = @name) SELECT 1 AS Result ELSE SELECT 0 AS Result";
        /// <summary>
        /// Assigned only by Initialize. Every connection-related property reads through it, so
        /// Initialize must run before any of them; both constructors ensure this.
        /// </summary>
        private ControlProperties _controlProperties = null;
        #endregion

        #region Constructors
        public SqlConnectionViewModel() :
            this(new SqlConnectionProperties())
        { }

        /// <summary>
        /// Initialize comes first because the two assignments below go through setters that read
        /// Properties.
        /// </summary>
        public SqlConnectionViewModel(IDataConnectionProperties connectionProperties)
        {
            Initialize(connectionProperties);

            // Order matters here. If Windows authentication was off, the next assignment clears
            // user name and password and turns SavePassword back off. If it was already on, that
            // setter returns early and SavePassword stays true.
            SavePassword = true;
            WindowsAuthentication = true;
        }
        #endregion

        #region Initialization methods
        /// <summary>
        /// Throws on null. It can be called again to switch to another property set, but it raises
        /// no change notifications, so bound views keep showing the old values until they re-read.
        /// </summary>
        public void Initialize(IDataConnectionProperties connectionProperties)
        {
            if (connectionProperties == null)
                throw new ArgumentNullException("connectionProperties");

            _controlProperties = new ControlProperties(connectionProperties);

        }

        #endregion

        #region User Interface Properties
        /// <summary>
        /// Used as a re-entry guard by TestConnectionAsync and CreateDatabaseAsync. The setter
        /// raises notifications even when the value does not change.
        /// </summary>
        public bool IsBusy
        {
            get { return this._IsBusy; }
            set
            {
                RaisePropertyChanging("IsBusy");
                this._IsBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        public string BusyText
        {
            get { return this._BusyText; }
            set
            {
                RaisePropertyChanging("BusyText");
                this._BusyText = value;
                RaisePropertyChanged("BusyText");
            }
        }

        public bool WindowsAuthentication
        {
            get
            {
                return Properties.UseWindowsAuthentication;
            }
            set
            {
                // The early return keeps notifications from firing for no change. The constructor
                // relies on it to leave SavePassword alone when Windows authentication is already
                // on.
                if (Properties.UseWindowsAuthentication == value)
                    return;

                RaisePropertyChanging("WindowsAuthentication");
                Properties.UseWindowsAuthentication = value;

                // Going to Windows authentication clears the credentials through their own
                // setters, and each raises its own notifications. Going back leaves them empty
                // until they are re-entered.
                if (value)
                {
                    Username = null;
                    Password = null;
                    SavePassword = false;
                }
                RaisePropertyChanged("WindowsAuthentication");
            }
        }

        public string Username
        {
            get
            {
                return Properties.UserName;
            }
            set
            {
                if (Properties.UserName == value)
                    return;

                RaisePropertyChanging("Username");
                Properties.UserName = value;
                RaisePropertyChanged("Username");
            }
        }

        public string Password
        {
            get
            {
                return Properties.Password;
            }
            set
            {
                if (Properties.Password == value)
                    return;

                RaisePropertyChanging("Password");
                Properties.Password = value;
                RaisePropertyChanged("Password");
            }
        }

        public bool SavePassword
        {
            get
            {
                return Properties.SavePassword;
            }
            set
            {
                if (Properties.SavePassword == value)
                    return;

                RaisePropertyChanging("SavePassword");
                Properties.SavePassword = value;
                RaisePropertyChanged("SavePassword");
            }
        }

        /// <summary>
        /// Reads and writes the builder of the wrapped set directly. Assigning it raises a
        /// notification only for ConnectionString, not for the server, credential or database
        /// properties.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return Properties.ConnectionStringBuilder.ConnectionString;
            }
            set
            {
                if (Properties.ConnectionStringBuilder.ConnectionString == value)
                    return;

                RaisePropertyChanging("ConnectionString");
                Properties.ConnectionStringBuilder.ConnectionString = value;
                RaisePropertyChanged("ConnectionString");
            }
        }

        /// <summary>
        /// Holds whatever list the caller assigns, for example the result of EnumerateServers. No
        /// equality check is made, so every assignment notifies.
        /// </summary>
        public List<string> Servers
        {
            get
            {
                return this._Servers;
            }
            set
            {
                RaisePropertyChanging("Servers");
                this._Servers = value;
                RaisePropertyChanged("Servers");
            }
        }

        public string SelectedServer
        {
            get
            {
                return Properties.ServerName;
            }
            set
            {
                if (Properties.ServerName == value)
                    return;

                RaisePropertyChanging("SelectedServer");
                Properties.ServerName = value;
                // Assigning null through the Databases setter also clears SelectedDatabase, so a
                // database picked on the old server is never kept with a new one.
                Databases = null;
                RaisePropertyChanged("SelectedServer");
            }
        }
        #endregion

        #region ConnectionString properties/methods
        /// <summary>
        /// Asks SqlDataSourceEnumerator for the visible instances. Any exception gives an empty
        /// list rather than an error. The result is returned, not stored in Servers.
        /// </summary>
        public List<string> EnumerateServers()
        {
            DataTable dataSources = null;

            try
            {
                dataSources = SqlDataSourceEnumerator.Instance.GetDataSources();
            }
            catch
            {
                // An empty table makes the loop below run zero times.
                dataSources = new DataTable();
                dataSources.Locale = System.Globalization.CultureInfo.InvariantCulture;
            }

            List<string> SqlInstances = new List<string>();
            foreach (DataRow row in dataSources.Rows)
            {
                string serverName = row["ServerName"].ToString();
                string instanceName = row["InstanceName"].ToString();

                // A default instance yields just the server name. Server "SRV" with instance
                // "INST" yields "SRV\INST".
                if (string.IsNullOrEmpty(instanceName))
                    SqlInstances.Add(serverName);
                else
                    SqlInstances.Add(serverName + "\\" + instanceName);
            }
            SqlInstances.Sort();
            return SqlInstances;
        }

        #endregion

        #region Database properties/methods
        public string SelectedDatabase
        {
            get
            {
                return Properties.DatabaseName;
            }
            set
            {
                if (Properties.DatabaseName == value)
                    return;

                RaisePropertyChanging("SelectedDatabase");
                Properties.DatabaseName = value;
                RaisePropertyChanged("SelectedDatabase");
            }
        }

        public List<string> Databases
        {
            get
            {
                return this._Databases;
            }
            set
            {
                RaisePropertyChanging("Databases");
                this._Databases = value;
                // Any assignment, even of the same list or null, drops the selected database. The
                // check skips the setter call when nothing is selected.
                if (!string.IsNullOrEmpty(SelectedDatabase))
                    SelectedDatabase = null;
                RaisePropertyChanged("Databases");
            }
        }

        /// <summary>
        /// Returns sorted database names on the selected server, or an empty list if no server is
        /// selected or any step fails.
        /// </summary>
        private List<string> EnumerateDatabases()
        {
            List<string> databases = new List<string>();

            if (!string.IsNullOrEmpty(SelectedServer))
            {
                DataTable dbList = null;
                System.Data.IDataReader rdr = null;
                System.Data.IDbConnection conn = null;

                try
                {
                    conn = Properties.GetBasicConnection();
                    IDbCommand sqlCommand = conn.CreateCommand();
                    // The CASE yields an int, 1 for the two editions it names and 0 otherwise,
                    // which is why the cast of ExecuteScalar below works.
                    sqlCommand.CommandText = "SELECT CASE WHEN SERVERPROPERTY(N'EDITION') = 'SQL Data Services' OR SERVERPROPERTY(N'EDITION') = 'SQL Azure' THEN 1 ELSE 0 END";
                    conn.Open();
                    int Azure = (int)sqlCommand.ExecuteScalar();
                    // For those editions every name in sysdatabases is listed. Otherwise the list
                    // is narrowed to databases the login can access via HAS_DBACCESS.
                    if (Azure == 1)
                        sqlCommand.CommandText = "SELECT name FROM master.dbo.sysdatabases ORDER BY name";
                    else
                        sqlCommand.CommandText = "SELECT name FROM master.dbo.sysdatabases WHERE HAS_DBACCESS(name) = 1 ORDER BY name";

                    rdr = sqlCommand.ExecuteReader();

                    dbList = new DataTable();
                    dbList.Locale = System.Globalization.CultureInfo.CurrentCulture;
                    dbList.Load(rdr);
                }
                catch
                {
                    // Any failure while connecting or querying gives an empty table, so the method
                    // returns an empty list.
                    dbList = new DataTable();
                    dbList.Locale = System.Globalization.CultureInfo.InvariantCulture;
                }
                finally
                {
                    // The reader is disposed before the connection it reads from, and both are
                    // disposed on success and on failure.
                    if (rdr != null)
                        rdr.Dispose();
                    if (conn != null)
                        conn.Dispose();
                }

                foreach (System.Data.DataRow row in dbList.Rows)
                    databases.Add(row["name"].ToString());

                databases.Sort();
            }
            return databases;
        }

        /// <summary>
        /// Returns false when GetConnection yields no SqlConnection. Exceptions from opening the
        /// connection or running the query reach the caller.
        /// </summary>
        private bool CheckForDatabase(string Database)
        {
            using (SqlConnection conn = GetConnection())
            {
                if (conn == null)
                    return false;

                conn.Open();
                using (SqlCommand command = new SqlCommand(SqlDatabaseCheck, conn))
                {
                    // A null name is sent as DBNull. It matches no row, so the query returns 0 and
                    // the method returns false.
                    command.Parameters.AddWithValue("@name", (object)Database ?? DBNull.Value);
                    if ((int)command.ExecuteScalar() == 1)
                        return true;
                }
            }
            return false;
        }

        public SqlConnection GetConnection()
        {
            return Properties.GetBasicConnection() as SqlConnection;
        }

        #endregion

        #region Async calls

        public delegate void AsyncMethod();
        public delegate ConnectionTestArgs AsyncCreateDatabase();
        public delegate List<string> AsyncEnumerate();
        /// <summary>
        /// Its signature matches TestConnection, so TestConnectionAsync can wrap that method and
        /// run it with BeginInvoke.
        /// </summary>
        public delegate ConnectionTestResult AsyncTestConnection(out string Message);

        /// <summary>
        /// Runs the same steps as CreateDatabase on a thread-pool thread. Instead of returning a
        /// status, it reports every outcome in one ConnectionTestArgs passed to OnCreateDatabase.
        /// </summary>
        private void CreateDatabaseAsync()
        {
            if (IsBusy)
                return;

            // The busy text is set before the flag, so a view reacting to IsBusy already has the
            // text.
            BusyText = "Creating Database";
            IsBusy = true;
            AsyncCreateDatabase del = delegate()
            {
                ConnectionTestArgs results = null;
                string Database = Properties.DatabaseName;
                Properties.DatabaseName = "";
                string Message;
                ConnectionTestResult ret = Properties.TestConnection(out Message);
                if (ret == ConnectionTestResult.Failed)
                    results = new ConnectionTestArgs()
                    {
                        Caption = "Create Database",
                        Title = "Unable to connect to SQL server.",
                        Result = ret,
                        Message = Message
                    };
                else if (ret == ConnectionTestResult.Successful)
                {
                    // This outer try also catches failures inside CheckForDatabase, such as the
                    // connection failing to open, and reports them as "Unable to create database".
                    try
                    {
                    // A database that already exists is reported with the same title and result as
                    // one just created.
                    if (CheckForDatabase(Database))
                        results = new ConnectionTestArgs()
                        {
                            Caption = "Create Database",
                            Title = "Database created successfully.",
                            Result = ret,
                            Message = Message
                        };
                    else
                    {
                        try
                        {
                            using (SqlConnection conn = Properties.GetBasicConnection() as SqlConnection)
                            {
                                if (conn != null)
                                {
                                    conn.Open();
                                    // The name goes inside brackets with each "]" doubled, so
                                    // "a]b" becomes CREATE DATABASE [a]]b]. A null name becomes an
                                    // empty identifier.
                                    using (SqlCommand command = new SqlCommand(string.Format("CREATE DATABASE [{0}]", (Database ?? "").Replace("]", "]]")), conn))
                                    {
                                        command.ExecuteNonQuery();

                                        results = new ConnectionTestArgs()
                                        {
                                            Caption = "Create Database",
                                            Title = "Database created successfully.",
                                            Result = ret,
                                            Message = Message
                                        };
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            results = new ConnectionTestArgs()
                            {
                                Caption = "Create Database",
                                Title = "Unable to create database",
                                Result = ConnectionTestResult.Failed,
                                Message = ex.Message
                            };
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        results = new ConnectionTestArgs()
                        {
                            Caption = "Create Database",
                            Title = "Unable to create database",
                            Result = ConnectionTestResult.Failed,
                            Message = ex.Message
                        };
                    }
                }
                // Restores the saved name. The DatabaseName setter trims it, and a blank value
                // resets the key instead.
                Properties.DatabaseName = Database;
                return results;
            };
            // The callback runs on the worker thread after the delegate finishes. It clears the
            // busy state and raises OnCreateDatabase there, so handlers that touch UI must marshal
            // to their own thread.
            del.BeginInvoke(delegate(IAsyncResult lAsyncResult)
            {
                ConnectionTestArgs results = del.EndInvoke(lAsyncResult);
                IsBusy = false;
                BusyText = "";
                if (OnCreateDatabase != null)
                    OnCreateDatabase(this, results);
            }, null);
        }

        /// <summary>
        /// Returns true when the database already exists or is created. OnCreateDatabase is raised
        /// when the connection fails, when the database already exists and when creation throws,
        /// but not after a successful CREATE, where only the return value reports success.
        /// </summary>
        public bool CreateDatabase()
        {
            bool Status = false;
            string Database = Properties.DatabaseName;
            Properties.DatabaseName = "";
            string Message;
            ConnectionTestResult ret = Properties.TestConnection(out Message);
            if (ret == ConnectionTestResult.Failed)
            {
                if (OnCreateDatabase != null)
                {
                    ConnectionTestArgs results = new ConnectionTestArgs()
                    {
                        Caption = "Create Database",
                        Title = "Unable to connect to SQL server.",
                        Result = ret,
                        Message = Message
                    };
                    OnCreateDatabase(this, results);
                }
            }
            else if (ret == ConnectionTestResult.Successful)
            {
                // CheckForDatabase sits outside the try below, so its exceptions reach this
                // method's caller.
                if (CheckForDatabase(Database))
                {
                    Status = true;
                    if (OnCreateDatabase != null)
                    {
                        ConnectionTestArgs results = new ConnectionTestArgs()
                        {
                            Caption = "Create Database",
                            Title = "Database created successfully.",
                            Result = ret,
                            Message = Message
                        };
                        OnCreateDatabase(this, results);
                    }
                }
                else
                {
                    try
                    {
                        using (SqlConnection conn = Properties.GetBasicConnection() as SqlConnection)
                        {
                            if (conn != null)
                            {
                                conn.Open();
                                // Same bracket quoting as in CreateDatabaseAsync: "a]b" becomes
                                // [a]]b].
                                using (SqlCommand command = new SqlCommand(string.Format("CREATE DATABASE [{0}]", (Database ?? "").Replace("]", "]]")), conn))
                                {
                                    command.ExecuteNonQuery();

                                    Status = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (OnCreateDatabase != null)
                        {
                            ConnectionTestArgs results = new ConnectionTestArgs()
                            {
                                Caption = "Create Database",
                                Title = "Unable to create database",
                                Result = ConnectionTestResult.Failed,
                                Message = ex.Message
                            };
                            OnCreateDatabase(this, results);
                        }
                    }
                }
            }

            // Restored through the trimming setter, as in the asynchronous path.
            Properties.DatabaseName = Database;
            return Status;
        }

        /// <summary>
        /// Runs synchronously. A failure is never thrown; it comes back as
        /// ConnectionTestResult.Failed with the exception message.
        /// </summary>
        public ConnectionTestResult TestConnection(out string message)
        {
            return Properties.TestConnection(out message);
        }

        public event EventHandler<ConnectionTestArgs> OnConnectionTestCompleted;
        public event EventHandler<ConnectionTestArgs> OnCreateDatabase;
        /// <summary>
        /// Returns at once if any asynchronous operation is running. Otherwise it runs
        /// TestConnection on a thread-pool thread and raises OnConnectionTestCompleted from that
        /// thread when it finishes.
        /// </summary>
        public void TestConnectionAsync()
        {
            if (IsBusy)
                return;

            BusyText = "Testing connection";
            IsBusy = true;
            string message;
            AsyncTestConnection del = new AsyncTestConnection(TestConnection);
            // The message variable passed here is not filled by BeginInvoke. Its value comes from
            // EndInvoke in the callback.
            del.BeginInvoke(out message, delegate(IAsyncResult lAsyncResult)
            {
                ConnectionTestResult results = del.EndInvoke(out message, lAsyncResult);
                IsBusy = false;
                BusyText = "";
                if (OnConnectionTestCompleted != null)
                {
                    ConnectionTestArgs v = new ConnectionTestArgs
                    {
                        Caption = "Test results",
                        Title = "Test results",
                        Result = results,
                        Message = message
                    };

                    OnConnectionTestCompleted(this, v);
                }
            }, null);
        }

        #endregion

        #region Connection String Builder Properties
        /// <summary>
        /// The adapter created by Initialize; null until Initialize has run.
        /// </summary>
        private ControlProperties Properties
        {
            get
            {
                return this._controlProperties;
            }
        }

        /// <summary>
        /// Adapter that maps the view model's fields to provider-specific keys of the wrapped
        /// property set, choosing key names by checking its runtime type against the SqlClient, OLE
        /// DB and ODBC property classes.
        /// </summary>
        private class ControlProperties
        {
            private IDataConnectionProperties _properties;

            public ControlProperties(IDataConnectionProperties properties)
            {
                _properties = properties;
            }

            /// <summary>
            /// Returns a value only when the set is an OleDBSqlConnectionProperties; any other type
            /// gives null.
            /// </summary>
            public string Provider
            {
                get
                {
                    if (_properties is OleDBSqlConnectionProperties)
                        return _properties["Provider"] as string;

                    return null;
                }
            }

            public string ServerName
            {
                get
                {
                    return _properties[ServerNameProperty] as string;
                }
                set
                {
                    // The value is trimmed before it is stored. Null, empty or whitespace-only
                    // input resets the key rather than storing an empty string.
                    if ((value != null) && (value.Trim().Length > 0))
                        _properties[ServerNameProperty] = value.Trim();
                    else
                        _properties.Reset(ServerNameProperty);
                }
            }

            public bool UserInstance
            {
                get
                {
                    // The && stops the "User Instance" key from being read or cast for anything
                    // but SqlConnectionProperties.
                    return (_properties is SqlConnectionProperties) && (bool)_properties["User Instance"];
                }
            }

            /// <summary>
            /// SqlClient stores a bool. OLE DB counts only "SSPI" and ODBC only "Yes", both
            /// compared case-insensitively. A missing key or another type reads as false.
            /// </summary>
            public bool UseWindowsAuthentication
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return (bool)_properties["Integrated Security"];
                    if (_properties is OleDBConnectionProperties)
                        return (_properties.Contains("Integrated Security") && _properties["Integrated Security"] is string && (_properties["Integrated Security"] as string).Equals("SSPI", StringComparison.OrdinalIgnoreCase));
                    if (_properties is OdbcConnectionProperties)
                        return (_properties.Contains("Trusted_Connection") && _properties["Trusted_Connection"] is string && (_properties["Trusted_Connection"] as string).Equals("Yes", StringComparison.OrdinalIgnoreCase));

                    return false;
                }
                // Each type check is independent. Turning the setting off resets the key for
                // SqlClient and OLE DB but removes it for ODBC.
                set
                {
                    if (_properties is SqlConnectionProperties)
                    {
                        if (value)
                            _properties["Integrated Security"] = value;
                        else
                            _properties.Reset("Integrated Security");
                    }

                    if (_properties is OleDBConnectionProperties)
                    {
                        if (value)
                            _properties["Integrated Security"] = "SSPI";
                        else
                            _properties.Reset("Integrated Security");
                    }

                    if (_properties is OdbcConnectionProperties)
                    {
                        if (value)
                            _properties["Trusted_Connection"] = "Yes";
                        else
                            _properties.Remove("Trusted_Connection");
                    }
                }
            }

            public string UserName
            {
                get
                {
                    return _properties[UserNameProperty] as string;
                }
                set
                {
                    if ((value != null) && (value.Trim().Length > 0))
                        _properties[UserNameProperty] = value.Trim();
                    else
                        _properties.Reset(UserNameProperty);
                }
            }

            public string Password
            {
                get
                {
                    return _properties[PasswordProperty] as string;
                }
                set
                {
                    // Unlike the other string setters, the password is not trimmed, so leading and
                    // trailing spaces are kept. Only null or empty resets it.
                    if ((value != null) && (value.Length > 0))
                        _properties[PasswordProperty] = value;
                    else
                        _properties.Reset(PasswordProperty);
                }
            }

            public bool SavePassword
            {
                get
                {
                    // ODBC always reads as false, but the setter below still writes "Persist
                    // Security Info" for every type.
                    if (_properties is OdbcConnectionProperties)
                        return false;

                    return (bool)_properties["Persist Security Info"];
                }
                set
                {
                    if (value)
                        _properties["Persist Security Info"] = value;
                    else
                        _properties.Reset("Persist Security Info");
                }
            }

            public string DatabaseName
            {
                get
                {
                    return _properties[DatabaseNameProperty] as string;
                }
                set
                {
                    if ((value != null) && (value.Trim().Length > 0))
                        _properties[DatabaseNameProperty] = value.Trim();
                    else
                        _properties.Reset(DatabaseNameProperty);
                }
            }

            public string DatabaseFile
            {
                get
                {
                    return _properties[DatabaseFileProperty] as string;
                }
                set
                {
                    if ((value != null) && (value.Trim().Length > 0))
                        _properties[DatabaseFileProperty] = value.Trim();
                    else
                        _properties.Reset(DatabaseFileProperty);
                }
            }

            /// <summary>
            /// Another name for DatabaseName, reading and writing the same key.
            /// </summary>
            public string LogicalDatabaseName
            {
                get
                {
                    return DatabaseName;
                }
                set
                {
                    DatabaseName = value;
                }
            }

            /// <summary>
            /// Builds a connection string with only server, optional user instance and
            /// authentication. It omits the database, so the connection uses the login's default
            /// database, which CheckForDatabase and the database listing rely on.
            /// </summary>
            public IDbConnection GetBasicConnection()
            {
                IDbConnection conn = null;

                string settings = string.Empty;

                if ((_properties is SqlConnectionProperties) || (_properties is OleDBConnectionProperties))
                {
                    if (_properties is OleDBConnectionProperties)
                        settings += "Provider=" + _properties["Provider"].ToString() + ";";

                    // Values are single-quoted with inner quotes doubled, so server a'b becomes
                    // Data Source='a''b'. The same rule applies to user name and password.
                    settings += "Data Source='" + ServerName.Replace("'", "''") + "';";

                    if (UserInstance)
                        settings += "User Instance=true;";

                    if (UseWindowsAuthentication)
                    {
                        // The stored value is copied as is: a true bool gives "Integrated
                        // Security=True" for SqlClient, and OLE DB gives "SSPI".
                        settings += "Integrated Security=" + _properties["Integrated Security"].ToString() + ";";
                    }
                    else
                    {
                        settings += "User ID='" + UserName.Replace("'", "''") + "';";
                        settings += "Password='" + Password.Replace("'", "''") + "';";
                    }

                    // Pooling is off, so disposing a connection closes it instead of returning it
                    // to the pool.
                    if (_properties is SqlConnectionProperties)
                        settings += "Pooling=False;";
                }

                if (_properties is OdbcConnectionProperties)
                {
                    settings += "DRIVER={SQL Server};";
                    // ODBC values are wrapped in braces with each "}" doubled, so a}b becomes
                    // SERVER={a}}b}.
                    settings += "SERVER={" + ServerName.Replace("}", "}}") + "};";

                    if (UseWindowsAuthentication)
                    {
                        settings += "Trusted_Connection=Yes;";
                    }
                    else
                    {
                        settings += "UID={" + UserName.Replace("}", "}}") + "};";
                        settings += "PWD={" + Password.Replace("}", "}}") + "};";
                    }
                }

                // Only a SqlConnectionProperties set yields a connection. For the other types the
                // built string goes unused and null is returned; CheckForDatabase and
                // CreateDatabase check for that null.
                if (_properties is SqlConnectionProperties)
                    conn = new SqlConnection(settings) as IDbConnection;

                return conn;
            }

            /// <summary>
            /// This helper and the key-name helpers after it return null when the set is none of
            /// the three known types.
            /// </summary>
            private string ServerNameProperty
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return "Data Source";

                    if (_properties is OleDBConnectionProperties)
                        return "Data Source";

                    if (_properties is OdbcConnectionProperties)
                        return "SERVER";

                    return null;
                }
            }

            private string UserNameProperty
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return "User ID";

                    if (_properties is OleDBConnectionProperties)
                        return "User ID";

                    if (_properties is OdbcConnectionProperties)
                        return "UID";

                    return null;
                }
            }

            private string PasswordProperty
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return "Password";

                    if (_properties is OleDBConnectionProperties)
                        return "Password";

                    if (_properties is OdbcConnectionProperties)
                        return "PWD";

                    return null;
                }
            }

            private string DatabaseNameProperty
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return "Initial Catalog";

                    if (_properties is OleDBConnectionProperties)
                        return "Initial Catalog";

                    if (_properties is OdbcConnectionProperties)
                        return "DATABASE";

                    return null;
                }
            }

            /// <summary>
            /// This is the one key whose name differs across all three providers.
            /// </summary>
            private string DatabaseFileProperty
            {
                get
                {
                    if (_properties is SqlConnectionProperties)
                        return "AttachDbFilename";

                    if (_properties is OleDBConnectionProperties)
                        return "Initial File Name";

                    if (_properties is OdbcConnectionProperties)
                        return "AttachDBFileName";

                    return null;
                }
            }

            /// <summary>
            /// Null unless the set is an AdoDotNetConnectionProperties.
            /// </summary>
            public System.Data.Common.DbConnectionStringBuilder ConnectionStringBuilder
            {
                get
                {
                    if (_properties is AdoDotNetConnectionProperties)
                        return (_properties as AdoDotNetConnectionProperties).ConnectionStringBuilder;

                    return null;
                }
            }

            /// <summary>
            /// Turns any exception from Test into a Failed result carrying the exception message.
            /// Success always carries the fixed text below.
            /// </summary>
            public ConnectionTestResult TestConnection(out string Message)
            {
                try
                {

                    _properties.Test();
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                    return ConnectionTestResult.Failed;
                }

                Message = "Test connection succeeded.";
                return ConnectionTestResult.Successful;
            }
        }

        #endregion
    }
}
