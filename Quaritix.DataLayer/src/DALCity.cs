/*
 * Reads and writes CITY rows through the ctx context inherited from DALBase, using LINQ queries
 * for lookups, filtered and ordered lists, and navigation between neighbouring sort positions.
 * Writes fetch the row by ID first so it becomes tracked, then either overwrite it from the
 * incoming item or add the item as new, and save at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALCity : DALBase
    {

        public static CITY Get(int ID)
        {
            CITY result;
            result = (from p in ctx.CITY
                      where p.ID == ID
                      select p).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Null or empty filters are skipped. countryId, when given, limits the result to cities of
        /// that country.
        /// </summary>
        public static List<CITY> GetFilteredList(string cityName, int? countryId, bool? status)
        {
            List<CITY> result;
            result = (from p in ctx.CITY
                      where ((!string.IsNullOrEmpty(cityName) ? p.NAME.ToUpper().Contains(cityName.ToUpper()) : true) &&
                                 (countryId.HasValue ? p.COUNTRYID == countryId : true) &&
                                 (status.HasValue ? p.STATUS == status : true))
                      orderby p.SORT
                      select p).ToList();
            return result;
        }

        /// <summary>
        /// Finds the nearest city above the given sort position: rows with a smaller SORT are
        /// loaded into memory, then the largest of them is taken. With SORT values 1, 3 and 7, a
        /// sort of 7 returns the row with 3, and a sort of 1 returns null.
        /// </summary>
        public static CITY GetItemOnUpItemBySort(int sort)
        {
            return (from p in (from p in ctx.CITY where p.SORT < sort select p).ToList() orderby p.SORT descending select p).FirstOrDefault();
        }

        /// <summary>
        /// Mirror of the method above, taking the smallest SORT greater than sort, so 3 yields the
        /// row with 7 and the highest position yields null.
        /// </summary>
        public static CITY GetItemOnDownItemBySort(int sort)
        {
            return (from p in (from p in ctx.CITY where p.SORT > sort select p).ToList() orderby p.SORT select p).FirstOrDefault();
        }

        public static int GetMaxSort()
        {
            int result = (from p in ctx.CITY
                          select p.SORT).Max();
            return result;
        }

        public static int Update(CITY item)
        {
            CITY post;
            // Fetching the row attaches it to ctx, which ApplyCurrentValues needs because it
            // copies onto the tracked entity with the same key.
            post = (from p in ctx.CITY
                    where p.ID == item.ID
                    select p).FirstOrDefault();
            // The values of item are copied onto the tracked row before saving.
            if (post != null)
            {
                ctx.CITY.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CITY.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
        public static void Delete(int ID)
        {
            CITY post;
            post = (from p in ctx.CITY
                    where p.ID == ID
                    select p).FirstOrDefault();
            ctx.CITY.DeleteObject(post);
            ctx.SaveChanges();

        }

        public static List<CITY> GetAllList()
        {
            List<CITY> result;
            result = (from p in ctx.CITY
                      select p).OrderBy(p => p.NAME).ToList();
            return result;
        }

        public static List<CITY> GetCitiesByCountry(int CountryId)
        {
            List<CITY> result;
            result = (from p in ctx.CITY
                      where p.COUNTRYID == CountryId
                      select p).ToList();
            return result;

        }
    }
}
