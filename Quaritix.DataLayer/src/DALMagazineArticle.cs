/*
 * Reads and writes magazine articles through the shared ctx, and one method queries the database
 * directly. Listing and searching read the VW_MAGAZINEARTICLE view, while lookups, deletes and
 * saves use the MAGAZINEARTICLE entity set. Several helpers work on the integer SORT within a
 * single MAGAZINEID: the lowest and highest value, the article at a given value, and the articles
 * after a value. Together these let callers position and reorder articles.
 * GetMagazineResultsWithAdo bypasses ctx and builds a SqlConnection from the DefaultConnection app
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Quaritix.DataLayer
{
    public class DALMagazineArticle : DALBase
    {
        /// <summary>
        /// A null or empty name skips the subject filter, and otherwise matching is
        /// case-insensitive. Passing -1 for year or month replaces the exact match with a broad
        /// condition. Results are grouped by magazine, then ordered by SORT.
        /// </summary>
        public static List<VW_MAGAZINEARTICLE> Search(int year, int month, string name)
        {
            return ctx.VW_MAGAZINEARTICLE
                .Where(p =>
                    (string.IsNullOrEmpty(name) || p.SUBJECT.ToLower().Contains(name.ToLower()))
                    &&
                    (year != -1 ? p.YEAR == year : p.YEAR != null || p.YEAR != 1)
                    &&
                    (month != -1 ? p.MONTH == month : p.MONTH != null || p.MONTH != 1)
                )
                .OrderBy(p => p.MAGAZINEID)
                .ThenBy(p => p.SORT)
                .ToList();
        }

        /// <summary>
        /// The row is removed and saved at once. The SORT values of the remaining articles are left
        /// as they are.
        /// </summary>
        public static void Delete(int ID)
        {
            var ma = ctx.MAGAZINEARTICLE.Where(p => p.ID == ID).FirstOrDefault();
            ctx.MAGAZINEARTICLE.DeleteObject(ma);
            ctx.SaveChanges();
        }

        public static List<MAGAZINEARTICLE> GetFromDeletedMagazineSort(int sort, int magazineId)
        {
            // Returns the magazine's articles with a SORT strictly greater than sort, in no set
            // order. For example, sort 3 returns those at 4, 5 and so on.
            return ctx.MAGAZINEARTICLE.Select(q => q).Where(p => p.SORT > sort && p.MAGAZINEID == magazineId).ToList();
        }

        public static MAGAZINEARTICLE Get(int ID)
        {
            return ctx.MAGAZINEARTICLE.Where(q => q.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Returns the highest SORT for the magazine: for sorts 1, 2 and 5 this gives 5. A magazine
        /// with no articles gives 0.
        /// </summary>
        public static int LastSortByMagazineId(int MagazineId)
        {
            MAGAZINEARTICLE m = ctx.MAGAZINEARTICLE.Where(q => q.MAGAZINEID == MagazineId).OrderByDescending(q => q.SORT).FirstOrDefault();
            if (m != null)
            {
                return m.SORT;
            }
            return 0;
        }

        /// <summary>
        /// Returns the lowest SORT, or 0 when the magazine has no articles, which is the same
        /// result as an article whose SORT is 0.
        /// </summary>
        public static int FirstSortByMagazineId(int MagazineId)
        {
            MAGAZINEARTICLE m = ctx.MAGAZINEARTICLE.Where(q => q.MAGAZINEID == MagazineId).OrderBy(q => q.SORT).FirstOrDefault();
            if (m != null)
            {
                return m.SORT;
            }
            return 0;
        }

        public static List<VW_MAGAZINEARTICLE> GetMagazineArticleByMagazineID(int MagazineID)
        {
            return ctx.VW_MAGAZINEARTICLE.Where(q => q.MAGAZINEID == MagazineID).OrderByDescending(p => p.SORT).ToList();
        }

        /// <summary>
        /// Loads every article of every magazine, with no filter. Functions.FromDataRow fills each
        /// MagazineResult from its row's columns.
        /// </summary>
        public static List<MagazineResult> GetMagazineResultsWithAdo()
        {
            List<MagazineResult> Result = new List<MagazineResult>();
            DataSet ds = new DataSet();
            SqlConnection sqlConnection = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand sqlCommand = new SqlCommand();
            string query = string.Empty;
            query = "SELECT ma.ID AS ARTICLEID,m.ID AS MAGAZINEID,YEAR,MONTH,SUBJECT,PUREBODY FROM MGZ_MAGAZINEARTICLEINDEX ma  INNER JOIN MGZ_MAGAZINE m on m.ID = ma.MAGAZINEID";
            sqlCommand.CommandText = query;
                sqlCommand.Connection = sqlConnection;
                SqlDataAdapter da= new SqlDataAdapter(sqlCommand);
                // Fill opens the closed connection itself and closes it again afterwards, so the
                // later state check normally finds it already closed.
                da.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    MagazineResult temp = new MagazineResult();
                    Functions.FromDataRow(temp, dr);
                    Result.Add(temp);
                }
            }
   
            if (sqlConnection.State == ConnectionState.Open)
                sqlConnection.Close();
            return Result;
        }

        public static MAGAZINEARTICLE GetMagazineArticleBySort(int sort, int magazineId)
        {
            return ctx.MAGAZINEARTICLE.Where(p => p.SORT == sort && p.MAGAZINEID == magazineId).FirstOrDefault();
        }

        public static int Update(MAGAZINEARTICLE item)
        {
            // Works as an upsert. An existing ID has item's values copied onto the tracked entity.
            // Otherwise item is inserted. In both cases item.ID is returned after saving.
            MAGAZINEARTICLE MA = ctx.MAGAZINEARTICLE.Where(p => p.ID == item.ID).FirstOrDefault();
            if (MA != null)
            {
                // The item's values are copied onto the tracked entity MA.
                ctx.MAGAZINEARTICLE.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MAGAZINEARTICLE.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
    }
}
