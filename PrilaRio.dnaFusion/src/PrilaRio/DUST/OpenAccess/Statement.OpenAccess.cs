/*
 * Represents one named SQL script guarded by a condition query, both filled from XML. Execute runs
 * the condition on the caller's open connection and continues only if it returns 1. The Query text
 * is then split into batches at lines holding only GO, and each batch runs in turn. Result and
 * Message raise change notifications and record whether the script ran, failed or was skipped.
 */
namespace PrilaRio.DUST.OpenAccess
{
	#region Using Directives

	using System;
	using System.Data.SqlClient;
	using System.Text;
	using System.Xml;

	using Gurock.SmartInspect;

	using PrilaRio.Common;
	using PrilaRio.FileSpecification;
	using PrilaRio.XML;

	using LINQ = System.Linq;

	#endregion

	public class Statement : XmlSerializableComponent
	{
		#region Public Classes

		public Statement()
			: base()
		{
		}

		public Statement(XmlDocument AXml)
			: this()
		{
			this.LoadFromXml(AXml);
		}

		public Statement(XmlNode AXml)
			: this()
		{
			this.LoadFromXml(AXml);
		}

		public string Name { get; set; }
		public string Condition { get; set; }
		public string Query { get; set; }

		private ExecuteResult _Result;
		public ExecuteResult Result
		{
			get { return _Result; }
			set
			{
				if (_Result == value) { return; }

				_Result = value;
				RaisePropertyChanged("Result");
			}
		}
		private string _Message;
		public string Message
		{
			get { return _Message; }
			set
			{
				if (_Message == value) { return; }

				_Message = value;
				RaisePropertyChanged("Message");
			}
		}

		/// <summary>
		/// Set when the condition itself threw, so Execute keeps the Failed result instead of
		/// replacing it with ConditionNotMet.
		/// </summary>
		private bool _ConditionFailed;

		private void LoadFromXml(XmlNode AXml)
		{
			((IXmlSerializable)this).LoadFromXml(AXml);
		}

		private void LoadFromXml(XmlDocument AXml)
		{
			((IXmlSerializable)this).LoadFromXml(AXml);
		}

		/// <summary>
		/// The condition must return an int. 1 means run, and 0 or any other int means skip. A NULL
		/// or non-int result throws, which marks the statement Failed.
		/// </summary>
		private bool CanExecute(SqlConnection AConnection)
		{
			_ConditionFailed = false;
			try
			{
				using (SqlCommand cmd = new SqlCommand(this.Condition, AConnection))
				{
					return (((int)cmd.ExecuteScalar()) == 1);
				}
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogMessage(String.Format("Exception occurred executing script: {0}", this.Name));
				SiAuto.Main.LogException(ex);
				this.Result = ExecuteResult.Failed;
				this.Message = ex.Message;
				_ConditionFailed = true;
				return false;
			}
		}

		/// <summary>
		/// Re-splits Query on every call, and RemoveEmptyEntries drops blank lines. For example,
		/// the lines A, GO, B give "A" with the index at 2, then "B" with the index at 3, then an
		/// index of -1. The GO match ignores case and surrounding spaces. Two GO lines in a row
		/// give an empty batch.
		/// </summary>
		private void NextSql(ref int AIndex, ref string ATarget)
		{
			ATarget = string.Empty;

			StringBuilder ASql = new StringBuilder();
			string[] ALines = Query.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
			if ((AIndex + 1) > ALines.Length)
			{
				AIndex = -1;
				return;
			}

			for (int i = AIndex; i < ALines.Length; i++)
			{
				if (ALines[i].ToUpperInvariant().Trim() == "GO")
				{
					for (int j = AIndex; j < i; j++)
					{
						ASql.AppendLine(ALines[j]);
					}
					AIndex = i + 1;
					ATarget = ASql.ToString();
					return;
				}
			}

			for (int j = AIndex; j < ALines.Length; j++)
			{
				ASql.AppendLine(ALines[j]);
			}
			AIndex = ALines.Length;
			ATarget = ASql.ToString();
		}

		/// <summary>
		/// No transaction is opened here. The first failing batch stops the remaining ones, and
		/// earlier batches stay applied. A null Query throws in NextSql, and that exception is
		/// caught below as a failure.
		/// </summary>
		public void Execute(SqlConnection AConnection)
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Execute");
			try
			{
				if (CanExecute(AConnection))
				{
					try
					{
						string ASql = String.Empty;
						int AIndex = 0;

						NextSql(ref AIndex, ref ASql);
						while (AIndex != -1)
						{
							// Skips the empty batches that NextSql returns between consecutive GO
							// lines.
							if (!String.IsNullOrEmpty(ASql))
							{
								using (SqlCommand cmd = new SqlCommand(ASql, AConnection))
								{
									SiAuto.Main.LogSql(Name, ASql);
									cmd.ExecuteNonQuery();
									SiAuto.Main.LogString(Level.Verbose, Name, "Query was execute");
								}
							}
							NextSql(ref AIndex, ref ASql);
						}
						Result = ExecuteResult.Execute;
						Message = "Query was executed";
					}
					catch (Exception ex)
					{
						SiAuto.Main.LogMessage(String.Format("Exception occurred executing script: {0}", this.Name));
						SiAuto.Main.LogException(ex);
						Result = ExecuteResult.Failed;
						Message = ex.Message;
					}
				}
				else if (!_ConditionFailed)
				{
					SiAuto.Main.LogString(Level.Verbose, this.Name, "Condition was not met.");
					Result = ExecuteResult.ConditionNotMet;
					Message = "Condition was not met.";
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Execute");
			}
		}
		#endregion
	}
}
