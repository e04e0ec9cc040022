/*
 * Finds and saves member invitations keyed on the pair of inviting member and invited member,
 * through the shared context.
 */
using System.Linq;


namespace Quaritix.DataLayer
{
    public class DALMemberInvite : DALBase
    {

        public static MEMBERINVITE Get(int memberId, int invitedMemberId)
        {
            var item = ctx.MEMBERINVITE.Where(p => p.MEMEBERID == memberId && p.INVITEDMEMBERID == invitedMemberId).FirstOrDefault();
            return item;

        }
        /// <summary>
        /// Upserts on the MEMEBERID and INVITEDMEMBERID pair. It returns the inviter's member ID,
        /// not a row key.
        /// </summary>
        public static int Update(MEMBERINVITE item)
        {
            var cn = ctx.MEMBERINVITE.Where(p => p.MEMEBERID == item.MEMEBERID && p.INVITEDMEMBERID == item.INVITEDMEMBERID).FirstOrDefault();
            if (cn != null)
            {
                ctx.ApplyCurrentValues(cn.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEMBERINVITE.AddObject(item);
                ctx.SaveChanges();
            }
            return item.MEMEBERID;
        }

    }
}
