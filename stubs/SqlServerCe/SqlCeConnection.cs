// Stand-in for SQL Server (see README): a connection to the SQLite file named by Data Source.
// A connection string may name a DDL file under Schema; it is run when the file is new.
// Relative paths are taken from the program's folder.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;
        private string dataSource;
        private string schema;

        static SqlCeConnection()
        {
            SqlServerFunctions.Register();
        }

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                dataSource = FullPath(builder.ContainsKey("Data Source") ? (string)builder["Data Source"] : null);
                schema = FullPath(builder.ContainsKey("Schema") ? (string)builder["Schema"] : null);
                Inner.ConnectionString = "Data Source=" + dataSource + ";BinaryGUID=False";
            }
        }

        /// <summary>A relative path is taken from the program's folder.</summary>
        private static string FullPath(string path)
        {
            return string.IsNullOrEmpty(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public override void Open()
        {
            // A missing database file is created on open and the Schema file's DDL is run into it,
            // unlike SQL Server Compact, whose Open fails when the database file does not exist.
            bool isNew = !File.Exists(dataSource);
            if (isNew)
                Directory.CreateDirectory(Path.GetDirectoryName(dataSource));
            Inner.Open();
            if (isNew && !string.IsNullOrEmpty(schema))
                using (var command = new SqlCeCommand(File.ReadAllText(schema), this))
                    command.ExecuteNonQuery();
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level passed in is ignored and SQLite's default transaction is begun,
            // while SQL Server Compact begins the transaction at the level given.
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override string Database
        {
            get { return Path.GetFileNameWithoutExtension(dataSource); }
        }

        public override string DataSource
        {
            get { return dataSource; }
        }

        public override string ServerVersion
        {
            get { return "3.5.0"; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
