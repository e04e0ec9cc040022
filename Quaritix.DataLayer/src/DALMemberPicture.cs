/*
 * Reads, counts, saves and deletes MEMBERPICTURE rows through the shared ctx from DALBase. Lookups
 * by member return all of that member's pictures, while ID lookups return one or null. Update
 * inserts or overwrites by ID and hands the ID back, and Delete quietly ignores unknown IDs; both
 * commit immediately with SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient; 

namespace Quaritix.DataLayer
{
    public class DALMemberPicture : DALBase
    {
        public static List<MEMBERPICTURE> GetMemberImages(int MemberID)
        {
            return ctx.MEMBERPICTURE.Where(p => p.MEMBERID == MemberID).ToList();
        }

        public static MEMBERPICTURE Get(Guid ID)
        {
            return ctx.MEMBERPICTURE.Where(p => p.ID == ID).FirstOrDefault();
        }

        public static Guid Update(MEMBERPICTURE item)
        {
            // A row with this ID decides whether the call updates or inserts.
            MEMBERPICTURE MEMBERPICTURE = ctx.MEMBERPICTURE.Where(p => p.ID == item.ID)
                .FirstOrDefault();

            if (MEMBERPICTURE != null)
            {
                // Copies item's scalar values onto the tracked row, keyed by its entity set name.
                ctx.ApplyCurrentValues(MEMBERPICTURE.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEMBERPICTURE.AddObject(item);
                ctx.SaveChanges();
            }

            // The ID the caller supplied is returned in both branches, for an insert as well as an
            // update.
            return item.ID;
        }

        public static void Delete(Guid ID)
        {
            // A null result from FirstOrDefault means there is nothing to delete.
            MEMBERPICTURE MEMBERPICTURE = ctx.MEMBERPICTURE.Where(p => p.ID == ID).FirstOrDefault();
            if (MEMBERPICTURE == null)
                return;
            ctx.MEMBERPICTURE.DeleteObject(MEMBERPICTURE);
            ctx.SaveChanges();
        }

        public static int GetImageCountByMemberId(int MemberID)
        {
            // Counted in the database without loading the pictures.
            return ctx.MEMBERPICTURE.Where(p => p.MEMBERID == MemberID).Count();
        }
    }
}
