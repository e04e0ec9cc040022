/*
 * Fetches one ORDERDETAIL by ID or saves one, updating through ApplyCurrentValues when the ID is
 * already stored and adding it otherwise.
 */
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALOrderDetails : DALBase
    {
        public static ORDERDETAIL Get(int ID)
        {
            return ctx.ORDERDETAIL.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Returns item.ID as it stands after SaveChanges.
        /// </summary>
        public static int Update(ORDERDETAIL item)
        {
            ORDERDETAIL dbItem = ctx.ORDERDETAIL.Where(p => p.ID == item.ID).FirstOrDefault();
            if (dbItem != null)
            {
                ctx.ORDERDETAIL.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ORDERDETAIL.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
    }
}
