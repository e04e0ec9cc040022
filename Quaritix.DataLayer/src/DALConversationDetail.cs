/*
 * Writes and reads rows of CNV_CONVERSATIONDETAIL, where each row is one message in a
 * conversation. InsertAdo runs a parameterized INSERT on its own SqlConnection, built from the
 * DefaultConnection app setting. GetLastMessages goes through SQL.RunDataSet instead and maps each
 * returned DataRow into a new CONVERSATIONDETAIL with Functions.FromDataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Configuration;
using System.Data.SqlClient;

namespace Quaritix.DataLayer
{
    public class DALConversationDetail : DALBase
    {
        /// <summary>
        /// Every one of the eight columns, ID included, comes from item, so the caller must set ID
        /// before calling. The connection is open only for the single ExecuteNonQuery and is closed
        /// straight after it.
        /// </summary>
        public static void InsertAdo(CONVERSATIONDETAIL item)
        {
            SqlConnection con = new SqlConnection()
            {
                ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString()
            };
            SqlCommand cmd = new SqlCommand()
            {
                Connection = con,
                CommandText = @"INSERT INTO [CNV_CONVERSATIONDETAIL]
           ([ID]
           ,[CONVERSATIONID]
           ,[MEMBERID]
           ,[LOGINNAME]
,[NAME]
,[SURNAME]
           ,[DATE]
           ,[MESSAGE])
     VALUES
           (@ID
           ,@CONVERSATIONID
           ,@MEMBERID
           ,@LOGINNAME
,@NAME
,@SURNAME
           ,@DATE
           ,@MESSAGE)"
            };

            cmd.Parameters.AddWithValue("@ID", item.ID);
            cmd.Parameters.AddWithValue("@CONVERSATIONID", item.CONVERSATIONID);
            cmd.Parameters.AddWithValue("@MEMBERID", item.MEMBERID);
            cmd.Parameters.AddWithValue("@LOGINNAME", item.LOGINNAME);
            cmd.Parameters.AddWithValue("@NAME", item.NAME);
            cmd.Parameters.AddWithValue("@SURNAME", item.SURNAME);
            cmd.Parameters.AddWithValue("@DATE", item.DATE);
            cmd.Parameters.AddWithValue("@MESSAGE", item.MESSAGE);
            if (con.State == ConnectionState.Closed) con.Open();
            cmd.ExecuteNonQuery();
            if (con.State == ConnectionState.Open) con.Close();
        }
        /// <summary>
        /// Returns at most count messages of one conversation, newest first because of ORDER BY
        /// DATE DESC. For example, count 20 on a conversation with 5 messages gives a list of 5.
        /// When no table or no rows come back, the result is an empty list rather than null.
        /// </summary>
        public static List<CONVERSATIONDETAIL> GetLastMessages(Guid conversationID, int count)
        {
            List<CONVERSATIONDETAIL> lcnv = new List<CONVERSATIONDETAIL>();
            CONVERSATIONDETAIL cnv = new CONVERSATIONDETAIL();
            string sql = @"SELECT TOP (@COUNT) *
                             FROM CNV_CONVERSATIONDETAIL
                            WHERE CONVERSATIONID = @CONVERSATIONID
                         ORDER BY DATE DESC";
            DataSet dtresult = SQL.RunDataSet(sql, new SqlParameter("@COUNT", count), new SqlParameter("@CONVERSATIONID", conversationID));
            if (dtresult.Tables.Count > 0 && dtresult.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dtresult.Tables[0].Rows)
                {
                    // A fresh object is needed for each row. Reusing one instance would add the
                    // same reference every time, and every list entry would then show the last
                    // row's values.
                    cnv = new CONVERSATIONDETAIL();
                    Functions.FromDataRow<CONVERSATIONDETAIL>(cnv, dr);
                    lcnv.Add(cnv);
                }
            }
            return lcnv;
        }
    }
}
