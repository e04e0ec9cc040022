/*
 * Reads and writes member-to-member messages through the ctx context inherited from DALBase.
 * Single rows come from MEMBERMESSAGE. Every list and count is queried from the
 * VW_MSG_MEMBERMESSAGE view, filtered by recipient (MEMBERTO) or sender (MEMBERFROM) and by the
 * INBOX and ISREAD flags. Each list runs at once through ToList, and both writes call Get first so
 * that the stored entity is tracked by the context before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Quaritix.DataLayer
{
    public class DALMemberMessage : DALBase
    {
        /// <summary>
        /// Returns the first row with this ID, or null. GetMessage does the same over the view by
        /// MESSAGEID.
        /// </summary>
        public static MEMBERMESSAGE Get(Guid ID)
        {
            var query = (from p in ctx.MEMBERMESSAGE
                         where p.ID == ID
                         select p).FirstOrDefault();

            return query;
        }

        public static VW_MSG_MEMBERMESSAGE GetMessage(Guid ID)
        {
            var query = (from p in ctx.VW_MSG_MEMBERMESSAGE
                         where p.MESSAGEID == ID
                         select p).FirstOrDefault();

            return query;
        }

        /// <summary>
        /// An unknown ID does nothing; otherwise ISREAD is set on the tracked entity and saved.
        /// </summary>
        public static void UpdateMessageReadStatus(Guid ID)
        {
            var item = Get(ID);

            if (item != null)
            {
                item.ISREAD = true;
                ctx.ApplyCurrentValues(item.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Inserts or updates by ID. Get loads the stored row into the context first, because
        /// ApplyCurrentValues needs a tracked entity with the same key to copy the incoming values
        /// onto. Without a stored row, the item is added as new.
        /// </summary>
        public static void Update(MEMBERMESSAGE item)
        {
            MEMBERMESSAGE oldItem = Get(item.ID);

            if (oldItem != null)
            {
                ctx.ApplyCurrentValues(oldItem.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEMBERMESSAGE.AddObject(item);
                ctx.SaveChanges();
            }
        }
        /// <summary>
        /// gelen kutusundaki mesajları görmek için
        /// </summary>
        public static List<VW_MSG_MEMBERMESSAGE> GetInboxByMemberId(int memberID, bool? isDeleted, bool? isRead)
        {
            // A null flag drops that filter, and a set isDeleted is compared with INBOX. For
            // example, (5, true, false) returns messages to member 5 with INBOX true and ISREAD
            // false, the same rows as GetUnReadMessages(5).
            var temp = (from p in ctx.VW_MSG_MEMBERMESSAGE
                        where p.MEMBERTO == memberID && (isDeleted.HasValue ? p.INBOX == isDeleted.Value : true) && (isRead.HasValue ? p.ISREAD == isRead.Value : true)
                        select p).ToList();

            return temp;
        }

        /// <summary>
        /// gonderilenler kutusundaki mesajları görmek için
        /// </summary>
        public static List<VW_MSG_MEMBERMESSAGE> GetSentMessages(int userId)
        {
            // Keeps only rows whose INBOX is true. GetSentItemsByMemberID returns every message
            // from the member without that filter.
            var sentItems = (from q in ctx.VW_MSG_MEMBERMESSAGE
                             where q.MEMBERFROM == userId && q.INBOX == true
                             select q).ToList();

            return sentItems;
        }

        public static List<VW_MSG_MEMBERMESSAGE> GetInboxMessages(int userId)
        {
            var temp = (from q in ctx.VW_MSG_MEMBERMESSAGE
                        where q.MEMBERTO == userId && q.INBOX == true
                        select q).ToList();

            return temp;
        }

        public static int GetInboxMessagesCount(int userId)
        {
            // Counts unread messages to the member whatever INBOX holds, so it can exceed the
            // number of rows GetUnReadMessages returns.
            return (from q in ctx.VW_MSG_MEMBERMESSAGE where q.MEMBERTO == userId && q.ISREAD == false select q).Count();
        }

        public static List<VW_MSG_MEMBERMESSAGE> GetUnReadMessages(int userId)
        {
            var temp = (from q in ctx.VW_MSG_MEMBERMESSAGE
                        where q.MEMBERTO == userId && q.ISREAD == false && q.INBOX == true
                        select q).ToList();

            return temp;
        }


        public static List<VW_MSG_MEMBERMESSAGE> GetDeletedMessages(int userId)
        {
            // Recipient-side rows whose INBOX is false.
            var temp = (from q in ctx.VW_MSG_MEMBERMESSAGE
                        where q.MEMBERTO == userId && q.INBOX == false
                        select q).ToList();

            return temp;
        }
        /// <summary>
        /// gonderilenler kutusundaki mesajları görmek için
        /// </summary>
        public static List<VW_MSG_MEMBERMESSAGE> GetSentItemsByMemberID(int memberID)
        {
            var temp = (from p in ctx.VW_MSG_MEMBERMESSAGE
                        where p.MEMBERFROM == memberID
                        select p).ToList();

            return temp;
        }



    }
}
