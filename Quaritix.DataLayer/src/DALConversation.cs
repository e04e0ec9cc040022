/*
 * Reads and writes CNV_CONVERSATION rows with plain ADO.NET, outside the shared entity context.
 * Each call opens its own connection from the "DefaultConnection" app setting. UpdateAdo first
 * calls GetAdo to see whether the ID exists, then runs an UPDATE or an INSERT with the same four
 * parameters.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

namespace Quaritix.DataLayer
{
    public class DALConversation : DALBase
    {
        /// <summary>
        /// Returns null when no row has the ID. If several rows matched, the loop would keep the
        /// last one.
        /// </summary>
        public static CONVERSATION GetAdo(Guid ID)
        {
            CONVERSATION item = null;
            SqlConnection dbsqlconnection = new SqlConnection();
            dbsqlconnection.ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString();

            SqlCommand dbcommand = new SqlCommand();
            dbcommand.Connection = dbsqlconnection;

            dbcommand.CommandText = @"SELECT TOP 1000 [ID],[MEMBERFROM],[MEMBERTO],[STATUS]  FROM [CNV_CONVERSATION] WHERE ID=@ID";
            dbcommand.Parameters.AddWithValue("@ID", ID);
            if (dbsqlconnection.State == System.Data.ConnectionState.Closed)
                dbsqlconnection.Open();
            SqlDataReader reader = dbcommand.ExecuteReader();
            while (reader.Read())
            {
                // Reads columns by position, so this order (ID, MEMBERFROM, MEMBERTO, STATUS) must
                // match the SELECT list. The ID is parsed from its string form, and STATUS is read
                // as a byte.
                item = new CONVERSATION
                {
                    ID=new Guid(reader[0].ToString()),
                    MEMBERFROM=reader.GetInt32(1),
                     MEMBERTO=reader.GetInt32(2),
                      STATUS=reader.GetByte(3)
                };
            }
            if (dbsqlconnection.State == System.Data.ConnectionState.Open)
                    dbsqlconnection.Close();
            return item;

        }
        /// <summary>
        /// The existence check in GetAdo runs on a separate connection before this one is opened.
        /// </summary>
        public static void UpdateAdo(CONVERSATION item)
        {
            var cn = GetAdo(item.ID);
            SqlConnection dbsqlconnection = new SqlConnection();
            dbsqlconnection.ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString();

            SqlCommand dbcommand = new SqlCommand();
            dbcommand.Connection = dbsqlconnection;

            if (cn != null)
            {
                // Writes ID back to its own value; the row is found by the WHERE clause on the
                // same parameter.
                dbcommand.CommandText = @"UPDATE [CNV_CONVERSATION]
                                 SET [ID] = @ID
                                ,[MEMBERFROM] = @MEMBERFROM
                                ,[MEMBERTO] = @MEMBERTO
                                ,[STATUS] = @STATUS
                                WHERE ID=@ID";
                dbcommand.Parameters.AddWithValue("@ID", item.ID);
                dbcommand.Parameters.AddWithValue("@MEMBERFROM", item.MEMBERFROM);
                dbcommand.Parameters.AddWithValue("@MEMBERTO", item.MEMBERTO);
                dbcommand.Parameters.AddWithValue("@STATUS", item.STATUS);
                if (dbsqlconnection.State == System.Data.ConnectionState.Closed)
                    dbsqlconnection.Open();
                dbcommand.ExecuteNonQuery();
                if (dbsqlconnection.State == System.Data.ConnectionState.Open)
                    dbsqlconnection.Close();
            }
            else
            {
                // Inserts the caller's own ID, so the item must carry its key before this call.
                dbcommand.CommandText = @"INSERT INTO [CNV_CONVERSATION]
                                ([ID]
                                 ,[MEMBERFROM]
                                   ,[MEMBERTO]
                                     ,[STATUS])
                                  VALUES
                                      (@ID
                                  ,@MEMBERFROM
                                  ,@MEMBERTO
                                  ,@STATUS)";

                dbcommand.Parameters.AddWithValue("@ID", item.ID);
                dbcommand.Parameters.AddWithValue("@MEMBERFROM", item.MEMBERFROM);
                dbcommand.Parameters.AddWithValue("@MEMBERTO", item.MEMBERTO);
                dbcommand.Parameters.AddWithValue("@STATUS", item.STATUS);
                if (dbsqlconnection.State == System.Data.ConnectionState.Closed)
                    dbsqlconnection.Open();
                dbcommand.ExecuteNonQuery();
                if (dbsqlconnection.State == System.Data.ConnectionState.Open)
                    dbsqlconnection.Close();
            
            }

        }
    }
}
