using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Magazine authors (MAGAZINEAUTHOR).
    /// </summary>
    public class DALMagazineAuthor : DALBase
    {
        public static MAGAZINEAUTHOR Get(int ID)
        {
            return ctx.MAGAZINEAUTHOR.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Saves an existing author's values or inserts a new one; returns its ID.
        /// </summary>
        public static int Update(MAGAZINEAUTHOR item)
        {
            MAGAZINEAUTHOR existing = Get(item.ID);
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
            }
            else
            {
                ctx.MAGAZINEAUTHOR.AddObject(item);
            }
            ctx.SaveChanges();
            return item.ID;
        }

        public static void Delete(int ID)
        {
            MAGAZINEAUTHOR item = Get(ID);
            ctx.MAGAZINEAUTHOR.DeleteObject(item);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Null or empty filters are skipped; name and surname match by substring, ignoring case.
        /// </summary>
        public static List<MAGAZINEAUTHOR> Search(string name, string surname)
        {
            return ctx.MAGAZINEAUTHOR.Where(p => (string.IsNullOrEmpty(name) || p.NAME.ToLower().Contains(name.ToLower()))
                    && (string.IsNullOrEmpty(surname) || p.SURNAME.ToLower().Contains(surname.ToLower())))
                    .OrderBy(p => p.NAME).ThenBy(p => p.SURNAME).ToList();
        }

        /// <summary>
        /// The same search as Search, as a DataSet for the Excel export.
        /// </summary>
        public static DataSet SearchAuthor(string name, string surname)
        {
            string sql = @"SELECT [NAME] AS Isim, [SURNAME] AS Soyisim
            FROM [MGZ_MAGAZINEAUTHOR]
            WHERE (@NAME = '' OR [NAME] LIKE '%' + @NAME + '%')
            AND (@SURNAME = '' OR [SURNAME] LIKE '%' + @SURNAME + '%')
            ORDER BY [NAME], [SURNAME]";
            return SQL.RunDataSet(sql, new SqlParameter("@NAME", name ?? string.Empty), new SqlParameter("@SURNAME", surname ?? string.Empty));
        }

        /// <summary>
        /// Every author (ID, WRITER) for the author drop-down, by name.
        /// </summary>
        public static List<VW_AUTHOR> getAll()
        {
            return ctx.VW_AUTHOR.OrderBy(p => p.WRITER).ToList();
        }

        public static List<MAGAZINEAUTHOR> GetAllAuthors()
        {
            return ctx.MAGAZINEAUTHOR.OrderBy(p => p.NAME).ThenBy(p => p.SURNAME).ToList();
        }

        /// <summary>
        /// The writers of a magazine article.
        /// </summary>
        public static List<VW_MAGAZINEWRITER> GetAuthorsByMagazineArticleID(int magazineArticleId)
        {
            return DALMagazineArticleAuthor.GetWritersByMagazineArticleId(magazineArticleId);
        }
    }
}
