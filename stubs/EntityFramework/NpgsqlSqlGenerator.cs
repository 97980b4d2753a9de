// Part of the stand-in EF6 provider for PostgreSQL (see NpgsqlProviderServices.cs): PostgreSQL SQL
// for EF6 command trees. Every relational node becomes its own SELECT, nested as a subquery and
// named tN; PostgreSQL flattens these itself. Identifiers are double-quoted, SQL Server's
// [brackets] around table names are dropped, the schema (dbo) is kept. Inserts and updates read
// store-generated columns back with RETURNING; the values they write are parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Stubs.EntityFramework
{
    internal sealed class NpgsqlSqlGenerator
    {
        /// <summary>
        /// One output column (Column set) or a nested row (Children set) of a SELECT.
        /// </summary>
        private sealed class Field
        {
            public string Name;
            public string Column;
            public List<Field> Children;
        }

        /// <summary>
        /// A row value: the columns of FROM item Alias that make it up.
        /// </summary>
        private sealed class Row
        {
            public string Alias;
            public List<Field> Fields;
        }

        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>
        {
            { "Length", "LENGTH({0})" }, { "ToUpper", "UPPER({0})" }, { "ToLower", "LOWER({0})" },
            { "Trim", "BTRIM({0})" }, { "Concat", "({0} || {1})" }, { "Contains", "(STRPOS({0}, {1}) > 0)" },
            { "StartsWith", "(STRPOS({0}, {1}) = 1)" }, { "Reverse", "REVERSE({0})" },
            { "IndexOf", "STRPOS({1}, {0})" }, { "Substring", "SUBSTR({0}, {1}, {2})" },
            { "CurrentDateTime", "LOCALTIMESTAMP" }, { "CurrentUtcDateTime", "(NOW() AT TIME ZONE 'UTC')" },
        };

        private readonly NpgsqlCommand _command;
        private readonly List<KeyValuePair<string, Row>> _scope = new List<KeyValuePair<string, Row>>();
        private bool _valuesAsParameters;
        private int _aliases;

        private NpgsqlSqlGenerator(NpgsqlCommand command)
        {
            _command = command;
        }

        public static void Generate(DbCommandTree tree, NpgsqlCommand command)
        {
            var generator = new NpgsqlSqlGenerator(command);
            foreach (var parameter in tree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbType(parameter.Value)));
            }

            switch (tree)
            {
                case DbQueryCommandTree query:
                    command.CommandText = generator.Statement(query.Query, out _);
                    break;
                case DbInsertCommandTree insert:
                    command.CommandText = generator.Insert(insert);
                    break;
                case DbUpdateCommandTree update:
                    command.CommandText = generator.Update(update);
                    break;
                case DbDeleteCommandTree delete:
                    command.CommandText = generator.Delete(delete);
                    break;
                default:
                    throw new NotSupportedException(tree.GetType().Name);
            }
        }

        #region Insert, update, delete

        private string Insert(DbInsertCommandTree tree)
        {
            _valuesAsParameters = true;
            var sql = new StringBuilder("INSERT INTO ").Append(Target(tree.Target));
            if (tree.SetClauses.Count == 0)
            {
                sql.Append(" DEFAULT VALUES");
            }
            else
            {
                var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
                sql.Append(" (").Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))));
                sql.Append(") VALUES (").Append(string.Join(", ", clauses.Select(c => Sql(c.Value)))).Append(")");
            }
            return sql.Append(Returning(tree.Returning)).ToString();
        }

        private string Update(DbUpdateCommandTree tree)
        {
            _valuesAsParameters = true;
            var sql = new StringBuilder("UPDATE ").Append(Target(tree.Target)).Append(" SET ");
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            sql.Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Sql(c.Value))));
            sql.Append(" WHERE ").Append(Sql(tree.Predicate));
            return sql.Append(Returning(tree.Returning)).ToString();
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            _valuesAsParameters = true;
            return "DELETE FROM " + Target(tree.Target) + " WHERE " + Sql(tree.Predicate);
        }

        private string Target(DbExpressionBinding target)
        {
            var scan = (DbScanExpression)target.Expression;
            var alias = Bind(target.VariableName, scan.Target.ElementType, out _);
            return Table(scan.Target) + " AS " + alias;
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
            {
                return "";
            }

            var columns = new List<string>();
            Project(returning, columns, new HashSet<string>());
            return " RETURNING " + string.Join(", ", columns);
        }

        #endregion

        #region Relational expressions

        /// <summary>
        /// A whole SELECT for a relational expression, and the shape of its rows.
        /// </summary>
        private string Statement(DbExpression expression, out List<Field> shape)
        {
            var scopeDepth = _scope.Count;
            var sql = new StringBuilder();
            var selectDistinct = "";
            var columns = new List<string>();
            var names = new HashSet<string>();
            shape = new List<Field>();
            switch (expression)
            {
                case DbScanExpression scan:
                    sql.Append(" FROM ").Append(Table(scan.Target)).Append(" AS ").Append(Bind(null, scan.Target.ElementType, out var row));
                    shape = All(row, columns, names);
                    break;
                case DbFilterExpression filter:
                    sql.Append(" FROM ").Append(Bind(filter.Input, out row)).Append(" WHERE ").Append(Sql(filter.Predicate));
                    shape = All(row, columns, names);
                    break;
                case DbProjectExpression project:
                    sql.Append(" FROM ").Append(Bind(project.Input, out _));
                    shape = Project(project.Projection, columns, names);
                    break;
                case DbSortExpression sort:
                    sql.Append(" FROM ").Append(Bind(sort.Input, out row)).Append(OrderBy(sort.SortOrder));
                    shape = All(row, columns, names);
                    break;
                case DbSkipExpression skip:
                    sql.Append(" FROM ").Append(Bind(skip.Input, out row)).Append(OrderBy(skip.SortOrder)).Append(" OFFSET ").Append(Sql(skip.Count));
                    shape = All(row, columns, names);
                    break;
                case DbLimitExpression limit:
                    // The limit goes into the same SELECT as the order it takes its rows from.
                    switch (limit.Argument)
                    {
                        case DbSortExpression sort:
                            sql.Append(" FROM ").Append(Bind(sort.Input, out row)).Append(OrderBy(sort.SortOrder));
                            break;
                        case DbSkipExpression skip:
                            sql.Append(" FROM ").Append(Bind(skip.Input, out row)).Append(OrderBy(skip.SortOrder)).Append(" OFFSET ").Append(Sql(skip.Count));
                            break;
                        default:
                            sql.Append(" FROM ").Append(Bind(null, limit.Argument, out row));
                            break;
                    }
                    sql.Append(" LIMIT ").Append(Sql(limit.Limit));
                    shape = All(row, columns, names);
                    break;
                case DbDistinctExpression distinct:
                    selectDistinct = "DISTINCT ";
                    sql.Append(" FROM ").Append(Bind(null, distinct.Argument, out row));
                    shape = All(row, columns, names);
                    break;
                case DbJoinExpression join:
                    var left = Bind(join.Left, out var leftRow);
                    var right = Bind(join.Right, out var rightRow);
                    var kind = join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    sql.Append(" FROM ").Append(left).Append(kind).Append(right).Append(" ON ").Append(Sql(join.JoinCondition));
                    shape.Add(new Field { Name = join.Left.VariableName, Children = All(leftRow, columns, names) });
                    shape.Add(new Field { Name = join.Right.VariableName, Children = All(rightRow, columns, names) });
                    break;
                case DbCrossJoinExpression crossJoin:
                    sql.Append(" FROM ");
                    foreach (var input in crossJoin.Inputs)
                    {
                        sql.Append(input == crossJoin.Inputs[0] ? "" : " CROSS JOIN ").Append(Bind(input, out row));
                        shape.Add(new Field { Name = input.VariableName, Children = All(row, columns, names) });
                    }
                    break;
                case DbApplyExpression apply:
                    sql.Append(" FROM ").Append(Bind(apply.Input, out var inputRow));
                    var applied = Bind(apply.Apply, out var appliedRow);
                    var lateral = applied.StartsWith("(") ? "LATERAL " : "";
                    sql.Append(apply.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN " + lateral + applied : " LEFT OUTER JOIN " + lateral + applied + " ON TRUE");
                    shape.Add(new Field { Name = apply.Input.VariableName, Children = All(inputRow, columns, names) });
                    shape.Add(new Field { Name = apply.Apply.VariableName, Children = All(appliedRow, columns, names) });
                    break;
                case DbGroupByExpression groupBy:
                    var alias = "t" + _aliases++;
                    sql.Append(" FROM ").Append(From(groupBy.Input.Expression, out var fields)).Append(" AS ").Append(alias);
                    _scope.Add(new KeyValuePair<string, Row>(groupBy.Input.VariableName, new Row { Alias = alias, Fields = fields }));
                    _scope.Add(new KeyValuePair<string, Row>(groupBy.Input.GroupVariableName, new Row { Alias = alias, Fields = fields }));
                    var properties = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var keys = groupBy.Keys.Select(Key).ToList();
                    for (var i = 0; i < properties.Count; i++)
                    {
                        var value = i < keys.Count ? keys[i] : Aggregate(groupBy.Aggregates[i - keys.Count]);
                        shape.Add(Column(value, properties[i].Name, columns, names));
                    }
                    if (keys.Count > 0)
                    {
                        sql.Append(" GROUP BY ").Append(string.Join(", ", keys));
                    }
                    break;
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                    var set = (DbBinaryExpression)expression;
                    var op = expression is DbUnionAllExpression ? " UNION ALL " : expression is DbIntersectExpression ? " INTERSECT " : " EXCEPT ";
                    var leftSql = Statement(set.Left, out shape);
                    return "(" + leftSql + ")" + op + "(" + Statement(set.Right, out _) + ")";
                case DbNewInstanceExpression collection:
                    var elements = new List<string>();
                    foreach (var element in collection.Arguments)
                    {
                        columns.Clear();
                        names.Clear();
                        shape = Project(element, columns, names);
                        elements.Add("SELECT " + string.Join(", ", columns));
                    }
                    if (elements.Count == 0)
                    {
                        var type = ((CollectionType)collection.ResultType.EdmType).TypeUsage;
                        shape.Add(new Field { Column = "X" });
                        return "SELECT CAST(NULL AS " + StoreTypeName(type) + ") AS \"X\" WHERE FALSE";
                    }
                    return string.Join(" UNION ALL ", elements);
                default:
                    throw new NotSupportedException("EF6 PostgreSQL stand-in: no SQL for " + expression.ExpressionKind);
            }

            _scope.RemoveRange(scopeDepth, _scope.Count - scopeDepth);
            return "SELECT " + selectDistinct + string.Join(", ", columns) + sql;
        }

        /// <summary>
        /// A FROM item: the table itself for a scan, else a subquery.
        /// </summary>
        private string From(DbExpression expression, out List<Field> shape)
        {
            if (expression is DbScanExpression scan)
            {
                shape = scan.Target.ElementType.Members.Select(p => new Field { Name = p.Name, Column = p.Name }).ToList();
                return Table(scan.Target);
            }
            return "(" + Statement(expression, out shape) + ")";
        }

        private string Bind(DbExpressionBinding binding, out Row row)
        {
            return Bind(binding.VariableName, binding.Expression, out row);
        }

        private string Bind(string variable, DbExpression expression, out Row row)
        {
            var from = From(expression, out var shape);
            row = new Row { Alias = "t" + _aliases++, Fields = shape };
            _scope.Add(new KeyValuePair<string, Row>(variable, row));
            return from + " AS " + row.Alias;
        }

        private string Bind(string variable, EntityTypeBase type, out Row row)
        {
            row = new Row { Alias = "t" + _aliases++, Fields = type.Members.Select(p => new Field { Name = p.Name, Column = p.Name }).ToList() };
            _scope.Add(new KeyValuePair<string, Row>(variable, row));
            return row.Alias;
        }

        private static string Table(EntitySetBase set)
        {
            var name = set.Table ?? set.Name;
            if (name.StartsWith("[") && name.EndsWith("]"))
            {
                name = name.Substring(1, name.Length - 2);
            }
            return (string.IsNullOrEmpty(set.Schema) ? "" : Quote(set.Schema) + ".") + Quote(name);
        }

        /// <summary>
        /// Selects every column of a row under names unique in this SELECT; returns their shape.
        /// </summary>
        private static List<Field> All(Row row, List<string> columns, HashSet<string> names)
        {
            return All(row.Alias, row.Fields, columns, names);
        }

        private static List<Field> All(string alias, List<Field> fields, List<string> columns, HashSet<string> names)
        {
            return fields.Select(f => f.Column == null
                ? new Field { Name = f.Name, Children = All(alias, f.Children, columns, names) }
                : Column(alias + "." + Quote(f.Column), f.Name ?? f.Column, columns, names)).ToList();
        }

        private static Field Column(string sql, string name, List<string> columns, HashSet<string> names)
        {
            var column = name;
            for (var i = 1; !names.Add(column); i++)
            {
                column = name + i;
            }
            columns.Add(sql.EndsWith("." + Quote(column)) ? sql : sql + " AS " + Quote(column));
            return new Field { Name = name, Column = column };
        }

        /// <summary>
        /// The SELECT list of a projection: a row's members, a whole row, or one value.
        /// </summary>
        private List<Field> Project(DbExpression projection, List<string> columns, HashSet<string> names)
        {
            if (projection is DbNewInstanceExpression instance && instance.ResultType.EdmType is StructuralType type)
            {
                var shape = new List<Field>();
                for (var i = 0; i < instance.Arguments.Count; i++)
                {
                    var member = type.Members[i].Name;
                    var value = instance.Arguments[i] is DbNewInstanceExpression ? null : Value(instance.Arguments[i]);
                    shape.Add(value is string sql
                        ? Column(sql, member, columns, names)
                        : new Field { Name = member, Children = value is Row row ? All(row, columns, names) : Project(instance.Arguments[i], columns, names) });
                }
                return shape;
            }

            var whole = Value(projection);
            return whole is Row wholeRow ? All(wholeRow, columns, names) : new List<Field> { Column((string)whole, "C1", columns, names) };
        }

        private string OrderBy(IList<DbSortClause> clauses)
        {
            return " ORDER BY " + string.Join(", ", clauses.Select(c => Key(c.Expression) + (c.Ascending ? " ASC" : " DESC")));
        }

        /// <summary>
        /// A sort or group key; a constant is cast so that PostgreSQL doesn't read it as a column
        /// number.
        /// </summary>
        private string Key(DbExpression expression)
        {
            return expression is DbConstantExpression ? "CAST(" + Sql(expression) + " AS " + StoreTypeName(expression.ResultType) + ")" : Sql(expression);
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = ((DbFunctionAggregate)aggregate).Function.Name;
            var argument = (((DbFunctionAggregate)aggregate).Distinct ? "DISTINCT " : "") + Sql(aggregate.Arguments[0]);
            switch (function)
            {
                case "Count":
                case "BigCount":
                case "Sum":
                case "Avg":
                    var name = function == "BigCount" ? "COUNT" : function.ToUpperInvariant();
                    return "CAST(" + name + "(" + argument + ") AS " + StoreTypeName(aggregate.ResultType) + ")";
                case "Max":
                case "Min":
                    return function.ToUpperInvariant() + "(" + argument + ")";
                default:
                    throw new NotSupportedException("EF6 PostgreSQL stand-in: no SQL for aggregate " + function);
            }
        }

        #endregion

        #region Scalar expressions

        private string Sql(DbExpression expression)
        {
            var value = Value(expression);
            if (value is Row)
            {
                throw new NotSupportedException("EF6 PostgreSQL stand-in: a row where a value is expected (" + expression.ExpressionKind + ")");
            }
            return (string)value;
        }

        /// <summary>
        /// SQL text for a value, or a Row for a row-typed variable or property.
        /// </summary>
        private object Value(DbExpression expression)
        {
            switch (expression)
            {
                case DbConstantExpression constant:
                    if (_valuesAsParameters)
                    {
                        var parameter = new NpgsqlParameter("p" + _command.Parameters.Count, DbType(constant.ResultType)) { Value = constant.Value };
                        _command.Parameters.Add(parameter);
                        return "@" + parameter.ParameterName;
                    }
                    return Literal(constant.Value, constant.ResultType);
                case DbNullExpression _:
                    return expression.ResultType.EdmType is PrimitiveType ? "CAST(NULL AS " + StoreTypeName(expression.ResultType) + ")" : "NULL";
                case DbParameterReferenceExpression parameterReference:
                    return "@" + parameterReference.ParameterName;
                case DbVariableReferenceExpression variable:
                    var row = _scope.Last(s => s.Key == variable.VariableName).Value;
                    return row.Fields.Count == 1 && row.Fields[0].Column != null && !(variable.ResultType.EdmType is StructuralType)
                        ? row.Alias + "." + Quote(row.Fields[0].Column)
                        : (object)row;
                case DbPropertyExpression property:
                    var instance = (Row)Value(property.Instance);
                    var field = instance.Fields.First(f => f.Name == property.Property.Name);
                    return field.Column != null ? instance.Alias + "." + Quote(field.Column) : (object)new Row { Alias = instance.Alias, Fields = field.Children };
                case DbComparisonExpression comparison:
                    return "(" + Sql(comparison.Left) + Operator(comparison.ExpressionKind) + Sql(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
                case DbLikeExpression like:
                    var escape = like.Escape is DbNullExpression ? "''" : Sql(like.Escape);
                    return "(" + Sql(like.Argument) + " LIKE " + Sql(like.Pattern) + " ESCAPE " + escape + ")";
                case DbArithmeticExpression arithmetic:
                    if (arithmetic.ExpressionKind == DbExpressionKind.UnaryMinus)
                    {
                        return "(- " + Sql(arithmetic.Arguments[0]) + ")";
                    }
                    return "(" + Sql(arithmetic.Arguments[0]) + Operator(arithmetic.ExpressionKind) + Sql(arithmetic.Arguments[1]) + ")";
                case DbCastExpression cast:
                    return "CAST(" + Sql(cast.Argument) + " AS " + StoreTypeName(cast.ResultType) + ")";
                case DbCaseExpression caseExpression:
                    var sql = new StringBuilder("CASE");
                    for (var i = 0; i < caseExpression.When.Count; i++)
                    {
                        sql.Append(" WHEN ").Append(Sql(caseExpression.When[i])).Append(" THEN ").Append(Sql(caseExpression.Then[i]));
                    }
                    return sql.Append(" ELSE ").Append(Sql(caseExpression.Else)).Append(" END").ToString();
                case DbInExpression inExpression:
                    return "(" + Sql(inExpression.Item) + " IN (" + string.Join(", ", inExpression.List.Select(Sql)) + "))";
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + Statement(isEmpty.Argument, out _) + "))";
                case DbElementExpression element:
                    return "(" + Statement(element.Argument, out _) + ")";
                case DbFunctionExpression function:
                    if (function.Function.NamespaceName == "Edm" && Functions.TryGetValue(function.Function.Name, out var format))
                    {
                        return string.Format(CultureInfo.InvariantCulture, format, function.Arguments.Select(Sql).ToArray<object>());
                    }
                    throw new NotSupportedException("EF6 PostgreSQL stand-in: no SQL for function " + function.Function.FullName);
                default:
                    throw new NotSupportedException("EF6 PostgreSQL stand-in: no SQL for " + expression.ExpressionKind);
            }
        }

        private static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return " = ";
                case DbExpressionKind.NotEquals: return " <> ";
                case DbExpressionKind.LessThan: return " < ";
                case DbExpressionKind.LessThanOrEquals: return " <= ";
                case DbExpressionKind.GreaterThan: return " > ";
                case DbExpressionKind.GreaterThanOrEquals: return " >= ";
                case DbExpressionKind.Plus: return " + ";
                case DbExpressionKind.Minus: return " - ";
                case DbExpressionKind.Multiply: return " * ";
                case DbExpressionKind.Divide: return " / ";
                case DbExpressionKind.Modulo: return " % ";
                default: throw new NotSupportedException(kind.ToString());
            }
        }

        private static string Literal(object value, TypeUsage type)
        {
            switch (value)
            {
                case bool b: return b ? "TRUE" : "FALSE";
                case int i: return i < 0 ? "(" + i.ToString(CultureInfo.InvariantCulture) + ")" : i.ToString(CultureInfo.InvariantCulture);
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "TIMESTAMP '" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "CAST('" + g.ToString("D") + "' AS uuid)";
                case double d: return "CAST('" + d.ToString("R", CultureInfo.InvariantCulture) + "' AS float8)";
                case byte[] bytes: return "CAST('\\x" + BitConverter.ToString(bytes).Replace("-", "") + "' AS bytea)";
                default: return "CAST(" + Convert.ToString(value, CultureInfo.InvariantCulture) + " AS " + StoreTypeName(type) + ")";
            }
        }

        #endregion

        #region Types and names

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The PostgreSQL type for an EDM primitive type (strings are text).
        /// </summary>
        internal static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: throw new NotSupportedException("EF6 PostgreSQL stand-in: no store type for " + kind);
            }
        }

        private static string StoreTypeName(TypeUsage type)
        {
            return StoreTypeName(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
        }

        private static NpgsqlDbType DbType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: throw new NotSupportedException("EF6 PostgreSQL stand-in: no parameter type for " + type);
            }
        }

        #endregion
    }
}
