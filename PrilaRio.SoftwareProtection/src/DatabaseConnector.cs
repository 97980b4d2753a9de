using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Threading;

/// <summary>
/// Holds the SQL Server connection settings and checks the connection to the database.
/// </summary>
internal sealed partial class DatabaseConnector : ConnectorBase
{


  /// <summary>
  /// Initializes a new instance with the default connection provider.
  /// </summary>
  public DatabaseConnector()
    : this(new t())
  {
  }


  /// <summary>
  /// Initializes a new instance with the given connection provider.
  /// </summary>
  public DatabaseConnector(
    IConnectionProvider provider)
  {
    // The provider must be set before the setters below run, because every one of them reads or
    // writes through Settings().
    SetHost(provider);
    UseWindowsAuth(true);
    // Turning local database on last also clears server and instance and turns Windows
    // authentication back off, so the three calls leave UseWindowsAuth false.
    UseLocalDb(true);
  }


  /// <summary>
  /// Specifies the connection provider to be wrapped.
  /// </summary>
  public void SetHost(
    IConnectionProvider provider)
  {
    if (provider == null)
    {
      throw new ArgumentNullException(ResourceStrings.rr(988773340));
    }

    // Replacing the provider drops the previous holder and every setting stored in it.
    connectionHolder = new ConnectionHolder(provider);
  }


  /// <summary>
  /// Gets whether a background request is pending.
  /// </summary>
  public bool Suspended()
  {
    return suspended;
  }


  /// <summary>
  /// Sets whether a background request is pending.
  /// </summary>
  public void Suspended(bool value)
  {
    // Each setter is bracketed by me and mf with the same key, so both calls must stay paired
    // around the assignment.
    me(ResourceStrings.rr(988773319));
    suspended = value;
    mf(ResourceStrings.rr(988773319));
  }


  /// <summary>
  /// Gets the display name.
  /// </summary>
  public string DisplayName()
  {
    return displayName;
  }


  /// <summary>
  /// Sets the display name.
  /// </summary>
  public void DisplayName(string value)
  {
    me(ResourceStrings.rr(988773364));
    displayName = value;
    mf(ResourceStrings.rr(988773364));
  }


  /// <summary>
  /// Gets whether the local database is used.
  /// </summary>
  public bool UseLocalDb()
  {
    return Settings().alv();
  }


  /// <summary>
  /// Sets whether the local database is used.
  /// </summary>
  public void UseLocalDb(bool value)
  {
    // Unchanged values return early, so me and mf fire only on a real change.
    if (Settings().alv() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988773347));
    Settings().pn(value);

    // Choosing the local database resets the server, instance and authentication mode; each reset
    // sends its own pair of notices inside this one.
    if (value)
    {
      ServerName(null);
      InstanceName(null);
      UseWindowsAuth(false);
    }

