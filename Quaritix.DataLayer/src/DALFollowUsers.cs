/*
 * Records page visits in SYS_FOLLOWMEMBERS and counts or prunes them by PROCESSDATE. Each method
 * opens its own SqlConnection from the DefaultConnection app setting and runs one parameterized
 * statement. Exceptions from opening or executing are caught, and the catch only closes the
 * connection if it is still open. getCountFollow and Delete use the same inclusive cutoff,
 * PROCESSDATE <= date, so for a given date the count equals the rows Delete would remove, as long
 * as nothing is inserted in between.
 */
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Configuration;
using System.Data.SqlClient;

namespace Quaritix.DataLayer
{
    public class DALFollowUsers : DALBase
    {
        /// <summary>
        /// Counts the rows at or before date. strResult starts as "0", so if the query throws, the
        /// method returns 0 instead of passing on the error. With three matching rows,
        /// ExecuteScalar yields 3, which becomes "3" and is converted back to the int 3.
        /// </summary>
        public static int getCountFollow(DateTime date)
        {
            string strResult = "0";
            SqlConnection sqlCon = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand sqlCom = new SqlCommand("select Count(*) FROM SYS_FOLLOWMEMBERS WHERE PROCESSDATE<= @PROCESSDATE", sqlCon);
            sqlCom.Parameters.Add("@PROCESSDATE", date);
            try
            {
                sqlCom.Connection.Open();
                strResult = sqlCom.ExecuteScalar().ToString();
                sqlCom.Connection.Close();
            }
            catch (Exception ex)
            {
                if (sqlCom.Connection.State == ConnectionState.Open) { sqlCom.Connection.Close(); }
            }
            return Convert.ToInt32(strResult);

        }

        ///<summary>
        ///Silme İsteği yapılan tarihden önce yapılan işlemleri sil
        ///</summary>

        public static int Delete(DateTime Date)
        {

            SqlConnection sqlCon = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            // Removes every row whose PROCESSDATE is at or before Date, the same cutoff
            // getCountFollow counts with.
            SqlCommand sqlCom = new SqlCommand("DELETE FROM SYS_FOLLOWMEMBERS WHERE PROCESSDATE<= @PROCESSDATE", sqlCon);
            sqlCom.Parameters.Add("@PROCESSDATE", Date);
            try
            {
                sqlCom.Connection.Open();
                sqlCom.ExecuteNonQuery();
                sqlCom.Connection.Close();
            }
            catch (Exception ex)
            {
                if (sqlCom.Connection.State == ConnectionState.Open) { sqlCom.Connection.Close(); }
            }
            // The result is 0 whether rows were deleted, none matched, or the command failed, so
            // it carries no row count.
            return 0;




        }


        ///<summary>
        ///Verilen işlem id'si yaptığı işlemi veritabanına geçer
        ///</summary>

        public static int Update(FOLLOWMEMBERS item)
        {

            SqlConnection sqlCon = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            // Always inserts a new row from item's six fields; no existing row is looked up or
            // changed. The method returns 0 either way.
            SqlCommand sqlCom = new SqlCommand("INSERT INTO SYS_FOLLOWMEMBERS(PAGETITLE,RAWURL,URL,MEMBERID,PROCESSDATE,IPADRESS) VALUES(@PAGETITLE,@RAWURL,@URL,@MEMBERID,@PROCESSDATE,@IPADRESS)", sqlCon);

            sqlCom.Parameters.Add("@PAGETITLE", item.PAGETITLE);
            sqlCom.Parameters.Add("@RAWURL", item.RAWURL);
            sqlCom.Parameters.Add("@URL", item.URL);
            sqlCom.Parameters.Add("@MEMBERID", item.MEMBERID);
            sqlCom.Parameters.Add("@PROCESSDATE", item.PROCESSDATE);
            sqlCom.Parameters.Add("@IPADRESS", item.IPADRESS);
            try
            {
                sqlCom.Connection.Open();
                sqlCom.ExecuteNonQuery();
                sqlCom.Connection.Close();
            }
            catch (Exception ex)
            {
                if (sqlCom.Connection.State == ConnectionState.Open) { sqlCom.Connection.Close(); }
            }
            return 0;




        }
    }
}
