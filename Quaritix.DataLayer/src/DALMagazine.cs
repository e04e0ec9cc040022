using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Magazine issues (MAGAZINE), one per YEAR and MONTH; a year's subscription is sold at the
    /// PRICE of that year's first active issue.
    /// </summary>
    public class DALMagazine : DALBase
    {
        public static MAGAZINE Get(int ID)
        {
            return ctx.MAGAZINE.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Saves an existing issue's values or inserts a new one; returns its ID.
        /// </summary>
        public static int Update(MAGAZINE item)
        {
            MAGAZINE existing = Get(item.ID);
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
            }
            else
            {
                ctx.MAGAZINE.AddObject(item);
            }
            ctx.SaveChanges();
            return item.ID;
        }

        public static void Delete(int ID)
        {
            MAGAZINE item = Get(ID);
            ctx.MAGAZINE.DeleteObject(item);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Issues of the given year and month, newest first; -1 for either skips that filter.
        /// </summary>
        public static List<MAGAZINE> Search(int year, int month)
        {
            return ctx.MAGAZINE.Where(p => (year == -1 || p.YEAR == year) && (month == -1 || p.MONTH == month))
                    .OrderByDescending(p => p.YEAR).ThenByDescending(p => p.MONTH).ToList();
        }

        /// <summary>
        /// Every issue, newest first, for the admin's issue drop-down.
        /// </summary>
        public static List<VW_MAGAZINE> GetAllMagazineViews()
        {
            return ctx.VW_MAGAZINE.OrderByDescending(p => p.YEAR).ThenByDescending(p => p.MONTH).ToList();
        }

        /// <summary>
        /// The first active issue of the year (its PRICE is the year's subscription price), or null.
        /// </summary>
        public static MAGAZINE GetByYear(int year)
        {
            return ctx.MAGAZINE.Where(p => p.YEAR == year && p.ACTIVE == true).OrderBy(p => p.MONTH).FirstOrDefault();
        }

        /// <summary>
        /// One issue per year (the one GetByYear gives), newest year first.
        /// </summary>
        public static List<MAGAZINE> GetAllMagazineDistinct()
        {
            return ctx.MAGAZINE.Where(p => p.ACTIVE == true).ToList()
                    .GroupBy(p => p.YEAR).Select(g => g.OrderBy(p => p.MONTH).First())
                    .OrderByDescending(p => p.YEAR).ToList();
        }

        /// <summary>
        /// The years the member holds a magazine subscription for.
        /// </summary>
        public static List<int?> GetYearsByUserID(int memberId)
        {
            return ctx.SYS_MEMBERMAGAZINE.Where(p => p.MEMBERID == memberId).Select(p => p.YEAR).Distinct().ToList();
        }

        /// <summary>
        /// Active issues, for the public archive.
        /// </summary>
        public static List<MAGAZINE> GetAllMagazine()
        {
            return ctx.MAGAZINE.Where(p => p.ACTIVE == true).OrderByDescending(p => p.YEAR).ThenByDescending(p => p.MONTH).ToList();
        }

        /// <summary>
        /// Years that have an active issue, newest first.
        /// </summary>
        public static List<int> GetDistinctYear()
        {
            return ctx.MAGAZINE.Where(p => p.ACTIVE == true).Select(p => p.YEAR).Distinct().OrderByDescending(p => p).ToList();
        }
    }
}
