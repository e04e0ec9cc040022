/*
 * Static read-only queries over the BOOK set of the shared ctx context from DALBase, returning one
 * book by ID, or lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALBook : DALBase
    {
        public static BOOK Get(int ID)
        {
            return ctx.BOOK.Where(q => q.ID == ID).FirstOrDefault();
        }

        public static List<BOOK> GetAll()
        {
            return ctx.BOOK.Select(q => q).ToList();
        }

        public static List<BOOK> GetAllByID(int ID)
        {
            return ctx.BOOK.Where(q => q.ID == ID).ToList();
        }
    }
}
