/*
 * Loads a list of SQL statements from an embedded ".dbs" resource and runs them in order over one
 * SqlConnection. The resource is looked up by the calling assembly's file name, or by a given
 * name, and must carry the "DBXML" OOFile signature. Loading first fills this object's own
 * serializable properties from the document, then turns each /Database/SQL node into a Statement.
 * Execute resets every result to Waiting, moves CurrentStatement through the list with change
 * notifications, and sets HasErrors when any statement fails. DatabaseVersion runs one scalar
 * query and returns -1 on any failure.
 */
namespace PrilaRio.DUST.OpenAccess
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.IO;
	using System.Reflection;
	using System.Xml;

	using Gurock.SmartInspect;

	using PrilaRio.Common;
	using PrilaRio.FileSpecification;
	using PrilaRio.XML;

	using LINQ = System.Linq;

	#endregion

	/// <summary>
	/// Renames the serialized element to Database, which matches the /Database/SQL path used when
	/// loading.
	/// </summary>
	[XmlRename("Database")]
	public class DUST : XmlSerializableComponent
	{
		#region Public Classes

		/// <summary>
		/// Skipped by the attribute-driven serializer. LoadFromXml fills it from the SQL nodes
		/// instead.
		/// </summary>
		[XmlSkip]
		public List<Statement> Statements { get; private set; }
		[XmlSkip]
		public string ConnectionString { get; set; }

		public DUST()
			: base()
		{
			this.Statements = new List<Statement>();
		}

		/// <summary>
		/// GetCallingAssembly names the assembly whose code called this method. For example, a
		/// caller in "Foo.dll" looks for a resource ending in "FOO.DBS".
		/// </summary>
		public void LoadFromResource()
		{
			XmlDocument AXml;
			RetrieveXmlResource(Path.ChangeExtension(Path.GetFileName(Assembly.GetCallingAssembly().Location), ".dbs"), Assembly.GetCallingAssembly(), ".dbs", out AXml);
			this.LoadFromXml(AXml);
		}

		/// <summary>
		/// A null or empty name falls back to the calling assembly's file name, as the
		/// parameterless overload does.
		/// </summary>
		public void LoadFromResource(string AResourceName)
		{
			XmlDocument AXml = new XmlDocument();

			if (String.IsNullOrEmpty(AResourceName))
			{
				string AName = Path.ChangeExtension(Path.GetFileName(Assembly.GetCallingAssembly().Location), ".dbs");
				RetrieveXmlResource(AName, Assembly.GetCallingAssembly(), ".dbs", out AXml);
			}
			else
			{
				RetrieveXmlResource(AResourceName, Assembly.GetCallingAssembly(), ".dbs", out AXml);
			}

			this.LoadFromXml(AXml);
		}

		/// <summary>
		/// Statements are appended to the existing list, so loading twice doubles them.
		/// </summary>
		private void LoadFromXml(XmlDocument AXml)
		{
			((IXmlSerializable)this).LoadFromXml(AXml);
			// The absolute path matches only SQL children of a root named Database.
			XmlNodeList ASqlNodes = AXml.SelectNodes("/Database/SQL");
			if (ASqlNodes != null)
			{
				foreach (XmlNode AXmlNode in ASqlNodes)
				{
					this.Statements.Add(new Statement(AXmlNode));
				}
			}
		}

		/// <summary>
		/// Returns whether the resource was found, even when the signature check fails and AXml
		/// stays null.
		/// </summary>
		private bool RetrieveXmlResource(string AName, Assembly AAssembly, string AExtension, out XmlDocument AXml)
		{
			AXml = null;
			Stream AStream;

			bool found = this.RetrieveResource(AName, AAssembly, AExtension, out AStream);
			if (found)
			{
				OOFile oofile = new OOFile(AStream);
				if (oofile.Signature == "DBXML")
				{
					AXml = new XmlDocument();
					AXml.Load(oofile.Data);
				}
			}

			return found;
		}

		/// <summary>
		/// The name is upper-cased and the extension is appended if missing. For example, "update"
		/// becomes "UPDATE.DBS". Matching is by case-insensitive suffix, so a resource named
		/// "App.Scripts.Update.dbs" matches.
		/// </summary>
		private bool RetrieveResource(string AName, Assembly AAssembly, string AExtension, out Stream AStream)
		{
			AStream = null;

			AExtension = AExtension.ToUpperInvariant();
			string AResource = (String.IsNullOrEmpty(AName)) ? String.Empty : AName.ToUpperInvariant();
			if (!AResource.EndsWith(AExtension))
			{
				AResource += AExtension;
			}

			if (AAssembly == null)
			{
				Assembly AEntryAssembly = Assembly.GetEntryAssembly();
				if ((AEntryAssembly != null) || (this.RetrieveResource(AResource, AEntryAssembly, AExtension, out AStream)))
				{
					Assembly[] AAssemblies = AppDomain.CurrentDomain.GetAssemblies();
					for (int i = AAssemblies.Length - 1; i >= 0; i--)
					{
						if (this.RetrieveResource(AResource, AAssemblies[i], AExtension, out AStream))
						{
							break;
						}
					}
				}
			}
			else
			{
				// Dynamic assemblies built with AssemblyBuilder are refused before their resource
				// names are read.
				if (AAssembly is System.Reflection.Emit.AssemblyBuilder)
				{
					return false;
				}

				string[] AResources;
				try
				{
					AResources = AAssembly.GetManifestResourceNames();
				}
				catch
				{
					return false;
				}

				foreach (string AResourceString in AResources)
				{
					// The first matching name in manifest order wins.
					if (AResourceString.ToUpperInvariant().EndsWith(AResource))
					{
						AStream = AAssembly.GetManifestResourceStream(AResourceString);
						break;
					}
				}
			}

			return (AStream != null);
		}

		private Statement _CurrentStatement;
		public Statement CurrentStatement
		{
			get { return _CurrentStatement; }
			set
			{
				// Assigning the statement that is already current raises no notification.
				if (_CurrentStatement == value) { return; }

				_CurrentStatement = value;
				RaisePropertyChanged("CurrentStatement");
			}
		}
		public bool HasErrors { get; private set; }

		/// <summary>
		/// ConnectionString must be set before this is called. Statement.Execute catches its own
		/// failures, so one failing statement does not stop the rest. An exception from Open
		/// propagates after the connection is disposed.
		/// </summary>
		public void Execute()
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Execute");
			try
			{
				foreach(Statement stmt in Statements)
				{
					stmt.Result = ExecuteResult.Waiting;
				}
				HasErrors = false;

				SqlConnection AConnection = GetConnection();
				try
				{
					AConnection.Open();
					foreach(Statement stmt in Statements)
					{
						CurrentStatement = stmt;
						stmt.Execute(AConnection);
						// Within one run HasErrors only ever goes from false to true.
						if (stmt.Result == ExecuteResult.Failed && HasErrors == false)
						{
							HasErrors = true;
						}
					}
				}
				finally
				{
					ReleaseConnection(ref AConnection);
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Execute");
			}
		}

		private SqlConnection GetConnection()
		{
			return new SqlConnection(ConnectionString);
		}

		/// <summary>
		/// The connection is taken by ref so the caller's variable is also cleared after disposal.
		/// </summary>
		private void ReleaseConnection(ref SqlConnection AConnection)
		{
			AConnection.Dispose();
			AConnection = null;
		}
		#endregion

		/// <summary>
		/// The function text is run as the command and must return an int. A NULL result, a DBNull
		/// or a non-int value throws on the cast, is logged and gives -1, as does any connection
		/// failure.
		/// </summary>
		public int DatabaseVersion(string function)
		{
			try
			{
				SqlConnection AConnection = GetConnection();
				try
				{
					AConnection.Open();
					using (SqlCommand cmd = new SqlCommand(function, AConnection))
					{
						return (int)cmd.ExecuteScalar();
					}
				}
				finally
				{
					this.ReleaseConnection(ref AConnection);
				}
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogMessage(String.Format("Exception occurred executing UDF: {0}", function));
				SiAuto.Main.LogException(ex);
				return -1;
			}
		}
	}
}
