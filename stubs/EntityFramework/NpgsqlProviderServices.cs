// Stand-in for an Entity Framework 6 provider for PostgreSQL (none is served here), written for
// this project's two contexts only. It hands every command on to the served Npgsql package:
// - NpgsqlProviderServices: the provider EF6 loads by the config type name
//   "Stubs.EntityFramework.NpgsqlProviderServices, Stubs" under the ADO.NET invariant name
//   "Npgsql"; no token lookup on the server, no Migrations, no CreateDatabase (the schema file
//   PrilaRio.dnaFusion/sql/schema.sql makes the tables).
// - NpgsqlProviderManifest: the store types and how EDM types map onto them.
// - NpgsqlSqlGenerator (NpgsqlSqlGenerator.cs): SQL for query, insert, update and delete trees.
// - Npgsql has no MARS, and the drivers run queries while they iterate others, so EF is told to
//   buffer every result (an execution strategy that never retries but makes EF read results whole).
// - The given T-SQL: a Database.ExecuteSqlCommand batch that PostgreSQL refuses with an error of
//   class 42 (syntax error, or a name it doesn't know: SQL Server's [brackets], IF ... BEGIN,
//   sysobjects, newid(), ...) is passed over: it is logged as a warning through SmartInspect and
//   the call returns -1. SQL this provider generates is never passed over.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Infrastructure.Interception;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Gurock.SmartInspect;
using Npgsql;

namespace Stubs.EntityFramework
{
    public sealed class NpgsqlProviderServices : DbProviderServices
    {
        public const string InvariantName = "Npgsql";

        public static readonly NpgsqlProviderServices Instance = new NpgsqlProviderServices();

        /// <summary>
        /// Commands made from this provider's own SQL; their errors are never passed over.
        /// </summary>
        internal static readonly ConditionalWeakTable<DbCommand, object> Generated = new ConditionalWeakTable<DbCommand, object>();

        private NpgsqlProviderServices()
        {
            AddDependencyResolver(new ExecutionStrategyResolver<BufferingExecutionStrategy>(InvariantName, null, () => new BufferingExecutionStrategy()));
            DbInterception.Add(new TSqlPassOver());
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return NpgsqlProviderManifest.Instance;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            NpgsqlSqlGenerator.Generate(commandTree, command);
            return new GeneratedCommandDefinition(command);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            try
            {
                connection.Open();
                return true;
            }
            catch (PostgresException ex) when (ex.SqlState == "3D000")
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        private sealed class GeneratedCommandDefinition : DbCommandDefinition
        {
            public GeneratedCommandDefinition(DbCommand prototype) : base(prototype, c => (DbCommand)((ICloneable)c).Clone())
            {
            }

            public override DbCommand CreateCommand()
            {
                var command = base.CreateCommand();
                Generated.Add(command, null);
                return command;
            }
        }

        /// <summary>
        /// Never retries. It says it does, as that makes EF read each query result whole before the
        /// caller sees it, so a query may run while the caller still iterates another one on the
        /// same connection.
        /// </summary>
        private sealed class BufferingExecutionStrategy : IDbExecutionStrategy
        {
            public bool RetriesOnFailure => true;
            public void Execute(Action operation) => operation();
            public TResult Execute<TResult>(Func<TResult> operation) => operation();
            public Task ExecuteAsync(Func<Task> operation, CancellationToken cancellationToken) => operation();
            public Task<TResult> ExecuteAsync<TResult>(Func<Task<TResult>> operation, CancellationToken cancellationToken) => operation();
        }

        /// <summary>
        /// Passes over a raw SQL batch that PostgreSQL can't run (error class 42): logs it and
        /// returns -1 in place of the error.
        /// </summary>
        private sealed class TSqlPassOver : IDbCommandInterceptor
        {
            public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
            {
                var error = interceptionContext.Exception as PostgresException;
                if (error == null || !error.SqlState.StartsWith("42") || Generated.TryGetValue(command, out _))
                {
                    return;
                }

                SiAuto.Main.LogWarning("SQL batch passed over, PostgreSQL can't run it (" + error.SqlState + " " + error.MessageText + "): " + command.CommandText);
                interceptionContext.Exception = null;
                interceptionContext.Result = -1;
            }

            public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
            public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
            public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
            public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
            public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
        }
    }

