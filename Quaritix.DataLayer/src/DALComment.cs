/*
 * Queries content comments through the shared context, filtered by approval state, date range or
 * content, and newest first except for the entity-returning content lookups. Update saves a
 * comment as an insert or an update depending on whether its ID already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
  public class DALComment : DALBase
    {

        public static List<CON_CONTENTCOMMENT> GetAll()
        {
            return ctx.CON_CONTENTCOMMENT.OrderByDescending(x => x.DATE).ToList();
        }
        public static List<CON_CONTENTCOMMENT> GetAll(DateTime? date1, DateTime? date2)
        {
            // Unlike the int-status overload, this overload always applies both date bounds and
            // never skips a missing one.
            return ctx.CON_CONTENTCOMMENT.Where(x => x.DATE >= date1 && x.DATE <= date2).OrderByDescending(x => x.DATE).ToList();
                
        }
        public static List<CON_CONTENTCOMMENT> GetByStatus(int status, DateTime? StartDate, DateTime? EndDate)
        {

            // Status codes map as follows: 2 gives pending comments (ISAPPROVED null), 1 gives
            // approved ones, and any other value, such as 0, gives rejected ones. A missing start
            // or end date removes that bound.
            return ctx.CON_CONTENTCOMMENT.Where(p=>(status==2? p.ISAPPROVED==null: status==1? p.ISAPPROVED==true:p.ISAPPROVED==false) && (!StartDate.HasValue || p.DATE>=StartDate.Value)&& (!EndDate.HasValue || p.DATE <= EndDate.Value)).OrderByDescending(q=>q.DATE).ToList();
        }

        public static List<CON_CONTENTCOMMENT> GetByStatus(bool? status, DateTime? date1, DateTime? date2)
        {
            // Matches ISAPPROVED exactly against the nullable flag, so the three approval states
            // are chosen directly.
            return ctx.CON_CONTENTCOMMENT.Where(x =>x.ISAPPROVED == status && x.DATE >= date1 && x.DATE <= date2 ).OrderByDescending(x => x.DATE).ToList();
        }
        public static CON_CONTENTCOMMENT Get(Guid ID)
        {
            return ctx.CON_CONTENTCOMMENT.Where(x => x.ID == ID).FirstOrDefault();
        }
        public static CON_CONTENTCOMMENT GetByContID(int ID)
        {
            // Returns the first comment of the content whatever its approval state.
            return ctx.CON_CONTENTCOMMENT.Where(x => x.CONTENTID == ID).FirstOrDefault();
        }
        public static List<CON_CONTENTCOMMENT> GetByContentID(int ContentID)
        {
            // Passing an int argument binds to this overload, which returns approved entity rows
            // in no set order. An int? argument binds to the view overload below.
            return ctx.CON_CONTENTCOMMENT.Where(x => x.CONTENTID == ContentID && x.ISAPPROVED == true).ToList();
        }

        public static List<VW_CONTENTCOMMENTS> GetByContentID(int? ContentID)
        {
            return ctx.VW_CONTENTCOMMENTS.Where(p => p.ISAPPROVED == true && p.CONTENTID == ContentID).OrderByDescending(p => p.DATE).ToList();
        }
        /// <summary>
        /// Acts as an upsert keyed on ID: an existing row gets the item's values, and otherwise the
        /// item is added.
        /// </summary>
        public static void Update(CON_CONTENTCOMMENT item)
            {
                var cn = Get(item.ID);
                if (cn != null)
                {
                    ctx.ApplyCurrentValues(cn.EntityKey.EntitySetName, item);
                    ctx.SaveChanges();
                }
                else
                {
                    ctx.CON_CONTENTCOMMENT.AddObject(item);
                    ctx.SaveChanges();
                }
            }
        
    }
}
