/*
 * Reads ARTICLEREAD rows through the shared context, either by ID or by article, member and date,
 * and saves one row as an insert or an update. Update decides between the two by first looking the
 * ID up with Get.
 */
using System;
using System.Linq;


namespace Quaritix.DataLayer
{
    public class DALArticleRead : DALBase
    {

        public static ARTICLEREAD Get(Guid ID)
        {
            return ctx.ARTICLEREAD.Where(p => p.ID == ID).FirstOrDefault();
        }
        public static ARTICLEREAD GetByOther(Guid articleID, int memberID, DateTime date)
        {
            return ctx.ARTICLEREAD.Where(p => p.ARTICLEID == articleID && p.MEMBERID == memberID && p.DATE == date).FirstOrDefault();
        }
        public static void Update(ARTICLEREAD item)
        {
            var cn = Get(item.ID);
            if (cn != null)
            {
                // Copies the incoming item's values onto the tracked row found by Get, so only
                // that row is written.
                ctx.ApplyCurrentValues(cn.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ARTICLEREAD.AddObject(item);
                ctx.SaveChanges();
            }
        }
    }
}
