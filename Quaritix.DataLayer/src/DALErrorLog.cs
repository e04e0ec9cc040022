/*
 * Writes one SYS_ERRORLOG row with a parameterized ADO.NET INSERT on a connection built from the
 * DefaultConnection app setting, instead of going through the ctx context.
 */
using System.Web;
using System.Data.SqlClient;
using System.Configuration;

namespace Quaritix.DataLayer
{
    public class DALErrorLog:DALBase
    {

        public static int Update(SYS_ERRORLOG item)
        {
            SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand("INSERT INTO SYS_ERRORLOG(DATE,LOGINNAME,MESSAGE,ERROR,DONE) VALUES(@DATE,@USERNAME,@MESSAGE,@ERROR,@DONE)", conn);
            cmd.Parameters.Add("@DATE", item.DATE);
            cmd.Parameters.Add("@USERNAME", item.LOGINNAME);
            cmd.Parameters.Add("@MESSAGE", item.MESSAGE);
            cmd.Parameters.Add("@ERROR", item.ERROR);
            cmd.Parameters.Add("@DONE", item.DONE);


            // Any exception is caught and not rethrown. The catch only closes the connection if it
            // was left open, and the method returns 0 on every path.
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
            catch
            {
                if (cmd.Connection.State == System.Data.ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
            }

            return 0;

        }
    }
}