    /// <summary>
    /// The store types: PostgreSQL's own names, plus the SQL Server names that the entity classes
    /// give in [Column(TypeName = ...)] (ntext, smalldatetime).
    /// </summary>
    public sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        // name, EDM kind, facets: L = MaxLength, F = fixed length, P = precision, S = scale
        private static readonly string[][] StoreTypes =
        {
            new[] { "bool", "Boolean", "" },
            new[] { "int2", "Int16", "" },
            new[] { "int4", "Int32", "" },
            new[] { "int8", "Int64", "" },
            new[] { "float8", "Double", "" },
            new[] { "numeric", "Decimal", "PS" },
            new[] { "text", "String", "" },
            new[] { "ntext", "String", "" },
            new[] { "varchar", "String", "L" },
            new[] { "bpchar", "String", "LF" },
            new[] { "timestamp", "DateTime", "P" },
            new[] { "smalldatetime", "DateTime", "P" },
            new[] { "uuid", "Guid", "" },
            new[] { "bytea", "Binary", "" },
        };

        public static readonly NpgsqlProviderManifest Instance = new NpgsqlProviderManifest();

        private NpgsqlProviderManifest() : base(XmlReader.Create(new StringReader(ManifestXml())))
        {
        }

        private static string ManifestXml()
        {
            var xml = new StringBuilder("<ProviderManifest Namespace=\"Npgsql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>");
            foreach (var type in StoreTypes)
            {
                xml.AppendFormat("<Type Name=\"{0}\" PrimitiveTypeKind=\"{1}\"><FacetDescriptions>", type[0], type[1]);
                if (type[1] == "String")
                {
                    xml.Append(type[2].Contains("L")
                        ? "<MaxLength Minimum=\"1\" Maximum=\"10485760\" DefaultValue=\"10485760\" Constant=\"false\" />"
                        : "<MaxLength DefaultValue=\"2147483647\" Constant=\"true\" />");
                    xml.Append("<Unicode DefaultValue=\"true\" Constant=\"false\" />");
                    xml.AppendFormat("<FixedLength DefaultValue=\"{0}\" Constant=\"true\" />", type[2].Contains("F") ? "true" : "false");
                }
                else if (type[1] == "Binary")
                {
                    xml.Append("<MaxLength DefaultValue=\"2147483647\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" />");
                }
                else if (type[2] == "PS")
                {
                    xml.Append("<Precision Minimum=\"1\" Maximum=\"1000\" DefaultValue=\"18\" Constant=\"false\" /><Scale Minimum=\"0\" Maximum=\"1000\" DefaultValue=\"0\" Constant=\"false\" />");
                }
                else if (type[2] == "P")
                {
                    xml.Append("<Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"6\" Constant=\"false\" />");
                }
                xml.Append("</FacetDescriptions></Type>");
            }
            return xml.Append("</Types><Functions /></ProviderManifest>").ToString();
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            return Map(storeType, edm);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            string name;
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    var maxLength = Facet(edmType, "MaxLength");
                    name = Facet(edmType, "FixedLength") is true ? "bpchar" : maxLength is int ? "varchar" : "text";
                    break;
                default:
                    name = NpgsqlSqlGenerator.StoreTypeName(kind);
                    break;
            }
            return Map(edmType, GetStoreTypes().First(t => t.Name == name));
        }

        /// <summary>
        /// The same facets on the other side's type.
        /// </summary>
        private static TypeUsage Map(TypeUsage from, PrimitiveType to)
        {
            switch (to.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    var unicode = !(Facet(from, "Unicode") is false);
                    var fixedLength = Facet(from, "FixedLength") is true;
                    return Facet(from, "MaxLength") is int maxLength && to.FacetDescriptions.Any(f => f.FacetName == "MaxLength" && !f.IsConstant)
                        ? TypeUsage.CreateStringTypeUsage(to, unicode, fixedLength, maxLength)
                        : TypeUsage.CreateStringTypeUsage(to, unicode, fixedLength);
                case PrimitiveTypeKind.Decimal:
                    return Facet(from, "Precision") is byte precision && Facet(from, "Scale") is byte scale
                        ? TypeUsage.CreateDecimalTypeUsage(to, precision, scale)
                        : TypeUsage.CreateDecimalTypeUsage(to);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(to, Facet(from, "Precision") as byte?);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(to, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(to);
            }
        }

        private static object Facet(TypeUsage type, string name)
        {
            return type.Facets.TryGetValue(name, false, out var facet) && !facet.IsUnbounded ? facet.Value : null;
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
