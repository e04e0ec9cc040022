/*
 * Removes and checks MEMBERFRIEND links between two members through the inherited ctx context.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// DALFriend used to operate on MEMBERFRIEND
    /// </summary>
    public class DALFriend : DALBase
    {
        public static bool DeleteFromFriendList(int MemberID, int FriendID)
        {
            // Both directions are looked up, so one SaveChanges clears the member-to-friend row
            // and the friend-to-member row.
            MEMBERFRIEND friend = ctx.MEMBERFRIEND.Where(x => x.MEMBERID == MemberID && x.FRIENDMEMBERID == FriendID).FirstOrDefault();
            MEMBERFRIEND opfriend = ctx.MEMBERFRIEND.Where(x => x.MEMBERID == FriendID && x.FRIENDMEMBERID == MemberID).FirstOrDefault();

            if (friend != null)
                ctx.MEMBERFRIEND.DeleteObject(friend);
            if (opfriend != null)
                ctx.MEMBERFRIEND.DeleteObject(opfriend);
            // Returns true when any row was deleted. If only one direction exists, 1 row is
            // removed and the result is true; if neither exists, 0 rows are removed and the result
            // is false.
            if (ctx.SaveChanges() > 0)
                return true;
            else
                return false;
        }

        public static bool IsFriend(int MemberID, int FriendID)
        {
            // Only the MemberID-to-FriendID direction is checked.
            List<MEMBERFRIEND> list = ctx.MEMBERFRIEND.Where(x => x.MEMBERID == MemberID && x.FRIENDMEMBERID == FriendID).ToList();

            if (list.Count > 0)
                return true;
            else
                return false;
        }
    }
}
