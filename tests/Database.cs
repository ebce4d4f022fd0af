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
        using var connection = new MySqlConnection(CConnectionTx.ConnectionString);
        connection.Open();
        var tables = new System.Collections.Generic.List<string>();
        using (var reader = new MySqlCommand("SELECT table_name FROM information_schema.tables WHERE table_schema = DATABASE() AND table_type = 'BASE TABLE'", connection).ExecuteReader())
            while (reader.Read()) tables.Add(reader.GetString(0));
        foreach (string table in tables)
            new MySqlCommand($"SET FOREIGN_KEY_CHECKS = 0; DELETE FROM `{table}`; SET FOREIGN_KEY_CHECKS = 1", connection).ExecuteNonQuery();
    }
}
