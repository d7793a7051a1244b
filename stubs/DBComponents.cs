// Stand-in for the maker's SolvoRio.Library.DBComponents, which is not in this repository and can't be had:
// the database methods that the screens call, handing on to MariaDB through MySqlConnector.
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySqlConnector;

namespace SolvoRio.Library.DBComponents
{
    public class DBPara
    {
        public static string DBType = ConfigurationManager.AppSettings["DBType"];
    }

    public class DBMethods
    {
        private MySqlConnection connection;

        // Used only by the MSSQL and ACCESS branches of the EDI writer; MariaDB goes through the connection above.
        public SqlConnection MSSQLConnection;
        public OleDbConnection AccessConnection;

        // Opens the named connection string of the program's config; it is the one used from then on.
        public bool OpenDBConnection(string name)
        {
            try
            {
                MySqlConnection opened = new MySqlConnection(ConfigurationManager.ConnectionStrings[name].ConnectionString);
                opened.Open();
                if (connection != null) connection.Dispose();
                connection = opened;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool CheckDBTable(string[] tables)
        {
            foreach (string table in tables)
            {
                bool found;
                try
                {
                    MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM information_schema.TABLES " +
                        "WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @name", connection);
                    command.Parameters.AddWithValue("@name", table);
                    found = Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
                catch (Exception)
                {
                    found = false;
                }
                if (!found)
                {
                    MessageBox.Show("Table " + table + " is missing from the database.", "Check Table");
                    return false;
                }
            }
            return true;
        }

        // Refills the dataset's table of that name in place, so its added columns and relations stay.
        // The values are the query's parameters @p0, @p1 and so on.
        public bool GetTableRecords(string table, string sql, ref DataSet ds, params object[] values)
        {
            try
            {
                DataTable target = ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Add(table);
                target.Clear();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++) adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    adapter.Fill(target);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int DBExecuteNonQuery(string sql)
        {
            return new MySqlCommand(sql, connection).ExecuteNonQuery();
        }
    }
}
