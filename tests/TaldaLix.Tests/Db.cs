using System;
using System.Data;
using System.Reflection;
using MySqlConnector;

// The tests share one display, and the start test presses a key on it.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TaldaLix.Tests
{
    /// <summary>
    /// Runs Program.CheckRegistry, as the program does at start, so that the settings point at the
    /// database that stubs/setup prepared; Query reads that database directly.
    /// </summary>
    static class Db
    {
        static Db()
        {
            typeof(Program).GetMethod("CheckRegistry", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public static void Init() { }

        public static DataTable Query(string sql, params object[] values)
        {
            Properties.Settings s = Properties.Settings.Default;
            using (var connection = new MySqlConnection(string.Format("Server={0};Database={1};User ID={2};Password={3}", s.SERVER, s.DB, s.USER, s.PASSWORD)))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                table.Load(command.ExecuteReader());
                return table;
            }
        }

        public static string UniqueId(string prefix)
        {
            return prefix + DateTime.Now.Ticks.ToString("x");
        }
    }
}
