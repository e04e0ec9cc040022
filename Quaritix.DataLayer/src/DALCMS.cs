/*
 * Queries and saves CMS pages and the VW_CRM_CMS view through the inherited ctx context. The read
 * methods filter on ACTIVE, SHOWINFOOTER or category and return materialized lists or single rows.
 * Update inserts or overwrites by ID, commits at once and returns the item's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Quaritix.DataLayer
{
    public class DALCMS : DALBase
    {
        public static List<CMS> GetActives()
        {
            return ctx.CMS.Where(p => p.ACTIVE == true).ToList();
        }

        public static Quaritix.DataLayer.CMS Get(int ID)
        {
            return ctx.CMS.Where(p => p.ID == ID).FirstOrDefault();
        }

        public static List<VW_CRM_CMS> GetFilterCms(int categoryId, string subject, bool? active)
        {
            // An empty argument switches off its own filter: a null or empty subject, a null
            // active and a categoryId of 0 each match everything. Example: (0, "tax", true)
            // returns active rows in any category whose SUBJECT contains "tax".
            return ctx.VW_CRM_CMS.Where(p => (string.IsNullOrEmpty(subject) || p.SUBJECT.Contains(subject))
            && (!active.HasValue || p.ACTIVE == active)
            && (categoryId == 0 || p.CMSCATEGORYID==categoryId)
            ).ToList();
        }

        public static List<CMSMenu> GetCMSForFooter()
        {
            IQueryable<CMS> query = ctx.CMS.Where(p => p.SHOWINFOOTER == true);

            // The projection fills only three columns into CMSMenu, so full CMS entities are not
            // loaded.
            return query.Select(p => new CMSMenu { CMSCATEGORYID = p.CMSCATEGORYID, METAURL = p.METAURL, SUBJECT = p.SUBJECT }).ToList();
        }

        public static CMS GetAdviseFromCaptain()
        {
            // Among active category-3 rows, the one with the highest ID is taken as the latest
            // entry, and the result is null when there are none.
            return ctx.CMS.Where(q => q.CMSCATEGORYID == 3 && q.ACTIVE).OrderByDescending(q => q.ID).FirstOrDefault();
        }

        public static List<CMS> GetAllAdviseFromCaptain()
        {
            return ctx.CMS.Where(q => q.CMSCATEGORYID == 3 && q.ACTIVE).OrderByDescending(q => q.ID).ToList();
        }

        public static void Delete(int ID)
        {
            CMS result = ctx.CMS.Where(p => p.ID == ID).FirstOrDefault();

            ctx.CMS.DeleteObject(result);
            ctx.SaveChanges();
        }

        public static int Update(CMS item)
        {
            CMS result = ctx.CMS.Where(p => p.ID == item.ID).FirstOrDefault();

            if (result != null)
            {
                // The passed item's values are copied onto the tracked entity
                // before SaveChanges.
                ctx.CMS.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CMS.AddObject(item);
                ctx.SaveChanges();
            }

            return item.ID;
        }

    }
}
