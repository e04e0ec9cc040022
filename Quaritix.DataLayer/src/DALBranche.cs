using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Dealers (BRANCHES) kept in a user-defined order by SORT, moved up or down by swapping with
    /// their neighbours.
    /// </summary>
    public class DALBranche : DALBase
    {
        public static BRANCHES Get(int ID)
        {
            return ctx.BRANCHES.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Null or empty filters are skipped. The second filter is not used (callers pass null),
        /// as in DALCity.GetFilteredList.
        /// </summary>
        public static List<BRANCHES> GetFilteredList(string brancheName, int? id, bool? status)
        {
            return ctx.BRANCHES.Where(p => (string.IsNullOrEmpty(brancheName) || p.NAME.ToUpper().Contains(brancheName.ToUpper()))
                    && (!status.HasValue || p.STATUS == status)).OrderBy(p => p.SORT).ToList();
        }

        public static BRANCHES GetItemOnUpItemBySort(int sort)
        {
            return ctx.BRANCHES.Where(p => p.SORT < sort).ToList().OrderByDescending(p => p.SORT).FirstOrDefault();
        }

        public static BRANCHES GetItemOnDownItemBySort(int sort)
        {
            return ctx.BRANCHES.Where(p => p.SORT > sort).ToList().OrderBy(p => p.SORT).FirstOrDefault();
        }

        /// <summary>
        /// Highest SORT, or 0 when there is no dealer yet.
        /// </summary>
        public static int GetMaxSort()
        {
            return ctx.BRANCHES.Select(p => (int?)p.SORT).Max() ?? 0;
        }

        /// <summary>
        /// Saves an existing dealer's values or inserts a new one; returns its ID.
        /// </summary>
        public static int Update(BRANCHES item)
        {
            BRANCHES existing = Get(item.ID);
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
            }
            else
            {
                ctx.BRANCHES.AddObject(item);
            }
            ctx.SaveChanges();
            return item.ID;
        }

        public static void Delete(int ID)
        {
            BRANCHES item = Get(ID);
            ctx.BRANCHES.DeleteObject(item);
            ctx.SaveChanges();
        }

        public static List<BRANCHES> GetAllList()
        {
            return ctx.BRANCHES.OrderBy(p => p.NAME).ToList();
        }

        /// <summary>
        /// Active dealers in their SORT order, for the public dealers box.
        /// </summary>
        public static List<BRANCHES> GetAllActiveBranchList()
        {
            return ctx.BRANCHES.Where(p => p.STATUS == true).OrderBy(p => p.SORT).ToList();
        }
    }
}
