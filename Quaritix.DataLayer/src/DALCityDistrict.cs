/*
 * Reads and writes CITYDISTRICT rows through the shared ctx context: filtered paging with a
 * matching count, neighbour lookup by SORT for reordering, insert-or-update, delete, and lists by
 * city. Each write calls SaveChanges at once, so every change is committed on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALCityDistrict : DALBase
    {
        public static CITYDISTRICT Get(int ID)
        {
            return ctx.CITYDISTRICT.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// A null or empty name, a null cityId or a null status turns that filter off, and the name
        /// test upper-cases both sides so case is ignored. Ordering by SORT before Skip/Take keeps
        /// pages stable: skip 20, take 10 gives the 21st to 30th rows.
        /// </summary>
        public static List<CITYDISTRICT> GetFilteredList(string cityDistrictName, int? cityId, int skip, int take, bool? status)
        {
            return ctx.CITYDISTRICT.Where(p => (string.IsNullOrEmpty(cityDistrictName) || p.NAME.ToUpper().Contains(cityDistrictName.ToUpper()))
                    && (!cityId.HasValue || p.CITYID == cityId)
                   && (!status.HasValue || p.STATUS == status)).OrderBy(p => p.SORT).Skip(skip).Take(take).ToList();
        }

        /// <summary>
        /// Uses the same three filters as GetFilteredList but no paging, so the two agree on the
        /// total a pager shows.
        /// </summary>
        public static int GetFilteredListCount(string cityDistrictName, int? cityId, bool? status)
        {
            return ctx.CITYDISTRICT.Where(p => (string.IsNullOrEmpty(cityDistrictName) || p.NAME.ToUpper().Contains(cityDistrictName.ToUpper()))
            && (!cityId.HasValue || p.CITYID == cityId)
            && (!status.HasValue || p.STATUS == status)).Count();
        }

        /// <summary>
        /// Returns the row whose SORT comes just before the given one, or null if none is lower;
        /// with sorts 1, 3, 7 and sort 7 this gives the row with 3, while GetItemOnDownItemBySort
        /// gives null.
        /// </summary>
        public static CITYDISTRICT GetItemOnUpItemBySort(int sort)
        {
            return ctx.CITYDISTRICT.Where(p => p.SORT < sort).ToList().OrderByDescending(p => p.SORT).FirstOrDefault();
        }
        public static CITYDISTRICT GetItemOnDownItemBySort(int sort)
        {
            return ctx.CITYDISTRICT.Where(p => p.SORT > sort).ToList().OrderBy(p => p.SORT).FirstOrDefault();
        }

        public static int GetMaxSort()
        {
            return ctx.CITYDISTRICT.Select(p => p.SORT).Max();
        }
        /// <summary>
        /// The stored row is loaded first so that ApplyCurrentValues has an attached entity with
        /// the same key to copy item's values onto; an ID that is not found inserts item instead,
        /// and the ID returned is read from item after SaveChanges.
        /// </summary>
        public static int Update(CITYDISTRICT item)
        {
            CITYDISTRICT dbItem = ctx.CITYDISTRICT.Where(p => p.ID == item.ID).FirstOrDefault();
            if (dbItem != null)
            {
                ctx.CITYDISTRICT.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CITYDISTRICT.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }

        public static void Delete(int ID)
        {
            CITYDISTRICT item = ctx.CITYDISTRICT.Where(p => p.ID == ID).FirstOrDefault();
            ctx.CITYDISTRICT.DeleteObject(item);
            ctx.SaveChanges();
        }

        public static List<CITYDISTRICT> GetAllList()
        {
            return ctx.CITYDISTRICT.Select(p => p).ToList();
        }

        public static List<CITYDISTRICT> GetDistrict(int CityId)
        {
            return ctx.CITYDISTRICT.Where(q => q.CITYID == CityId).ToList();
        }

        public static CITYDISTRICT GetByDistrictID(int cityDistrictId)
        {
            return ctx.CITYDISTRICT.Where(p => p.ID == cityDistrictId).FirstOrDefault();
        }

        public static List<CITYDISTRICT> GetByCityID(int ID)
        {
            return ctx.CITYDISTRICT.Where(p => p.CITYID == ID).OrderBy(p => p.NAME).ToList();
        }
    }
}
