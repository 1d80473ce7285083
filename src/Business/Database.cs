using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace University.Workshop.Business
{
    /// <summary>
    /// Opens the SQLite database that the setting WORKSHOP_DATABASE names, with its tables in place.
    /// </summary>
    internal static class Database
    {
        internal static SqliteConnection Open()
        {
            var connection = new SqliteConnection(Environment.GetEnvironmentVariable("WORKSHOP_DATABASE") ?? "Data Source=workshop.db");
            connection.Open();
            using (var schema = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("University.Workshop.Business.Schema.sql")))
            using (var command = new SqliteCommand(schema.ReadToEnd(), connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>
        /// Runs the SQL with the values as the parameters @p0, @p1, ... and returns the first column of the first row.
        /// </summary>
        internal static object Execute(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                return command.ExecuteScalar();
            }
        }
    }
}
