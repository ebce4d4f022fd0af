/*
 * Runs plain SQL on the configured database on a connection of its own. It empties every base
 * table so that each test starts from the same state. Parallel test runs are off for the whole
 * assembly because all tests share one database.
 */
using MySqlConnector;
using Welravia.Web.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plain SQL on the project's database: rows that Base's own screens would write, and a clean start for each test.</summary>
public static class Database
{
    public static void Run(string sql)
    {
        using var connection = new MySqlConnection(CConnectionTx.ConnectionString);
        connection.Open();
        new MySqlCommand(sql, connection).ExecuteNonQuery();
    }

    public static void Clear()
    {
        // Foreign key checks are off during the deletes so tables can be emptied in any order. The
        // setting belongs to the session, so it must go in the same batch as the deletes.
        var deletes = new System.Text.StringBuilder("SET FOREIGN_KEY_CHECKS = 0;");
        using (var connection = new MySqlConnection(CConnectionTx.ConnectionString))
        {
            connection.Open();
            // Lists only the base tables of the current schema, leaving views out of the deletes.
            using var reader = new MySqlCommand("SELECT table_name FROM information_schema.tables WHERE table_schema = DATABASE() AND table_type = 'BASE TABLE'", connection).ExecuteReader();
            while (reader.Read()) deletes.Append($" DELETE FROM `{reader.GetString(0)}`;");
        }
        Run(deletes.Append(" SET FOREIGN_KEY_CHECKS = 1").ToString());
    }
}
