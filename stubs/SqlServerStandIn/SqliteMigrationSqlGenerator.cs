// Stand-in for SQL Server, for running this library where no SQL Server can be had.
// Replaces: EntityFramework.SqlServer's SqlServerMigrationSqlGenerator (migrations' DDL in T-SQL).
// What it does: writes SQLite DDL for the migration operations: tables, columns, indexes, renames and
// EF's own __MigrationHistory rows. The "dbo." schema is dropped from names; index names are
// prefixed with their table name (SQLite's index names are unique per database).
// What it does not do: columns get no NOT NULL (so AlterColumn has nothing to do and AddColumn works
// on existing rows); foreign keys are left out (SQLite cannot add or drop them on an existing table);
// a primary key added to an existing table becomes a unique index; the migrations' Sql() statements
// are T-SQL for SQL Server (procedures, functions, index options): they are not run, and each one
// skipped is written to the console with its migration's name.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class SqliteMigrationSqlGenerator : MigrationSqlGenerator
    {
        private readonly List<MigrationStatement> _statements = new List<MigrationStatement>();
        private string _migrationId;

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var operations = migrationOperations.ToList();
            _statements.Clear();
            _migrationId = operations.OfType<HistoryOperation>().Select(MigrationIdOf).FirstOrDefault(id => id != null) ?? "(unknown migration)";
            foreach (var operation in operations)
            {
                Generate(operation);
            }
            return _statements.ToList();
        }

        private void Generate(MigrationOperation operation)
        {
            switch (operation)
            {
                case CreateTableOperation o: Generate(o); break;
                case DropTableOperation o: Add($"DROP TABLE {Quote(o.Name)}"); break;
                case AddColumnOperation o: Generate(o); break;
                case DropColumnOperation o: Generate(o); break;
                case RenameColumnOperation o: Add($"ALTER TABLE {Quote(o.Table)} RENAME COLUMN {Quote(o.Name)} TO {Quote(o.NewName)}"); break;
                case AlterColumnOperation _: break;       // columns are made without NOT NULL: nothing to change
                case AddForeignKeyOperation _: break;     // SQLite cannot add a foreign key to an existing table
                case DropForeignKeyOperation _: break;    // nor drop one
                case CreateIndexOperation o: Add(CreateIndex(o.Table, o.Name, o.IsUnique, o.Columns)); break;
                case DropIndexOperation o: Add($"DROP INDEX IF EXISTS {Quote(IndexName(o.Table, o.Name))}"); break;
                case HistoryOperation o: Generate(o); break;
                case SqlOperation o: Skipped("Sql() statement (T-SQL for SQL Server)", FirstLine(o.Sql)); break;
                default: Skipped(operation.GetType().Name, null); break;
            }
        }

        private void Generate(CreateTableOperation operation)
        {
            var key = operation.PrimaryKey?.Columns ?? new List<string>();
            // An identity integer key is SQLite's rowid: INTEGER PRIMARY KEY AUTOINCREMENT.
            var rowidKey = key.Count == 1
                ? operation.Columns.FirstOrDefault(c => c.Name == key[0] && c.IsIdentity && IsInteger(c.Type))
                : null;
            var columns = operation.Columns
                .Select(c => c == rowidKey ? $"{Quote(c.Name)} INTEGER PRIMARY KEY AUTOINCREMENT" : ColumnDefinition(c))
                .ToList();
            if (key.Count > 0 && rowidKey == null)
            {
                columns.Add($"PRIMARY KEY ({string.Join(", ", key.Select(Quote))})");
            }
            Add($"CREATE TABLE {Quote(operation.Name)} (\n    {string.Join(",\n    ", columns)}\n)");
        }

        private void Generate(AddColumnOperation operation)
        {
            var column = operation.Column;
            // As SQL Server's generator does: a NOT NULL column with no default fills existing rows with the type's default.
            if (column.IsNullable == false && column.DefaultValue == null && column.DefaultValueSql == null && !column.IsIdentity)
            {
                column.DefaultValue = column.ClrDefaultValue;
            }
            Add($"ALTER TABLE {Quote(operation.Table)} ADD COLUMN {ColumnDefinition(column)}");
        }

        private void Generate(DropColumnOperation operation)
        {
            // SQLite refuses to drop an indexed column; migrations drop their indexes first, this catches EF's default name.
            Add($"DROP INDEX IF EXISTS {Quote(IndexName(operation.Table, "IX_" + operation.Name))}");
            Add($"ALTER TABLE {Quote(operation.Table)} DROP COLUMN {Quote(operation.Name)}");
        }

        // EF's __MigrationHistory insert/delete, in the SQL of the provider services, with the values written in.
        private void Generate(HistoryOperation operation)
        {
            var services = SqliteProviderServices.Instance;
            var manifest = services.GetProviderManifest(SqliteProviderServices.ManifestToken);
            foreach (var tree in operation.CommandTrees)
            {
                using (var command = services.CreateCommandDefinition(manifest, tree).CreateCommand())
                {
                    var values = command.Parameters.Cast<DbParameter>().ToDictionary(p => p.ParameterName.TrimStart('@', '$', ':'), p => p.Value);
                    var sql = Regex.Replace(command.CommandText, @"[@$:](\w+)",
                        m => values.TryGetValue(m.Groups[1].Value, out var value) ? Literal(value) : m.Value);
                    Add(sql);
                }
            }
        }

        private string ColumnDefinition(ColumnModel column)
        {
            var sql = $"{Quote(column.Name)} {ColumnType(column.Type)}";
            if (column.DefaultValue != null)
            {
                sql += " DEFAULT " + Literal(column.DefaultValue);
            }
            else if (IsCurrentTime(column.DefaultValueSql))
            {
                sql += " DEFAULT CURRENT_TIMESTAMP";
            }
            return sql;
        }

        private static bool IsCurrentTime(string defaultValueSql) =>
            defaultValueSql != null && Regex.IsMatch(defaultValueSql, @"^\s*(getdate|getutcdate|sysdatetime|sysutcdatetime)\s*\(\s*\)\s*$", RegexOptions.IgnoreCase);

        // SQLite type names chosen for their affinity; values are read back by Microsoft.Data.Sqlite per CLR type.
        internal static string ColumnType(PrimitiveTypeKind type)
        {
            switch (type)
            {
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return "INTEGER";
                case PrimitiveTypeKind.Decimal:
                    return "NUMERIC";
                case PrimitiveTypeKind.Single:
                case PrimitiveTypeKind.Double:
                    return "REAL";
                case PrimitiveTypeKind.Binary:
                    return "BLOB";
                default: // String, DateTime, DateTimeOffset, Time, Guid
                    return "TEXT";
            }
        }

        private static bool IsInteger(PrimitiveTypeKind type) =>
            type == PrimitiveTypeKind.Int16 || type == PrimitiveTypeKind.Int32 || type == PrimitiveTypeKind.Int64 || type == PrimitiveTypeKind.Byte;

        private string CreateIndex(string table, string name, bool unique, IEnumerable<string> columns) =>
            $"CREATE {(unique ? "UNIQUE " : "")}INDEX {Quote(IndexName(table, name))} ON {Quote(table)} ({string.Join(", ", columns.Select(Quote))})";

        private static string IndexName(string table, string name) => BareName(table) + "_" + name;

        // The MigrationId written by a history insert (or matched by a history delete).
        private static string MigrationIdOf(HistoryOperation operation)
        {
            foreach (var tree in operation.CommandTrees)
            {
                if (tree is DbInsertCommandTree insert)
                {
                    var clause = insert.SetClauses.OfType<DbSetClause>()
                        .FirstOrDefault(c => (c.Property as DbPropertyExpression)?.Property.Name == "MigrationId");
                    if ((clause?.Value as DbConstantExpression)?.Value is string id)
                    {
                        return id;
                    }
                }
                else if (tree is DbDeleteCommandTree delete)
                {
                    var id = FindMigrationId(delete.Predicate);
                    if (id != null)
                    {
                        return id + " (reverted)";
                    }
                }
            }
            return null;
        }

        private static string FindMigrationId(DbExpression expression)
        {
            switch (expression)
            {
                case DbAndExpression and: return FindMigrationId(and.Left) ?? FindMigrationId(and.Right);
                case DbComparisonExpression comparison
                    when (comparison.Left as DbPropertyExpression)?.Property.Name == "MigrationId":
                    return (comparison.Right as DbConstantExpression)?.Value as string;
                default: return null;
            }
        }

        private void Skipped(string what, string detail)
        {
            Console.WriteLine($"SqlServerStandIn: skipped {what} in migration {_migrationId}" + (detail == null ? "" : ": " + detail));
        }

        private static string FirstLine(string sql)
        {
            var line = (sql ?? "").Trim().Split('\n')[0].Trim();
            return line.Length > 100 ? line.Substring(0, 100) + "..." : line;
        }

        private void Add(string sql) => _statements.Add(new MigrationStatement { Sql = sql });

        // "dbo.Table" -> "Table": System.Data.SQLite's query SQL uses bare table names.
        private static string BareName(string name)
        {
            var dot = name.IndexOf('.');
            return dot >= 0 ? name.Substring(dot + 1) : name;
        }

        private static string Quote(string name) => "\"" + BareName(name).Replace("\"", "\"\"") + "\"";

        internal static string Literal(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return "X'" + Convert.ToHexString(bytes) + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture) + "'";
                case TimeSpan t: return "'" + t.ToString("c", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "'" + g.ToString().ToUpperInvariant() + "'";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + value.ToString().Replace("'", "''") + "'";
            }
        }
    }
}