    mf(ResourceStrings.rr(988773347));
  }


  /// <summary>
  /// Gets the server name.
  /// </summary>
  public string ServerName()
  {
    return Settings().pp();
  }


  /// <summary>
  /// Sets the server name.
  /// </summary>
  public void ServerName(string value)
  {
    if (Settings().pp() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988772879));
    Settings().po(value);
    mf(ResourceStrings.rr(988772879));
  }


  /// <summary>
  /// Gets the instance name.
  /// </summary>
  public string InstanceName()
  {
    return Settings().pq();
  }


  /// <summary>
  /// Sets the instance name.
  /// </summary>
  public void InstanceName(string value)
  {
    if (Settings().pq() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988773159));
    Settings().pp(value);
    mf(ResourceStrings.rr(988773159));
  }


  /// <summary>
  /// Gets whether Windows authentication is used.
  /// </summary>
  public bool UseWindowsAuth()
  {
    return Settings().alw();
  }


  /// <summary>
  /// Sets whether Windows authentication is used.
  /// </summary>
  public void UseWindowsAuth(bool value)
  {
    if (Settings().alw() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988772926));
    Settings().po(value);
    mf(ResourceStrings.rr(988772926));
  }


  /// <summary>
  /// Gets the connection string.
  /// </summary>
  public string ConnectionString()
  {
    return Settings().alu().ConnectionString;
  }


  /// <summary>
  /// Sets the connection string.
  /// </summary>
  public void ConnectionString(string value)
  {
    if (Settings().alu().ConnectionString == value)
    {
      return;
    }

    me(ResourceStrings.rr(988772897));
    Settings().alu().ConnectionString = value;
    mf(ResourceStrings.rr(988772897));
  }


  /// <summary>
  /// Gets the custom data sources.
  /// </summary>
  public List<String> CustomSources()
  {
    return customSources;
  }


  /// <summary>
  /// Sets the custom data sources.
  /// </summary>
  public void CustomSources(List<String> value)
  {
    me(ResourceStrings.rr(988772936));
    customSources = value;
    mf(ResourceStrings.rr(988772936));
  }


  /// <summary>
  /// Gets the authentication user.
  /// </summary>
  public string AuthUser()
  {
    return Settings().po();
  }


  /// <summary>
  /// Sets the authentication user.
  /// </summary>
  public void AuthUser(string value)
  {
    if (Settings().po() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988772934));
    Settings().pn(value);
    // A new sign-in user discards the discovered server list, and that in turn clears the initial
    // catalog.
    DiscoveredServers(null);
    mf(ResourceStrings.rr(988772934));
  }


  /// <summary>
  /// Lists the SQL Server instances visible on the network.
  /// </summary>
  public List<String> ListDataSources()
  {
    // Any failure while enumerating servers yields an empty table, so the method returns an empty
    // list rather than throwing.
    DataTable sourceTable = null;

    try
    {
      sourceTable = SqlDataSourceEnumerator.Instance.GetDataSources();
    }

    catch
    {
      sourceTable = new DataTable();
      sourceTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
    }

    List<String> sources = new List<String>();
    string server, instance;

    foreach (DataRow row in sourceTable.Rows)
    {
      server = row[ResourceStrings.rr(988772971)].ToString();
      instance = row[ResourceStrings.rr(988773020)].ToString();

      if (String.IsNullOrEmpty(instance))
      {
        sources.Add(server);
      }

      else
      {
        // Named instances are joined to the server name with a separator, while default instances
        // are listed by server name alone.
        sources.Add(String.Concat(server, ResourceStrings.rr(988773007), instance));
      }
    }

    sources.Sort();

    return sources;
  }


  /// <summary>
  /// Gets the initial catalog.
  /// </summary>
  public string InitialCatalog()
  {
    return Settings().pr();
  }


  /// <summary>
  /// Sets the initial catalog.
  /// </summary>
  public void InitialCatalog(string value)
  {
    if (Settings().pr() == value)
    {
      return;
    }

    me(ResourceStrings.rr(988772999));
    Settings().pq(value);
    mf(ResourceStrings.rr(988772999));
  }


  /// <summary>
  /// Gets the discovered servers.
  /// </summary>
  public List<String> DiscoveredServers()
  {
    return discoveredServers;
  }


  /// <summary>
  /// Sets the discovered servers.
  /// </summary>
  public void DiscoveredServers(List<String> value)
  {
    me(ResourceStrings.rr(988773038));
    discoveredServers = value;

    // The catalog is cleared only when it holds a value, so a null or empty catalog sends no extra
    // notices.
    if (!String.IsNullOrEmpty(InitialCatalog()))
    {
      InitialCatalog(null);
    }

    mf(ResourceStrings.rr(988773038));
  }


  /// <summary>
  /// Fetches a list of SQL databases on a server.
  /// </summary>
  private List<String> fetchSqlDatabases()
  {
    List<String> databases = new List<String>();

    // Without a sign-in user no query runs and the list is empty.
    if (!String.IsNullOrEmpty(AuthUser()))
    {
      DataTable databaseTable = null;

      IDbConnection connection = null;

      IDataReader reader = null;

      try
      {
        // connect to the sql server.
        connection = Settings().alt();

        IDbCommand command = connection.CreateCommand();

        command.CommandText = ResourceStrings.rr(988773086);
        connection.Open();

        // The first scalar query picks which listing query runs next; the cast assumes it returns
        // an int.
        if ((int)command.ExecuteScalar() == 1)
        {
          command.CommandText = ResourceStrings.rr(988773716);
        }

        else
        {
          command.CommandText = ResourceStrings.rr(988773777);
        }

        // create the table to receive the results.
        reader = command.ExecuteReader();

        databaseTable = new DataTable();

        // The result table uses the current culture, while the error path falls back to the
        // invariant culture.
        databaseTable.Locale = System.Globalization.CultureInfo.CurrentCulture;
        databaseTable.Load(reader);
      }

      // an error has occured.
      catch
      {
        // Any failure while connecting or reading yields an empty list instead of an exception.
        databaseTable = new DataTable();
        databaseTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
      }

      finally
      {
        // cleanup.
        if (reader != null)
        {
          reader.Dispose();
        }

        if (connection != null)
        {
          connection.Dispose();
        }
      }

      foreach (DataRow row in databaseTable.Rows)
      {
        databases.Add(row[ResourceStrings.rr(988771229)].ToString());
      }

      databases.Sort();
    }

    return databases;
  }


  /// <summary>
  /// Checks if the database schema is present.
  /// </summary>
  private bool sqlCheckDefaultDatabase(string currentDatabase)
  {
    using (SqlConnection connection = CreateSqlConnection())
    {
      // When the provider gives a connection that is not a SqlConnection, the schema counts as
      // absent.
      if (connection == null)
      {
        return false;
      }

      connection.Open();

      using (SqlCommand command = new SqlCommand(String.Format(ResourceStrings.rr(988773883), currentDatabase), connection))
      {
        // The schema counts as present only when the query returns exactly 1.
        return (int)command.ExecuteScalar() == 1;
      }
    }
  }


  /// <summary>
  /// Gets the SQL connection if one is provided.
  /// </summary>
  public SqlConnection CreateSqlConnection()
  {
    return Settings().alt() as SqlConnection;
  }


  /// <summary>
  /// Updates the database asynchronously.
  /// </summary>
  private void updateDatabaseAsync()
  {
    ConnectState state = new ConnectState();
    state.owner = this;

    // The state is built before the check, but nothing is started while an earlier request is
    // still pending.
    if (Suspended())
    {
      return;
    }

    DisplayName(ResourceStrings.rr(988773451));
    // Suspended is set to true before the worker starts, so a second call made in between returns
    // early.
    Suspended(true);

    state.worker = new ConnectWorker(UpdateDatabase);
    state.worker.BeginInvoke(new AsyncCallback(state.onCompleted), null);
  }


  /// <summary>
  /// Checks the database, creates it when it is missing and reports the outcome.
  /// </summary>
  public bool TryConnect()
  {
    bool successful = false;
    // The catalog is saved and blanked so the status check connects without selecting the
    // database, which may not exist yet; it is put back at the end.
    string location = Settings().pr();

    Settings().pq(String.Empty);

    string message;

    // Any status other than Failed or Connected skips both branches and returns false with no
    // event.
    ConnectionState status = Settings().pn(out message);

    if (status == ConnectionState.Failed)
    {
      if (statusHandlers != null)
      {
        StatusEventArgs arguments = new StatusEventArgs();

        arguments.jb(ResourceStrings.rr(988773491));
        arguments.jc(ResourceStrings.rr(988773529));
        arguments.ja(status);
        arguments.ja(message);

        statusHandlers(this, arguments);
      }
    }

    else if (status == ConnectionState.Connected)
    {
      // The database is created only when the schema check fails on a live connection.
      bool schemaPresent;

      try
      {
        schemaPresent = sqlCheckDefaultDatabase(location);
      }

      catch
      {
        Settings().pq(location);
        throw;
      }

      if (schemaPresent)
      {
        successful = true;

        if (statusHandlers != null)
        {
          StatusEventArgs arguments = new StatusEventArgs();

          arguments.jb(ResourceStrings.rr(988773491));
          arguments.jc(ResourceStrings.rr(988773552));
          arguments.ja(status);
          arguments.ja(message);

          statusHandlers(this, arguments);
        }
      }

      else
      {
        try
        {
          // If the connection is not a SqlConnection, nothing is created and the result stays
          // false with no event raised.
          using (SqlConnection connection = Settings().alt() as SqlConnection)
          {
            if (connection != null)
            {
              connection.Open();

              using (SqlCommand command = new SqlCommand(String.Format(ResourceStrings.rr(988773589), location), connection))
              {
                command.ExecuteNonQuery();
                successful = true;
              }
            }
          }
        }

        catch (Exception exception)
        {
          // A failed create is reported as Failed, carrying the exception text, and the method
          // returns false.
          if (statusHandlers != null)
          {
            StatusEventArgs arguments = new StatusEventArgs();

            arguments.jb(ResourceStrings.rr(988773491));
            arguments.jc(ResourceStrings.rr(988773617));
            arguments.ja(ConnectionState.Failed);
            arguments.ja(exception.Message);

            statusHandlers(this, arguments);
          }
        }
      }
    }

    // The saved catalog is restored on every path that returns normally, and also when the schema
    // check throws. An exception thrown by the status call leaves it blank.
    Settings().pq(location);

    return successful;
  }


  /// <summary>
  /// Gets the connection status.
  /// </summary>
  public ConnectionState GetStatus(out String message)
  {
    return Settings().pn(out message);
  }


  /// <summary>
  /// Adds a handler for the refreshed event.
  /// </summary>
  public void AddRefreshed(EventHandler<StatusEventArgs> handler)
  {
    // The handler list is updated lock-free. The loop retries until no other thread has changed
    // the list between the read and the swap.
    EventHandler<StatusEventArgs> currentHandler = refreshHandlers;
    EventHandler<StatusEventArgs> priorHandler;

    do
    {
      priorHandler = currentHandler;
      EventHandler<StatusEventArgs> newHandler = (EventHandler<StatusEventArgs>)Delegate.Combine(priorHandler, handler);
      currentHandler = Interlocked.CompareExchange<EventHandler<StatusEventArgs>>(ref refreshHandlers, newHandler, priorHandler);
    }
    while (currentHandler != priorHandler);
  }


  /// <summary>
  /// Removes a handler for the refreshed event.
  /// </summary>
  public void RemoveRefreshed(EventHandler<StatusEventArgs> handler)
  {
    EventHandler<StatusEventArgs> currentHandler = refreshHandlers;
    EventHandler<StatusEventArgs> priorHandler;

    do
    {
      priorHandler = currentHandler;
      EventHandler<StatusEventArgs> newHandler = (EventHandler<StatusEventArgs>)Delegate.Remove(priorHandler, handler);
      currentHandler = Interlocked.CompareExchange<EventHandler<StatusEventArgs>>(ref refreshHandlers, newHandler, priorHandler);
    }
    while (currentHandler != priorHandler);
  }


  /// <summary>
  /// Adds a handler for the status changed event.
  /// </summary>
  public void AddStatusChanged(EventHandler<StatusEventArgs> handler)
  {
    EventHandler<StatusEventArgs> currentHandler = statusHandlers;
    EventHandler<StatusEventArgs> priorHandler;

    do
    {
      priorHandler = currentHandler;
      EventHandler<StatusEventArgs> newHandler = (EventHandler<StatusEventArgs>)Delegate.Combine(priorHandler, handler);
      currentHandler = Interlocked.CompareExchange<EventHandler<StatusEventArgs>>(ref statusHandlers, newHandler, priorHandler);
    }
    while (currentHandler != priorHandler);
  }


  /// <summary>
  /// Removes a handler for the status changed event.
  /// </summary>
  public void RemoveStatusChanged(EventHandler<StatusEventArgs> handler)
  {
    EventHandler<StatusEventArgs> currentHandler = statusHandlers;
    EventHandler<StatusEventArgs> priorHandler;

    do
    {
      priorHandler = currentHandler;
      EventHandler<StatusEventArgs> newHandler = (EventHandler<StatusEventArgs>)Delegate.Remove(priorHandler, handler);
      currentHandler = Interlocked.CompareExchange<EventHandler<StatusEventArgs>>(ref statusHandlers, newHandler, priorHandler);
    }
    while (currentHandler != priorHandler);
  }


  /// <summary>
  /// Queries the connection status asynchronously.
  /// </summary>
  public void BeginRefresh()
  {
    RefreshState state = new RefreshState();
    state.owner = this;

    if (Suspended())
    {
      return;
    }

    DisplayName(ResourceStrings.rr(988774161));
    Suspended(true);

    state.worker = new StatusQueryDelegate(GetStatus);
    // Completion is handled by state.pi; the status result is written into state.result.
    state.worker.BeginInvoke(out state.result, new AsyncCallback(state.pi), null);
  }


  /// <summary>
  /// Gets the wrapped connection settings.
  /// </summary>
  private ConnectionHolder Settings()
  {
    return connectionHolder;
  }


  /// <summary>
  /// Checks the database, creates it when it is missing and returns the outcome.
  /// </summary>
  private StatusEventArgs UpdateDatabase()
  {
    StatusEventArgs arguments = null;
    string location = Settings().pr();

    // Blanking the catalog has the same purpose as in TryConnect; it is restored before returning.
    Settings().pq(String.Empty);

    string message;
    ConnectionState status = Settings().pn(out message);

    if (status == ConnectionState.Failed)
    {
      arguments = new StatusEventArgs();

      arguments.jb(ResourceStrings.rr(988773491));
      arguments.jc(ResourceStrings.rr(988773529));
      arguments.ja(status);
      arguments.ja(message);
    }

    else if (status == ConnectionState.Connected)
    {
      // A null return means the status was neither Failed nor Connected, or the connection was not
      // a SqlConnection.
      if (sqlCheckDefaultDatabase(location))
      {
        arguments = new StatusEventArgs();

        arguments.jb(ResourceStrings.rr(988773491));
        arguments.jc(ResourceStrings.rr(988773552));
        arguments.ja(status);
        arguments.ja(message);
      }

      else
      {
        try
        {
          using (SqlConnection connection = Settings().alt() as SqlConnection)
          {
            if (connection != null)
            {
              connection.Open();

              using (SqlCommand command = new SqlCommand(String.Format(ResourceStrings.rr(988773589), location), connection))
              {
                command.ExecuteNonQuery();

                arguments = new StatusEventArgs();

                arguments.jb(ResourceStrings.rr(988773491));
                arguments.jc(ResourceStrings.rr(988773552));
                arguments.ja(status);
                arguments.ja(message);
              }
            }
          }
        }

        catch (Exception exception)
        {
          arguments = new StatusEventArgs();

          arguments.jb(ResourceStrings.rr(988773491));
          arguments.jc(ResourceStrings.rr(988773617));
          arguments.ja(ConnectionState.Failed);
          arguments.ja(exception.Message);
        }
      }
    }

    Settings().pq(location);

    return arguments;
  }


  /// <summary>
  /// Wraps the connection provider.
  /// </summary>
  private sealed partial class ConnectionHolder
  {
    public ConnectionHolder(IConnectionProvider provider)
    {
      connection = provider;
    }
  }
}
