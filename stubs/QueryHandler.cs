// Stand-in for the maker's query library (LORVARASeldadorLibrary): runs the project's SQL on
// MariaDB through MySqlConnector. A failed statement does not throw: IsSuccess is false and
// ErrorMessage holds the server's message.
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace LORVARASeldadorLibrary.API.Handlers
{
    public class QueryHandler
    {
        private readonly string connectionString;

        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }

        public QueryHandler()
        {
        }

        public QueryHandler(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Runs the statement once for each parameter set, all in one transaction: either every
        /// run is stored or none is. With no set, nothing runs.
        /// </summary>
        public QueryHandler Execute(string sql, params Dictionary<string, object>[] parameterSets)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    using (MySqlTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (Dictionary<string, object> parameters in parameterSets)
                        {
                            using (MySqlCommand command = Command(connection, sql, parameters))
                            {
                                command.Transaction = transaction;
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
                IsSuccess = true;
            }
            catch (Exception ex)
            {
                IsSuccess = false;
                ErrorMessage = ex.Message;
            }
            return this;
        }

        /// <summary>
        /// The rows the query returns, or null when it failed.
        /// </summary>
        public DataTable Select(string sql, Dictionary<string, object> parameters = null)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    using (MySqlCommand command = Command(connection, sql, parameters))
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        DataTable table = new DataTable();
                        table.Load(reader);
                        IsSuccess = true;
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                IsSuccess = false;
                ErrorMessage = ex.Message;
                return null;
            }
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, Dictionary<string, object> parameters)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
            }
            return command;
        }
    }
}
