// Stand-in for the SQL generation of the EF6 provider for PostgreSQL, which no registry serves here:
// writes PostgreSQL for the command trees that GeoEntities sends (queries that scan, filter, project, sort,
// limit, cast and count; INSERT and UPDATE), with constants sent as parameters of the command.
// Any other tree or expression is refused with a NotSupportedException that names its kind.
namespace EntityFramework6.Npgsql {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using global::Npgsql;

    internal class NpgsqlSqlGenerator {
        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string> {
            { DbExpressionKind.And, "AND" }, { DbExpressionKind.Or, "OR" },
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" }, { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
        };

        private readonly NpgsqlCommand _command;
        private readonly DbProviderManifest _manifest;
        private readonly Dictionary<string, string> _groupVariables = new Dictionary<string, string>();

        public NpgsqlSqlGenerator(NpgsqlCommand command, DbProviderManifest manifest) {
            this._command = command;
            this._manifest = manifest;
        }

        /// <summary>
        /// The statement for a query, INSERT or UPDATE tree.
        /// </summary>
        public string Generate(DbCommandTree tree) {
            if (tree is DbQueryCommandTree query) {
                return this.Select(query.Query);
            }
            if (tree is DbInsertCommandTree insert && insert.Returning == null) {
                return "INSERT INTO " + this.Sql(insert.Target.Expression)
                    + " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Column(c))) + ")"
                    + " VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => this.Sql(c.Value))) + ")";
            }
            if (tree is DbUpdateCommandTree update && update.Returning == null) {
                return "UPDATE " + this.Sql(update.Target.Expression) + " AS " + Quote(update.Target.VariableName)
                    + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Column(c) + " = " + this.Sql(c.Value)))
                    + " WHERE " + this.Sql(update.Predicate);
            }
            // Delete trees, and insert or update trees with a Returning clause for store-generated
            // values, throw here, whereas the EF6 Npgsql provider writes them with DELETE and
            // RETURNING.
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        /// <summary>
        /// A whole SELECT statement for a relational expression.
        /// </summary>
        private string Select(DbExpression e) {
            switch (e.ExpressionKind) {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + this.Sql(e);
                case DbExpressionKind.Filter:
                    DbFilterExpression filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + this.From(filter.Input) + " WHERE " + this.Sql(filter.Predicate);
                case DbExpressionKind.Project:
                    DbProjectExpression project = (DbProjectExpression)e;
                    return "SELECT " + this.Columns(project.Projection) + " FROM " + this.From(project.Input);
                case DbExpressionKind.Sort:
                    // Nulls sort lowest, as they did in the SQL Server database that PostgreSQL stands in for.
                    DbSortExpression sort = (DbSortExpression)e;
                    return "SELECT * FROM " + this.From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => this.Sql(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
                case DbExpressionKind.Limit:
                    DbLimitExpression limit = (DbLimitExpression)e;
                    return this.Select(limit.Argument) + " LIMIT " + this.Sql(limit.Limit);
                case DbExpressionKind.GroupBy:
                    return this.GroupBy((DbGroupByExpression)e);
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        /// <summary>
        /// The GROUP BY that Count sends: no keys, and COUNT as the integer that EF reads.
        /// </summary>
        private string GroupBy(DbGroupByExpression e) {
            this._groupVariables[e.Input.GroupVariableName] = e.Input.VariableName;
            RowType row = (RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType;
            List<string> columns = new List<string>();
            foreach (DbAggregate aggregate in e.Aggregates) {
                // Only Count without grouping keys is written; the EF6 Npgsql provider also writes
                // grouping keys and the other aggregates.
                if (e.Keys.Count != 0 || !(aggregate is DbFunctionAggregate function) || function.Function.Name != "Count") {
                    throw new NotSupportedException(e.ExpressionKind.ToString());
                }
                columns.Add("CAST(COUNT(" + this.Sql(aggregate.Arguments[0]) + ") AS integer) AS " + Quote(row.Properties[columns.Count].Name));
            }
            return "SELECT " + string.Join(", ", columns) + " FROM " + this.FromItem(e.Input.Expression) + " AS " + Quote(e.Input.VariableName);
        }

        private string From(DbExpressionBinding binding) {
            return this.FromItem(binding.Expression) + " AS " + Quote(binding.VariableName);
        }

        /// <summary>
        /// The select list of a projection: each member of the new row under its own name.
        /// </summary>
        private string Columns(DbExpression projection) {
            if (projection.ExpressionKind != DbExpressionKind.NewInstance) {
                throw new NotSupportedException(projection.ExpressionKind.ToString());
            }
            DbNewInstanceExpression row = (DbNewInstanceExpression)projection;
            ReadOnlyMetadataCollection<EdmProperty> names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => this.Sql(a) + " AS " + Quote(names[i].Name)));
        }

        private string FromItem(DbExpression e) {
            return e.ExpressionKind == DbExpressionKind.Scan ? this.Sql(e) : "(" + this.Select(e) + ")";
        }

        /// <summary>
        /// A scalar expression, or the table of a scan.
        /// </summary>
        private string Sql(DbExpression e) {
            switch (e.ExpressionKind) {
                case DbExpressionKind.Scan:
                    EntitySetBase set = ((DbScanExpression)e).Target;
                    return Quote(set.Schema) + "." + Quote(set.Table ?? set.Name);
                case DbExpressionKind.VariableReference:
                    string variable = ((DbVariableReferenceExpression)e).VariableName;
                    return Quote(this._groupVariables.GetValueOrDefault(variable, variable));
                case DbExpressionKind.Property:
                    DbPropertyExpression property = (DbPropertyExpression)e;
                    return this.Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Constant:
                    NpgsqlParameter parameter = new NpgsqlParameter("p" + this._command.Parameters.Count, NpgsqlServices.DbTypeOf(e.ResultType));
                    parameter.Value = ((DbConstantExpression)e).Value;
                    this._command.Parameters.Add(parameter);
                    return "@" + parameter.ParameterName;
                case DbExpressionKind.Cast:
                    return "CAST(" + this.Sql(((DbCastExpression)e).Argument) + " AS " + this._manifest.GetStoreType(e.ResultType).EdmType.Name + ")";
                case DbExpressionKind.IsNull:
                    return "(" + this.Sql(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + this.Sql(((DbNotExpression)e).Argument) + ")";
                default:
                    // Kinds outside this table and the cases above, such as function calls, LIKE
                    // and arithmetic, throw here, whereas the EF6 Npgsql provider writes them.
                    if (!Operators.TryGetValue(e.ExpressionKind, out string op)) {
                        throw new NotSupportedException(e.ExpressionKind.ToString());
                    }
                    DbBinaryExpression binary = (DbBinaryExpression)e;
                    return "(" + this.Sql(binary.Left) + " " + op + " " + this.Sql(binary.Right) + ")";
            }
        }

        private static string Column(DbSetClause clause) {
            return Quote(((DbPropertyExpression)clause.Property).Property.Name);
        }

        private static string Quote(string name) {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
