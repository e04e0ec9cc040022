/*
 * Stores and reads invitations in two ways: Get and Update go through ctx, and hand-written
 * ADO.NET commands run against the CNV_INVITATION table using the DefaultConnection app setting.
 * Each ADO method builds its own SqlConnection, opens it only while its command runs and closes it
 * afterwards, sharing no state with ctx. GetUserInvitations goes through the SQL helper and the
 * VW_INVITATIONS view to list the invitations still open for the invited member.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
namespace Quaritix.DataLayer
{
public class DALInvitation:DALBase
    {
        public static INVITATION Get(Guid ID)
        {
            INVITATION result;
             result = (from p in ctx.INVITATION
                            where p.ID == ID
                            select p).FirstOrDefault();
             return result;

        }


        public static void Update(INVITATION item)
        {
            INVITATION inv;            
            // Get leaves the found entity tracked, and its EntityKey supplies the entity set name
            // that ApplyCurrentValues uses to copy item's values onto it.
            inv = Get(item.ID);
            if (inv != null)
            {
                ctx.ApplyCurrentValues(inv.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.INVITATION.AddObject(item);
                ctx.SaveChanges();
            }            
        }
        /// <summary>
        /// Inserts all five invitation columns and returns the affected-row count, 1 for a
        /// successful single insert. The ID comes from the caller, not the database.
        /// </summary>
        public static int adoInsert(INVITATION inv)
        {
            int resultAffectedRows = 0;
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "INSERT [CNV_INVITATION] (ID,[MEMBERID],[INVITEDMEMBERID],[REQUESTCOUNT],[STATUS]) VALUES (@ID,@MEMBERID,@INVMEMBERID,@REQUESTCOUNT,@STATUS)";
            cmd.Parameters.AddWithValue("@ID",inv.ID);
            cmd.Parameters.AddWithValue("@MEMBERID", inv.MEMBERID);
            // The parameter name differs from the column: @INVMEMBERID fills INVITEDMEMBERID.
            cmd.Parameters.AddWithValue("@INVMEMBERID", inv.INVITEDMEMBERID);
            cmd.Parameters.AddWithValue("@REQUESTCOUNT", inv.REQUESTCOUNT);
            cmd.Parameters.AddWithValue("@STATUS", inv.STATUS);
            if (connection.State == ConnectionState.Closed) connection.Open();
            resultAffectedRows = cmd.ExecuteNonQuery();
            if (connection.State == ConnectionState.Open) connection.Close();
            return resultAffectedRows;
        }
        /// <summary>
        /// Changes only STATUS for the row with inv.ID. Other fields of inv are ignored, and an ID
        /// with no row gives a result of 0.
        /// </summary>
        public static int adoUpdate(INVITATION inv)
        {
            int resultAffectedRows = 0;
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "UPDATE [CNV_INVITATION] SET STATUS=@STATUS WHERE ID=@ID";
            cmd.Parameters.AddWithValue("@ID", inv.ID);            
            cmd.Parameters.AddWithValue("@STATUS", inv.STATUS);
            if (connection.State == ConnectionState.Closed) connection.Open();
            resultAffectedRows = cmd.ExecuteNonQuery();
            if (connection.State == ConnectionState.Open) connection.Close();
            return resultAffectedRows;
        }
        public static List<VW_INVITATIONS> GetUserInvitations(int memberID)
        {
            List<VW_INVITATIONS> resultList = new List<VW_INVITATIONS>();
            VW_INVITATIONS invitationsObj = new VW_INVITATIONS();
            string sql = @"SELECT *
                             FROM VW_INVITATIONS
                            WHERE INVITEDMEMBERID = @MEMBERID
	                              AND STATUS = @STATUS";
            // Only rows whose STATUS equals the integer value of InvitationStatus.Invited come
            // back, so rows in any other status drop out.
            DataSet ds = SQL.RunDataSet(sql,new SqlParameter("@MEMBERID",memberID),new SqlParameter("@STATUS",(int)InvitationStatus.Invited));
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // A new object for each row keeps each list entry distinct, so the list does
                    // not hold repeated references to one instance.
                    invitationsObj = new VW_INVITATIONS();
                    Functions.FromDataRow(invitationsObj, r);
                    resultList.Add(invitationsObj);
                }

            }
            return resultList;

        }


        /// <summary>
        /// Reads one invitation by ID directly, so the returned object is not attached to ctx.
        /// Columns are read by ordinal in SELECT order, and GetInt32 needs those four columns to
        /// hold non-null integers. If several rows came back, the last one read would win, and with
        /// no match the result stays null.
        /// </summary>
        public static INVITATION GetAdo(Guid ID)
        {
            INVITATION result = null;
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = ConfigurationManager.AppSettings["DefaultConnection"].ToString();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "SELECT TOP 1000 [ID],[MEMBERID],[INVITEDMEMBERID],[REQUESTCOUNT],[STATUS]  FROM [CNV_INVITATION]   WHERE ID=@ID";
            cmd.Parameters.AddWithValue("@ID", ID);
            if (connection.State == ConnectionState.Closed) connection.Open();
            SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                result = new INVITATION
                {
                    ID = Guid.Parse(reader[0].ToString()),
                    MEMBERID=reader.GetInt32(1),
                   INVITEDMEMBERID=reader.GetInt32(2),
                   REQUESTCOUNT=reader.GetInt32(3),
                   STATUS=reader.GetInt32(4),
                };
            }
            if (connection.State == ConnectionState.Open) connection.Close();
            return result;
        }
    }
}
