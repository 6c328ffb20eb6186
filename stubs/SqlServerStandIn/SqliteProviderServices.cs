// Stand-in for SQL Server, for running this library where no SQL Server can be had.
// Replaces: EntityFramework.SqlServer's SqlProviderServices (provider "System.Data.SqlClient").
// What it does: takes the provider manifest (token "ISO8601", see SqliteProviderManifest.cs) and the
// SQL for queries, inserts, updates and deletes from System.Data.SQLite.EF6, and runs that SQL through
// Microsoft.Data.Sqlite (whose native e_sqlite3 exists for x64 and arm64). A database is the file named
// by the connection's "Data Source"; create, exists and delete work on that file.
// What it does not do: T-SQL, stored procedures, functions, SQL Server types or collations, in-memory
// databases; it never opens a System.Data.SQLite connection (its native SQLite.Interop, which exists
// for x64 only, is never loaded).
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite.EF6;
using System.IO;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        public const string ManifestToken = "ISO8601";

        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        // System.Data.SQLite.EF6's own services: used for the manifest and the SQL text only.
        internal static readonly DbProviderServices Inner =
            (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        private SqliteProviderServices()
        {
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => ManifestToken;

        // Made on first use: loading a manifest needs EF's configuration, which may still be under construction here.
        private static readonly Lazy<SqliteProviderManifest> Manifest =
            new Lazy<SqliteProviderManifest>(() => new SqliteProviderManifest(Inner.GetProviderManifest(ManifestToken)));

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Manifest.Value;

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var innerManifest = (providerManifest as SqliteProviderManifest)?.Inner ?? providerManifest;
            return new SqliteCommandDefinition(Inner.CreateCommandDefinition(innerManifest, commandTree).CreateCommand());
        }

        public override DbCommandDefinition CreateCommandDefinition(DbCommand prototype) =>
            new SqliteCommandDefinition(prototype);

        // The text and parameters of the command System.Data.SQLite would run, as a Microsoft.Data.Sqlite command.
        internal static SqliteCommand ToSqliteCommand(DbCommand source)
        {
            var command = new SqliteCommand(source.CommandText.Replace("last_rows_affected()", "changes()"));
            if (source.CommandTimeout > 0)
            {
                command.CommandTimeout = source.CommandTimeout;
            }
            foreach (DbParameter p in source.Parameters)
            {
                command.Parameters.Add(new SqliteParameter
                {
                    ParameterName = p.ParameterName,
                    Direction = p.Direction,
                    DbType = p.DbType,
                    IsNullable = p.IsNullable,
                    SourceColumn = p.SourceColumn,
                    Value = p.Value ?? DBNull.Value,
                });
            }
            return command;
        }

        // ---- the database file ----

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) =>
            Exists(connection);

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, Lazy<StoreItemCollection> storeItemCollection) =>
            Exists(connection);

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // An empty file is an empty SQLite database; the tables come from the migrations.
            var path = FilePath(connection);
            if (path == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // Idle pooled connections could still point at an earlier file of that name, deleted since.
            SqliteConnection.ClearAllPools();
            using (File.Open(path, FileMode.OpenOrCreate))
            {
            }
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var path = FilePath(connection);
            if (path == null)
            {
                return;
            }
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
            // Pooled connections would keep the deleted file alive.
            SqliteConnection.ClearAllPools();
            foreach (var suffix in new[] { "", "-journal", "-wal", "-shm" })
            {
                File.Delete(path + suffix);
            }
        }

        // A missing or empty (0 bytes: opened but never written) file counts as no database.
        private static bool Exists(DbConnection connection)
        {
            var path = FilePath(connection);
            if (path == null)
            {
                return connection.State == ConnectionState.Open;
            }
            var file = new FileInfo(path);
            return file.Exists && file.Length > 0;
        }

        // The file of "Data Source=..."; null for an in-memory database.
        private static string FilePath(DbConnection connection)
        {
            var builder = new SqliteConnectionStringBuilder(connection.ConnectionString);
            var dataSource = builder.DataSource;
            if (string.IsNullOrEmpty(dataSource) || dataSource == ":memory:" || builder.Mode == SqliteOpenMode.Memory)
            {
                return null;
            }
            if (dataSource.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                dataSource = new Uri(dataSource).LocalPath;
            }
            return dataSource;
        }
    }

    // A command definition whose commands are Microsoft.Data.Sqlite commands.
    internal sealed class SqliteCommandDefinition : DbCommandDefinition
    {
        private readonly DbCommand _prototype;

        public SqliteCommandDefinition(DbCommand prototype)
        {
            _prototype = prototype;
        }

        public override DbCommand CreateCommand() => SqliteProviderServices.ToSqliteCommand(_prototype);
    }
}
