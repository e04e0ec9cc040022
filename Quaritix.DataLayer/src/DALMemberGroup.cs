/*
 * Lists, reads and upserts MEMBERGROUP rows through the inherited ctx context, and lists the
 * groups alphabetically by NAME.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Quaritix.DataLayer
{
    public class DALMemberGroup : DALBase
    {
        public static List<MEMBERGROUP> GetAll()
        {
            return ctx.MEMBERGROUP.Select(p => p).OrderBy(p => p.NAME).ToList();
        }

        public static MEMBERGROUP Get(int ID)
        {
            MEMBERGROUP result = ctx.MEMBERGROUP.Where(p => p.ID == ID).FirstOrDefault();
            return result;
        }

        public static int Update(MEMBERGROUP item)
        {
            // An existing ID leads to an overwrite of the tracked row, and otherwise the item is
            // inserted. In both cases item.ID is returned after SaveChanges.
            MEMBERGROUP result = ctx.MEMBERGROUP.Where(p => p.ID == item.ID).FirstOrDefault();

            if (result != null)
            {

                // Copies the item's values onto the tracked group.
                result = ctx.MEMBERGROUP.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEMBERGROUP.AddObject(item);
                ctx.SaveChanges();
            }

            return item.ID;
        }
    }
}
