/*
 * Saves SYS_FORMSREPLY rows: a stored ID is loaded and overwritten through ApplyCurrentValues, an
 * unknown ID is added as a new row, and SaveChanges commits either way.
 */
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALFormsReply : DALBase
    {

        public static int Update(SYS_FORMSREPLY item)
        {
            SYS_FORMSREPLY dbItem = ctx.SYS_FORMSREPLY.Where(p => p.ID == item.ID).FirstOrDefault();
            if (dbItem != null)
            {
                ctx.SYS_FORMSREPLY.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.SYS_FORMSREPLY.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }

    }
}
