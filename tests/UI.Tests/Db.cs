using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using MySqlConnector;

namespace UI.Tests
{
    /// <summary>Reads the test database directly (the connection the DAL uses), to check what the screens saved.</summary>
    public static class Db
    {
        /// <summary>Read from the config file itself: under Mono the first SOAP call swaps the configuration
        /// system for System.Web's, after which ConfigurationManager no longer lists the file's connection strings.</summary>
        static readonly string connectionString = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
            .Descendants("connectionStrings").Elements("add").First(e => (string)e.Attribute("name") == "dbo").Attribute("connectionString").Value;

        static MySqlConnection Open()
        {
            MySqlConnection con = new MySqlConnection(connectionString);
            con.Open();
            return con;
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlConnection con = Open())
            using (MySqlCommand cmd = Command(con, sql, values))
                return cmd.ExecuteScalar();
        }

        public static int Exec(string sql, params object[] values)
        {
            using (MySqlConnection con = Open())
            using (MySqlCommand cmd = Command(con, sql, values))
                return cmd.ExecuteNonQuery();
        }

        public static DataTable Table(string sql, params object[] values)
        {
            using (MySqlConnection con = Open())
            using (MySqlCommand cmd = Command(con, sql, values))
            {
                DataTable table = new DataTable();
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        /// <summary>Values are passed as @p0, @p1 …</summary>
        static MySqlCommand Command(MySqlConnection con, string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }
}
