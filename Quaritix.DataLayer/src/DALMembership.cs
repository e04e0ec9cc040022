/*
 * Queries and writes MEMBERSHIP rows, each tying a member to a category for a STARTDATE to ENDDATE
 * span, through the ctx inherited from DALBase. Update inserts or overwrites by ID and returns the
 * ID, and Delete removes by member and category rather than by row ID. IsMembershipOverlap checks
 * a span against the member's other rows in the same category, and GetMemberRootCategory lists the
 * categories whose span covers today.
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
    public class DALMembership : DALBase
    {
        public static List<VW_SYS_MemberMembership> GetByMemberID(int memberID)
        {
            return ctx.VW_SYS_MemberMembership.Where(p => p.MEMBERID == memberID).ToList();
        }

        public static MEMBERSHIP Get(int ID)
        {
            MEMBERSHIP membership;

            membership = ctx.MEMBERSHIP.Where(p => p.ID == ID)
               .FirstOrDefault();

            return membership;
        }

        public static void Delete(int ID, int MEMID)
        {
            // ID is matched against CATEGORYID here, so every membership this member holds in that
            // category is removed; none found means nothing happens.
            List<MEMBERSHIP> membership = ctx.MEMBERSHIP.Where(p => p.MEMBERID == MEMID && p.CATEGORYID == ID).ToList();

            foreach (MEMBERSHIP m in membership)
            {
                ctx.MEMBERSHIP.DeleteObject(m);
                ctx.SaveChanges();
            }
        }

        public static int Update(MEMBERSHIP item)
        {
            MEMBERSHIP membership = ctx.MEMBERSHIP.Where(p => p.ID == item.ID)
                .FirstOrDefault();

            if (membership != null)
            {
                // Overwrites the tracked row with item's scalar values, keyed by entity set name.
                ctx.ApplyCurrentValues(membership.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEMBERSHIP.AddObject(item);
                ctx.SaveChanges();
            }

            return item.ID;
        }

        /// <summary>
        /// Üyenin aynı kategoride tarih çakışması var mı diye bakıyoruz
        /// </summary>
        /// <param name="memberID"></param>
        /// <param name="categoryID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="membershipID"></param>
        /// <returns></returns>
        public static bool IsMembershipOverlap(int memberID, int categoryID, DateTime startDate, DateTime endDate, int membershipID)
        {
            // Two spans overlap when each starts on or before the other's end, with both bounds
            // inclusive: an existing row for days 1 to 10 and a request for days 10 to 15 give 1
            // <= 15 and 10 >= 10, so true. Excluding membershipID keeps a row being edited from
            // clashing with itself.
            return ctx.MEMBERSHIP.Where(p => p.CATEGORYID == categoryID && p.MEMBERID == memberID && p.ID != membershipID && p.STARTDATE <= endDate && p.ENDDATE >= startDate).Select(p => p.ID).Count() > 0;
        }

        /// <summary>
        /// Üyenin ilgili makalelere erişemesini sağlayacak kök kategroileri getiriyoruz
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public static List<int> GetMemberRootCategory(int memberId)
        {
            List<int> result;

            // The round trip through the short date string drops the time of day, leaving midnight
            // today, so a membership whose ENDDATE is today still matches.
            DateTime statusDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            result = new List<int>();

            // A category can appear more than once if the member has several current rows for it,
            // since no Distinct is applied.
            result = ctx.MEMBERSHIP.Where(p => p.MEMBERID == memberId && p.ENDDATE >= statusDate && p.STARTDATE <=statusDate).Select(p => p.CATEGORYID).ToList();

            return result;
        }
    }
}
