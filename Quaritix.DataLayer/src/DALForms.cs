/*
 * Looks up and saves SYS_FORM rows through the inherited ctx context. It lists the forms of one
 * type with an optional active filter, and saves by fetching the row, then either updating it or
 * adding the item.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALForms : DALBase
    {

        public static SYS_FORM Get(int FormId)
        {
            SYS_FORM result;
            result = (from p in ctx.SYS_FORM
                      where p.ID == FormId
                      select p).FirstOrDefault();
            return result;
        }

        public static List<SYS_FORM> getFormList(int formTypes, bool? active)
        {
            List<SYS_FORM> result;
            result = (from p in ctx.SYS_FORM
                      where p.FORMTYPE == formTypes &&
                      (!active.HasValue || p.ACTIVE == active)
                      select p).ToList();
            return result;

        }

        /// <summary>
        /// Returns the item's ID, which is store-generated after an insert. For an existing ID the
        /// tracked row is updated from item.
        /// </summary>
        public static int Update(SYS_FORM item)
        {
            SYS_FORM post;
            // This lookup makes the existing row tracked, so ApplyCurrentValues has a key-matched
            // entity to overwrite.
            post = (from p in ctx.SYS_FORM
                    where p.ID == item.ID
                    select p).FirstOrDefault();
            if (post != null)
            {
                ctx.SYS_FORM.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.SYS_FORM.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
    }
}
