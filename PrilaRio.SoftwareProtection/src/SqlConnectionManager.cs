using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace PrilaRio.SoftwareProtection
{
    internal sealed partial class SqlConnectionManager : ConnectionBase
    {
        public SqlConnectionManager() : this(new SqlConnectionProvider())
        {
        }

        public SqlConnectionManager(IConnectionProvider provider)
        {
            SetConnection(provider);
            SetEncrypt(true);
            SetIntegratedSecurity(true);
        }

        public void SetConnection(IConnectionProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(-1991110752));
            }
            connectionHolder = new ConnectionHolder(provider);
        }

        public bool GetEnabled()
        {
            return enabled;
        }

        public void SetEnabled(bool value)
        {
            OnPropertyChanging(StringDecoder.Decode(-1991110725));
            enabled = value;
            OnPropertyChanged(StringDecoder.Decode(-1991110725));
        }

        public string GetSelectedServer()
        {
            return selectedServer;
        }

        public void SetSelectedServer(string value)
        {
            OnPropertyChanging(StringDecoder.Decode(-1991110776));
            selectedServer = value;
            OnPropertyChanged(StringDecoder.Decode(-1991110776));
        }

        public bool GetIntegratedSecurity()
        {
            return GetConnectionHolder().GetIntegratedSecurity();
        }

        public void SetIntegratedSecurity(bool value)
        {
            if (GetConnectionHolder().GetIntegratedSecurity() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991110753));
            GetConnectionHolder().SetIntegratedSecurity(value);
            if (value)
            {
                SetUserName(null);
                SetPassword(null);
                SetEncrypt(false);
            }
            OnPropertyChanged(StringDecoder.Decode(-1991110753));
        }

        public string GetUserName()
        {
            return GetConnectionHolder().GetUserName();
        }

        public void SetUserName(string value)
        {
            if (GetConnectionHolder().GetUserName() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991111053));
            GetConnectionHolder().SetUserName(value);
            OnPropertyChanged(StringDecoder.Decode(-1991111053));
        }

        public string GetPassword()
        {
            return GetConnectionHolder().GetPassword();
        }

        public void SetPassword(string value)
        {
            if (GetConnectionHolder().GetPassword() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991110821));
            GetConnectionHolder().SetPassword(value);
            OnPropertyChanged(StringDecoder.Decode(-1991110821));
        }

        public bool GetEncrypt()
        {
            return GetConnectionHolder().GetEncrypt();
        }

        public void SetEncrypt(bool value)
        {
            if (GetConnectionHolder().GetEncrypt() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991111102));
            GetConnectionHolder().SetEncrypt(value);
            OnPropertyChanged(StringDecoder.Decode(-1991111102));
        }

        public string GetConnectionString()
        {
            return GetConnectionHolder().GetBuilder().ConnectionString;
        }

        public void SetConnectionString(string value)
        {
            if (GetConnectionHolder().GetBuilder().ConnectionString == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991111075));
            GetConnectionHolder().GetBuilder().ConnectionString = value;
            OnPropertyChanged(StringDecoder.Decode(-1991111075));
        }

        public List<string> GetServerList()
        {
            return serverList;
        }

        public void SetServerList(List<string> value)
        {
            OnPropertyChanging(StringDecoder.Decode(-1991111116));
            serverList = value;
            OnPropertyChanged(StringDecoder.Decode(-1991111116));
        }

        public string GetInstanceName()
        {
            return GetConnectionHolder().GetInstanceName();
        }

        public void SetInstanceName(string value)
        {
            if (GetConnectionHolder().GetInstanceName() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991111110));
            GetConnectionHolder().SetInstanceName(value);
            SetDatabases(null);
            OnPropertyChanged(StringDecoder.Decode(-1991111110));
        }

        public List<string> LoadDataSources()
        {
            DataTable table = null;
            try
            {
                table = SqlDataSourceEnumerator.Instance.GetDataSources();
            }
            catch
            {
                table = new DataTable();
                table.Locale = CultureInfo.InvariantCulture;
            }
            List<string> sources = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                string serverName = row[StringDecoder.Decode(-1991111145)].ToString();
                string instanceName = row[StringDecoder.Decode(-1991110944)].ToString();
                if (string.IsNullOrEmpty(instanceName))
                {
                    sources.Add(serverName);
                }
                else
                {
                    sources.Add(serverName + StringDecoder.Decode(-1991110925) + instanceName);
                }
            }
            sources.Sort();
            return sources;
        }

        public string GetDatabaseName()
        {
            return GetConnectionHolder().GetDatabaseName();
        }

        public void SetDatabaseName(string value)
        {
            if (GetConnectionHolder().GetDatabaseName() == value)
            {
                return;
            }
            OnPropertyChanging(StringDecoder.Decode(-1991110917));
            GetConnectionHolder().SetDatabaseName(value);
            OnPropertyChanged(StringDecoder.Decode(-1991110917));
        }

        public List<string> GetDatabases()
        {
            return databases;
        }

        public void SetDatabases(List<string> value)
        {
            OnPropertyChanging(StringDecoder.Decode(-1991110958));
            databases = value;
            if (!string.IsNullOrEmpty(GetDatabaseName()))
            {
                SetDatabaseName(null);
            }
            OnPropertyChanged(StringDecoder.Decode(-1991110958));
        }

        private List<string> QueryDatabases()
        {
            List<string> names = new List<string>();
            if (!string.IsNullOrEmpty(GetInstanceName()))
            {
                DataTable table = null;
                IDbConnection connection = null;
                IDataReader reader = null;
                try
                {
                    connection = GetConnectionHolder().CreateConnection();
                    IDbCommand command = connection.CreateCommand();
                    command.CommandText = StringDecoder.Decode(-1991111006);
                    connection.Open();
                    if ((int)command.ExecuteScalar() == 1)
                    {
                        command.CommandText = StringDecoder.Decode(-1991112408);
                    }
                    else
                    {
                        command.CommandText = StringDecoder.Decode(-1991112211);
                    }
                    reader = command.ExecuteReader();
                    table = new DataTable();
                    table.Locale = CultureInfo.CurrentCulture;
                    table.Load(reader);
                }
                catch
                {
                    table = new DataTable();
                    table.Locale = CultureInfo.InvariantCulture;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
                foreach (DataRow row in table.Rows)
                {
                    names.Add(row[StringDecoder.Decode(-1991112735)].ToString());
                }
                names.Sort();
            }
            return names;
        }

        private static bool IsSafeDatabaseName(string databaseName)
        {
            return string.IsNullOrEmpty(databaseName) || databaseName.IndexOfAny(new[] { '\'', '"', '[', ']', ';' }) < 0;
        }

        private bool DatabaseExists(string databaseName)
        {
            if (!IsSafeDatabaseName(databaseName))
            {
                return false;
            }
            using (SqlConnection connection = CreateSqlConnection())
            {
                if (connection == null)
                {
                    return false;
                }
                connection.Open();
                using (SqlCommand command = new SqlCommand(string.Format(StringDecoder.Decode(-1991112313), databaseName), connection))
                {
                    return (int)command.ExecuteScalar() == 1;
                }
            }
        }

        public SqlConnection CreateSqlConnection()
        {
            return GetConnectionHolder().CreateConnection() as SqlConnection;
        }

        private void BeginTryConnect()
        {
            AsyncLoadState state = new AsyncLoadState();
            state.Owner = this;
            if (GetEnabled())
            {
                return;
            }
            SetSelectedServer(StringDecoder.Decode(-1991112649));
            SetEnabled(true);
            state.Loader = new LoadDelegate(TryConnectCore);
            state.Loader.BeginInvoke(new AsyncCallback(state.OnCompleted), null);
        }

        private static ConnectionEventArgs CreateMessage(string text, ConnectionResult result, string details)
        {
            ConnectionEventArgs args = new ConnectionEventArgs();
            args.SetCaption(StringDecoder.Decode(-1991112689));
            args.SetMessage(text);
            args.SetResult(result);
            args.SetDetails(details);
            return args;
        }

        private void RaiseMessage(ConnectionEventArgs args)
        {
            EventHandler<ConnectionEventArgs> handler = messageHandlers;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        public bool TryConnect()
        {
            bool connected = false;
            string databaseName = GetConnectionHolder().GetDatabaseName();
            GetConnectionHolder().SetDatabaseName(string.Empty);
            string details;
            ConnectionResult result = GetConnectionHolder().TestConnection(out details);
            if (result == ConnectionResult.Error)
            {
                if (messageHandlers != null)
                {
                    RaiseMessage(CreateMessage(StringDecoder.Decode(-1991112475), result, details));
                }
            }
            else if (result == ConnectionResult.Success)
            {
                if (DatabaseExists(databaseName))
                {
                    connected = true;
                    if (messageHandlers != null)
                    {
                        RaiseMessage(CreateMessage(StringDecoder.Decode(-1991112500), result, details));
                    }
                }
                else
                {
                    try
                    {
                        using (SqlConnection connection = GetConnectionHolder().CreateConnection() as SqlConnection)
                        {
                            if (connection != null)
                            {
                                if (!IsSafeDatabaseName(databaseName))
                                {
                                    throw new ArgumentException("The database name contains characters that are not allowed.");
                                }
                                connection.Open();
                                using (SqlCommand command = new SqlCommand(string.Format(StringDecoder.Decode(-1991112535), databaseName), connection))
                                {
                                    command.ExecuteNonQuery();
                                    connected = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (messageHandlers != null)
                        {
                            RaiseMessage(CreateMessage(StringDecoder.Decode(-1991112563), ConnectionResult.Error, ex.Message));
                        }
                    }
                }
            }
            GetConnectionHolder().SetDatabaseName(databaseName);
            return connected;
        }

        public ConnectionResult GetAuthentication(out string message)
        {
            return GetConnectionHolder().TestConnection(out message);
        }

        public void AddChanged(EventHandler<ConnectionEventArgs> handler)
        {
            EventHandler<ConnectionEventArgs> current = changedHandlers;
            EventHandler<ConnectionEventArgs> previous;
            do
            {
                previous = current;
                EventHandler<ConnectionEventArgs> combined = (EventHandler<ConnectionEventArgs>)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref changedHandlers, combined, previous);
            }
            while (current != previous);
        }

        public void RemoveChanged(EventHandler<ConnectionEventArgs> handler)
        {
            EventHandler<ConnectionEventArgs> current = changedHandlers;
            EventHandler<ConnectionEventArgs> previous;
            do
            {
                previous = current;
                EventHandler<ConnectionEventArgs> remaining = (EventHandler<ConnectionEventArgs>)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref changedHandlers, remaining, previous);
            }
            while (current != previous);
        }

        public void AddMessage(EventHandler<ConnectionEventArgs> handler)
        {
            EventHandler<ConnectionEventArgs> current = messageHandlers;
            EventHandler<ConnectionEventArgs> previous;
            do
            {
                previous = current;
                EventHandler<ConnectionEventArgs> combined = (EventHandler<ConnectionEventArgs>)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref messageHandlers, combined, previous);
            }
            while (current != previous);
        }

        public void RemoveMessage(EventHandler<ConnectionEventArgs> handler)
        {
            EventHandler<ConnectionEventArgs> current = messageHandlers;
            EventHandler<ConnectionEventArgs> previous;
            do
            {
                previous = current;
                EventHandler<ConnectionEventArgs> remaining = (EventHandler<ConnectionEventArgs>)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref messageHandlers, remaining, previous);
            }
            while (current != previous);
        }

        public void OpenAsync()
        {
            AsyncOpenState state = new AsyncOpenState();
            state.Owner = this;
            if (GetEnabled())
            {
                return;
            }
            SetSelectedServer(StringDecoder.Decode(-1991111827));
            SetEnabled(true);
            state.Resolver = new ResolveDelegate(GetAuthentication);
            state.Resolver.BeginInvoke(out state.Message, new AsyncCallback(state.OnCompleted), null);
        }

        private ConnectionHolder GetConnectionHolder()
        {
            return connectionHolder;
        }

        private ConnectionEventArgs TryConnectCore()
        {
            ConnectionEventArgs args = null;
            string databaseName = GetConnectionHolder().GetDatabaseName();
            GetConnectionHolder().SetDatabaseName(string.Empty);
            string details;
            ConnectionResult result = GetConnectionHolder().TestConnection(out details);
            if (result == ConnectionResult.Error)
            {
                args = CreateMessage(StringDecoder.Decode(-1991112475), result, details);
            }
            else if (result == ConnectionResult.Success)
            {
                if (DatabaseExists(databaseName))
                {
                    args = CreateMessage(StringDecoder.Decode(-1991112500), result, details);
                }
                else
                {
                    try
                    {
                        using (SqlConnection connection = GetConnectionHolder().CreateConnection() as SqlConnection)
                        {
                            if (connection != null)
                            {
                                if (!IsSafeDatabaseName(databaseName))
                                {
                                    throw new ArgumentException("The database name contains characters that are not allowed.");
                                }
                                connection.Open();
                                using (SqlCommand command = new SqlCommand(string.Format(StringDecoder.Decode(-1991112535), databaseName), connection))
                                {
                                    command.ExecuteNonQuery();
                                    args = CreateMessage(StringDecoder.Decode(-1991112500), result, details);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        args = CreateMessage(StringDecoder.Decode(-1991112563), ConnectionResult.Error, ex.Message);
                    }
                }
            }
            GetConnectionHolder().SetDatabaseName(databaseName);
            return args;
        }

        private sealed partial class AsyncOpenState
        {
            public AsyncOpenState()
            {
            }
        }

        private sealed partial class AsyncLoadState
        {
            public AsyncLoadState()
            {
            }
        }

        private sealed partial class ConnectionHolder
        {
            public ConnectionHolder(IConnectionProvider provider)
            {
                this.provider = provider;
            }
        }
    }
}
