/*
 * Reads, upserts and deletes a member's magazine subscription rows in SYS_MEMBERMAGAZINE, mostly
 * through the ctx object context, and in one method through ADO.NET directly. Update checks with
 * Get whether a row with the same ID exists and either copies the incoming values onto it or adds
 * the object as a new row. The delete methods load a member's rows, optionally narrowed by exact
 * start date or price, and remove them. GetAllMemberMagazineDistinct builds its SQL with an
 * optional excluded ID, fills a DataSet and maps each returned row onto a new entity.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using System;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Üyelik datalayer
    /// </summary>
    public class DALMemberMagazine : DALBase
    {
        /// <summary>
        /// Üyeliği update veya insert eder.
        /// </summary>
        /// <param name="magazine">Aktif üyelik</param>
        public static void Update(SYS_MEMBERMAGAZINE magazine)
        {
            SYS_MEMBERMAGAZINE existing = Get(magazine.ID);
            if (existing != null)
            {
                // ApplyCurrentValues copies the scalar values of the passed object onto the
                // tracked entity with the same key, which SaveChanges then writes back as an
                // update.
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, magazine);
                ctx.SaveChanges();
            }
            else
            {
                // No row has this ID, so the object is attached as new and inserted by
                // SaveChanges.
                ctx.SYS_MEMBERMAGAZINE.AddObject(magazine);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Aktif üyeliği getirir
        /// </summary>
        /// <param name="ID">Aktif id</param>
        /// <returns></returns>
        public static SYS_MEMBERMAGAZINE Get(int ID)
        {
            return ctx.SYS_MEMBERMAGAZINE.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Aktif memberin aktif üyeliğini getirir
        /// </summary>
        /// <param name="memberId">Aktif member</param>
        /// <param name="Year">üyeliğin bittiği temel tarih</param>
        /// <returns>Aktif üyelik</returns>
        public static SYS_MEMBERMAGAZINE GetByYearAndMember(int memberId, DateTime Year)
        {
            // Matches rows whose ENDDATE is strictly later than Year, so a subscription ending
            // exactly on Year is excluded; with no ordering, the row returned when several match
            // is not fixed by this query.
            return ctx.SYS_MEMBERMAGAZINE.Where(q => q.ENDDATE > Year && q.MEMBERID == memberId).FirstOrDefault();
        }

        /// <summary>
        /// Aktif Memberin üyeliklerini getirir
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public static List<SYS_MEMBERMAGAZINE> GetMagazineListByMemberId(int memberId)
        {
            return ctx.SYS_MEMBERMAGAZINE.Where(q => q.MEMBERID == memberId).ToList();
        }

        /// <summary>
        /// Aktif memberin Üyeliklerini siler
        /// </summary>
        /// <param name="ID"></param>
        public static void DeleteByMemberId(int ID)
        {
            // The list is materialized first so rows can be deleted while iterating it.
            List<SYS_MEMBERMAGAZINE> _list = ctx.SYS_MEMBERMAGAZINE.Where(p => p.MEMBERID == ID).ToList();
            foreach (SYS_MEMBERMAGAZINE item in _list)
            {
                ctx.SYS_MEMBERMAGAZINE.DeleteObject(item);
                // SaveChanges runs once per row, so a failure partway leaves the rows already
                // deleted removed.
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Aktif Memberin Tarihe göre üyeliklerini siler
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="dtStart"></param>
        public static void DeleteByDate(int ID, DateTime? dtStart)
        {
            // Start dates are compared for exact equality, so a stored time part must match
            // dtStart as well.
            List<SYS_MEMBERMAGAZINE> _list = ctx.SYS_MEMBERMAGAZINE.Where(p => p.MEMBERID == ID && p.STARTDATE == dtStart).ToList();
            foreach (SYS_MEMBERMAGAZINE item in _list)
            {
                ctx.SYS_MEMBERMAGAZINE.DeleteObject(item);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Aktif memberin fiyata göre silinmesini gerçekleştirir
        /// </summary>
        /// <param name="ID">aktif member</param>
        /// <param name="fiyat">aktif fiyat</param>
        public static void DeleteByPrice(int ID, decimal? fiyat)
        {
            // Only rows whose price equals fiyat exactly are deleted.
            List<SYS_MEMBERMAGAZINE> _list = ctx.SYS_MEMBERMAGAZINE.Where(p => p.MEMBERID == ID && p.PRICE == fiyat).ToList();
            foreach (SYS_MEMBERMAGAZINE item in _list)
            {
                ctx.SYS_MEMBERMAGAZINE.DeleteObject(item);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Returns every subscription row of MemberID, newest STARTDATE first, leaving out the row
        /// whose ID equals MAGAZINEMEMBERSHIPID when one is given.
        /// </summary>
        public static List<SYS_MEMBERMAGAZINE> GetAllMemberMagazineDistinct(int MemberID, int? MAGAZINEMEMBERSHIPID = null)
        {
            List<SYS_MEMBERMAGAZINE> list = new List<SYS_MEMBERMAGAZINE>();
            DataSet dsMag = new DataSet();
            SqlConnection MyConnection = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmdMag = new SqlCommand();
            string strSelectMag = string.Empty;
            strSelectMag = @"SELECT  ID,STARTDATE,ENDDATE,PRICE
            FROM SYS_MEMBERMAGAZINE 
            WHERE MEMBERID=@ID 
            ";
            if (MAGAZINEMEMBERSHIPID.HasValue)
            {
                // For example, MemberID 5 with MAGAZINEMEMBERSHIPID 12 yields all of member 5's
                // rows except ID 12; the placeholder here and in AddWithValue are spelled
                // identically, so they bind.
                strSelectMag = strSelectMag + " and ID<>@MAGAZİNEMEMBERSHIPID ";
                cmdMag.Parameters.AddWithValue("@MAGAZİNEMEMBERSHIPID", MAGAZINEMEMBERSHIPID);

            }
            // The ORDER BY is appended last so it follows the optional filter.
            strSelectMag = strSelectMag + " ORDER BY STARTDATE DESC";
            cmdMag.CommandText = strSelectMag;
            cmdMag.Connection = MyConnection;
            cmdMag.Parameters.AddWithValue("@ID", MemberID);

            SqlDataAdapter daMag = new SqlDataAdapter(cmdMag);
            // Fill opens the closed connection itself and closes it again after reading.
            daMag.Fill(dsMag);
            if (dsMag.Tables[0].Rows.Count > 0)
            {
                SYS_MEMBERMAGAZINE member;
                foreach (DataRow rowMag in dsMag.Tables[0].Rows)
                {
                    member = new SYS_MEMBERMAGAZINE();
                    try { member.PRICE = Convert.ToDecimal(rowMag[1].ToString()); }
                    catch (Exception) { member.PRICE = 0; }
                    Functions.FromDataRow<SYS_MEMBERMAGAZINE>(member, rowMag);
                    list.Add(member);
                }
            }
            return list;
        }

    }

}
