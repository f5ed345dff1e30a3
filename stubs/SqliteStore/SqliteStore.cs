// Stand-in for the database server that eSFAEntities and eSFADocsEntities were written for:
// it runs the contexts on a SQLite file. The SQL is written by System.Data.SQLite.EF6 and run
// with Microsoft.Data.Sqlite, whose native SQLite loads on x64 and Arm alike.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite.EF6;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqliteStore
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite.EF6", SqliteFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", new SqliteProviderServices());
        }
    }

    class SqliteProviderServices : DbProviderServices
    {
        readonly DbProviderServices held = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        /// <summary>
        /// Returns a fixed token whatever the connection, where a server provider derives it from
        /// the connection.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "ISO8601";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => held.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
            new SqliteCommandDefinition(held.CreateCommandDefinition(providerManifest, commandTree).CreateCommand());

        /// <summary>
        /// A database counts as existing only once it holds a table, and commandTimeout is ignored
        /// here and in DbCreateDatabase.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) =>
            Convert.ToInt64(Run(connection, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'")) > 0;

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            foreach (var set in storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>()))
            {
                var columns = set.ElementType.Properties.Select(p => $"\"{p.Name}\" {p.TypeName}{(p.Nullable ? "" : " NOT NULL")}");
                var key = string.Join(", ", set.ElementType.KeyMembers.Select(k => $"\"{k.Name}\""));
                // Each table gets only its columns and primary key.
                Run(connection, $"CREATE TABLE \"{set.Table}\" ({string.Join(", ", columns)}, PRIMARY KEY ({key}))");
            }
        }

        static object Run(DbConnection connection, string sql)
        {
            var closed = connection.State == ConnectionState.Closed;
            if (closed) connection.Open();
            try
            {
                using var command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
            finally
            {
                if (closed) connection.Close();
            }
        }
    }

    class SqliteCommandDefinition : DbCommandDefinition
    {
        readonly DbCommand source;

        public SqliteCommandDefinition(DbCommand source) => this.source = source;

        public override DbCommand CreateCommand()
        {
            var command = new SqliteCommand(source.CommandText);
            foreach (DbParameter parameter in source.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? DBNull.Value));
            return command;
        }
    }
}
