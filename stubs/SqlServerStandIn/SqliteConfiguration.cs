// Stand-in for SQL Server, for running this library where no SQL Server can be had.
// Replaces: EF6's SQL Server set-up (provider "System.Data.SqlClient", SqlConnectionFactory, the
// SQL Server migration SQL generator) with the SQLite stand-in of this folder.
// What it does: registers Microsoft.Data.Sqlite's SqliteFactory, SqliteProviderServices and
// SqliteMigrationSqlGenerator under the invariant name "Microsoft.Data.Sqlite", and makes a
// SqliteConnection for a context built from a connection string ("Data Source=app.db").
// Choose it in App.config: <entityFramework codeConfigurationType="SqlServerStandIn.SqliteConfiguration, SqlServerStandIn">,
// or with DbConfiguration.SetConfiguration(new SqliteConfiguration()) before EF is first used.
// What it does not do: register a provider-factory resolver for every connection (that breaks EntityClient);
// EF finds SqliteFactory from SqliteConnection itself.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqliteConfiguration : DbConfiguration
    {
        // The invariant name EF resolves from SqliteFactory once registered so.
        public const string ProviderInvariantName = "Microsoft.Data.Sqlite";

        public SqliteConfiguration()
        {
            SetProviderFactory(ProviderInvariantName, SqliteFactory.Instance);
            SetProviderServices(ProviderInvariantName, SqliteProviderServices.Instance);
            SetMigrationSqlGenerator(ProviderInvariantName, () => new SqliteMigrationSqlGenerator());
            SetDefaultConnectionFactory(new SqliteConnectionFactory());
        }
    }

    // Makes the connection for a DbContext built from a connection string (or from a bare name: "<name>.db").
    // "|DataDirectory|" stands for the program's folder, as with SQL Server's file databases.
    public class SqliteConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            var connectionString = nameOrConnectionString.Contains("=")
                ? nameOrConnectionString
                : "Data Source=" + nameOrConnectionString + ".db";
            return new SqliteConnection(connectionString.Replace("|DataDirectory|", AppContext.BaseDirectory));
        }
    }
}
