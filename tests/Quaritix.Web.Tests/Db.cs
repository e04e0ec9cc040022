using System;
using System.Data.SqlClient;

namespace Quaritix.Web.Tests
{
    /// <summary>
    /// Runs SQL against the site's database through the SQL Server stand-in, with the site's
    /// DefaultConnection string. Parameters are given as name/value pairs: "@ID", 5, "@NAME", "x".
    /// </summary>
    public static class Db
    {
        public static string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=quaritix;User ID=quaritix;Password=quaritix";

        /// <summary>Runs a statement and returns the number of rows it touched.</summary>
        public static int Execute(string sql, params object[] namevalues)
        {
            using (var con = new SqlConnection(ConnectionString))
            using (var cmd = Command(con, sql, namevalues))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs a query and returns the first column of its first row (null when none or NULL).</summary>
        public static object Scalar(string sql, params object[] namevalues)
        {
            using (var con = new SqlConnection(ConnectionString))
            using (var cmd = Command(con, sql, namevalues))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>Runs a COUNT(*) (or any number) query and returns the number as an int.</summary>
        public static int Count(string sql, params object[] namevalues)
        {
            return Convert.ToInt32(Scalar(sql, namevalues));
        }

        private static SqlCommand Command(SqlConnection con, string sql, object[] namevalues)
        {
            con.Open();
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i + 1 < namevalues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)namevalues[i], namevalues[i + 1] ?? DBNull.Value);
            return cmd;
        }
    }
}
