using System;
using System.Linq;
using Quaritix.DataLayer;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Makale vote Datalayer
    /// </summary>
    public class DALArticleVote : DALBase
    {
        /// <summary>
        /// Aktif makale id ve vote a göre vote alması
        /// </summary>
        /// <param name="articleID">Aktif makaleİd</param>
        /// <param name="memberID">aktif üye id</param>
        /// <returns> aktif makaleid ve voteid</returns>
        public static ARTICLEVOTE Get(Guid articleID, int memberID)
        {
            // A member has at most one vote per article as far as this lookup goes; it returns the
            // first match or null.
            return ctx.ARTICLEVOTE.Where(p => p.ARTICLEID == articleID && p.MEMBERID == memberID).FirstOrDefault();
        }

        /// <summary>
        /// Aktif Makale vote işlemi
        /// </summary>
        /// <param name="item">Aktif item</param>
        public static void Update(ARTICLEVOTE item)
        {
            // The existing row is found by article and member, not by item's own key, so a second
            // vote by the same member replaces the first.
            ARTICLEVOTE existing = Get(item.ARTICLEID, item.MEMBERID);
            if (existing != null)
            {
                // Copies item's scalar values onto the tracked vote; this includes key values,
                // which must equal the existing row's.
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ARTICLEVOTE.AddObject(item);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Aktif makaleyi siler
        /// </summary>
        /// <param name="articleID">aktif makaleİd</param>
        /// <param name="memberID">aktif üye ID</param>
        public static void Delete(Guid articleID, int memberID)
        {
            // Deleting a vote that does not exist does nothing.
            ARTICLEVOTE existing = Get(articleID, memberID);
            if (existing != null)
            {
                ctx.DeleteObject(existing);
                ctx.SaveChanges();
            }
        }
    }
}
