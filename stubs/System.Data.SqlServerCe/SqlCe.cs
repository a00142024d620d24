// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which does not run here. It keeps
// only the members Torvono calls and hands the work on to SQLite through Mono.Data.Sqlite. The
// SQL text is passed through unchanged.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection connection;

        public SqlCeConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(connection.BeginTransaction());
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public class SqlCeTransaction
    {
        internal readonly SqliteTransaction transaction;

        internal SqlCeTransaction(SqliteTransaction transaction)
        {
            this.transaction = transaction;
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Rollback()
        {
            transaction.Rollback();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// SQL CE keeps dates as dates; SQLite keeps them as text, so a DateTime goes in as the
        /// same sortable "yyyy-MM-dd HH:mm:ss" text that the program itself writes.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            if (value is DateTime)
                value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", Globalization.CultureInfo.InvariantCulture);
            parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeCommand
    {
        internal readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.connection);
            Parameters = new SqlCeParameterCollection(command.Parameters);
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
            : this(commandText, connection)
        {
            command.Transaction = transaction.transaction;
        }

        public SqlCeParameterCollection Parameters { get; }

        public object ExecuteScalar()
        {
            return command.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
