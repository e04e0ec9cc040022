using System;
using System.Linq;
using Quaritix.DataLayer;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Onlineüye datalayer
    /// </summary>
    public class DALOnlineMember : DALBase
    {
        /// <summary>
        /// Online üyeyi siler
        /// </summary>
        /// <param name="memberID">aktif online üye</param>
        public static void Delete(int memberID)
        {
            // SQL parameters are added before each run; the statement uses only the parameters
            // named in it.
            string strSql = "DELETE  SYS_ONLINEMEMBER WHERE MEMBERID=@MEMBERID";
            SQL.AddParameter("@MEMBERID", memberID);
            SQL.RunSQL(strSql);
        }

        /// <summary>
        /// online üyeleri getirir
        /// </summary>
        /// <returns></returns>
        public static DataSet GetOnlineMembers()
        {
            string strSql = "SELECT * FROM SYS_ONLINEMEMBER";
            // Returns every row, active or not.
            return SQL.RunDataset(strSql, false);
        }

        /// <summary>
        /// Online üyeyi user ve session id sine göre siler
        /// </summary>
        /// <param name="memberID">aktif üye</param>
        /// <param name="sessionId">aktif session id</param>
        public static void DeleteOnlineMember(int memberID, string sessionId)
        {
            // Removes only the row for this exact session, leaving the member's other sessions.
            string strSql = "DELETE  SYS_ONLINEMEMBER WHERE MEMBERID=@MEMBERID AND SESSIONID=@SESSIONID";
            SQL.AddParameter("@MEMBERID", memberID);
            SQL.AddParameter("@SESSIONID", sessionId);
            SQL.RunSQL(strSql);
        }

        /// <summary>
        /// Aktif session ve user id ye göre online üye listesini getirir
        /// </summary>
        /// <param name="memberID">aktif user id</param>
        /// <param name="sessionId">aktif session</param>
        /// <returns>Aktif OnlineList</returns>
        public static DataSet GetOnlineMemberByMemberIdAndSessionId(int memberID, string sessionId)
        {
            string strSql = "SELECT * FROM SYS_ONLINEMEMBER WHERE MEMBERID=@MEMBERID AND SESSIONID=@SESSIONID";
            SQL.AddParameter("@MEMBERID", memberID);
            SQL.AddParameter("@SESSIONID", sessionId);
            return SQL.RunDataset(strSql, false);
        }

        /// <summary>
        /// 'Aktif member ve session id ye göre online üye tablosuna kayıt ekler
        /// </summary>
        /// <param name="memberId">Aktif member id</param>
        /// <param name="sessionId">aktif user id</param>
        public static void InsertOnlineMember(int memberId, string sessionId)
        {
            string strSql = "INSERT INTO SYS_ONLINEMEMBER (MEMBERID,SESSIONID,ACTIVE) VALUES (@MEMBERID,@SESSIONID,@ACTIVE)";
            SQL.AddParameter("@MEMBERID", memberId);
            SQL.AddParameter("@SESSIONID", sessionId);
            // New rows always start active.
            SQL.AddParameter("@ACTIVE", true);
            SQL.RunSQL(strSql);
        }

        /// <summary>
        /// 'Aktif member ve session id ye göre online üye tablosunu günceller
        /// </summary>
        /// <param name="memberId">Aktif member id</param>
        /// <param name="sessionId">aktif user id</param>
        public static void UpdateOnlineMember(int memberId, string sessionId,bool active)
        {
            // Changes only the ACTIVE flag; a member/session pair with no row updates nothing and
            // no row is added.
            string strSql = "UPDATE SYS_ONLINEMEMBER SET ACTIVE=@ACTIVE WHERE MEMBERID=@MEMBERID AND SESSIONID=@SESSIONID";
            SQL.AddParameter("@MEMBERID", memberId);
            SQL.AddParameter("@SESSIONID", sessionId);
            SQL.AddParameter("@ACTIVE", active);
            SQL.RunSQL(strSql);
        }

        /// <summary>
        /// user Idye göre online memberları getirir
        /// </summary>
        /// <param name="memberId">Aktif user id</param>
        /// <returns>user a göre online member</returns>
        public static List<ONLINEMEMBER> GetOnlineMemberListById(int memberId)
        {
            return ctx.ONLINEMEMBER.Where(p => p.MEMBERID == memberId).ToList();
        }

        /// <summary>
        /// Online memberları update eder
        /// </summary>
        /// <param name="item">Aktif online memberlar</param>
        /// <returns>Aktif membera göre idler</returns>
        public static int Update(ONLINEMEMBER item)
        {
            // Matches on member ID alone, so with several sessions only the first row found is
            // updated.
            ONLINEMEMBER existing = ctx.ONLINEMEMBER.Where(p => p.MEMBERID == item.MEMBERID).FirstOrDefault();
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ONLINEMEMBER.AddObject(item);
                ctx.SaveChanges();
            }
            // Returns the member ID, not a generated row key.
            return item.MEMBERID;
        }

        /// <summary>
        /// tüm online memberları getirir
        /// </summary>
        /// <returns>aktif onlineMember</returns>
        public static List<VW_ONLINEMEMBERS> GetAll()
        {
            // The filter runs in the database; sorting runs in memory after the first ToList.
            return ctx.VW_ONLINEMEMBERS.Where(p=>p.ONLINEMEMBERACTIVE==true).ToList().OrderByDescending(p => p.LASTLOGINDATE).ToList();
        }


        /// <summary>
        /// tüm online memberları getirir
        /// </summary>
        /// <returns>aktif onlineMember</returns>
        public static List<VW_ONLINEMEMBERS> GetAllByAdo(int currentMemberId)
        {
            List<VW_ONLINEMEMBERS> list = new List<VW_ONLINEMEMBERS>();
            DataSet ds = new DataSet();
            SqlConnection MyConnection = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand();
            string strSelect = string.Empty;
            // ID!=@ID leaves the calling member out of the result.
            strSelect = @"SELECT  * from  VW_ONLINEMEMBERS where ONLINEMEMBERACTIVE=1 and ID!=@ID order by LASTLOGINDATE desc";
            cmd.Parameters.AddWithValue("@ID", currentMemberId);
            cmd.CommandText = strSelect;
            cmd.Connection = MyConnection;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                VW_ONLINEMEMBERS member;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int memberID = Convert.ToInt32(row["ID"].ToString());
                    // The view can hold one row per session; only the first, with the latest login
                    // due to ordering, is kept for each member.
                    if (!(list.Where(p => p.ID == memberID).Count() > 0))
                    {
                        member = new VW_ONLINEMEMBERS();
                        Functions.FromDataRow<VW_ONLINEMEMBERS>(member, row);
                        list.Add(member);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// isim ve soyaisme göre online member view den data getirir
        /// </summary>
        /// <param name="name">aktif isim</param>
        /// <param name="surname">aktif soyisim</param>
        /// <returns>aktif isim ve soyisime göre online member</returns>
        public static VW_ONLINEMEMBERS GetByNameSurname(string name, string surname)
        {
            // Exact matching on both name and surname; returns the first match only, so namesakes
            // are not told apart.
            return ctx.VW_ONLINEMEMBERS.Where(p => p.NAME == name && p.sURNAME == surname).FirstOrDefault();
        }

        /// <summary>
        /// Aktif memberİd ye göre online memberı getirir
        /// </summary>
        /// <param name="memberID">aktif member id</param>
        /// <returns>onlineMember</returns>
        public static VW_ONLINEMEMBERS GetByID(int memberID)
        {
            // Returns null when the member has no row in the view.
            return ctx.VW_ONLINEMEMBERS.Where(p => p.ID == memberID).FirstOrDefault();
        }
    }
}
