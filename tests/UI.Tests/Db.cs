using System.Configuration;
using System.Data;
using MySqlConnector;

namespace UI.Tests
{
    /// <summary>Reads the test database directly (the connection the DAL uses), to check what the screens saved.</summary>
    public static class Db
    {
        static MySqlConnection Open()
        {
            MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["dbo"].ConnectionString);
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
