/*
 * Reads and writes article comments through the static ctx object context reached via DALBase.
 * Single-row lookups and writes use the ARTICLECOMMENT table, and listings use the
 * VW_ARTICLECOMMENT view. Update relies on Get to load and attach any existing row before copying
 * values onto it. ISAPPROVED has three states: null means the comment still awaits review, true
 * means approved and false means rejected. The listing methods map integer status codes onto these
 * states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    public class DALArticleComment : DALBase
    {
        /// <summary>
        /// 通过文章ID得到文章的评论
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static ARTICLECOMMENT Get(Guid ID)
        {
            // Matches the comment's own primary ID and returns null when no row has it.
            return (from p in ctx.ARTICLECOMMENT where p.ID == ID select p).FirstOrDefault();
        }
        /// <summary>
        /// 通过文章ID更新或者添加新的评论
        /// </summary>
        /// <param name="item"></param>
        public static void Update(ARTICLECOMMENT item)
        {
            // This lookup also attaches the existing row to ctx, which ApplyCurrentValues needs:
            // it copies item's scalar values onto the tracked entity that has the same key.
            ARTICLECOMMENT i = Get(item.ID);
            if (i != null)
            {
                ctx.ApplyCurrentValues(i.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                // No row has this ID yet, so item is inserted as a new comment.
                ctx.ARTICLECOMMENT.AddObject(item);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// 读取所有的网站评论条数
        /// </summary>
        /// <returns></returns>
        public static int GetArticleWaitApprovedCommentCount()
        {
            // Counts comments across all articles that have not been reviewed, meaning ISAPPROVED
            // is still null.
            return (from p in ctx.ARTICLECOMMENT where p.ISAPPROVED == null select p).Count();
        }



        /// <summary>
        /// 搜博客评论
        /// </summary>
        /// <param name="description"></param>
        /// <param name="loginName"></param>
        /// <param name="status"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public static List<VW_ARTICLECOMMENT> SearchArticleComment(string description, string loginName, int status, DateTime? StartDate, DateTime? EndDate)
        {

            // An empty description or loginName skips that filter; otherwise the match is a
            // case-insensitive substring test, because ToUpper is applied to both sides. Status 2
            // selects pending (null), 1 selects approved and any other value selects rejected
            // (false). Date bounds are optional and inclusive, and results come newest first.
            return (from p in ctx.VW_ARTICLECOMMENT 
                    where (string.IsNullOrEmpty(description)||p.ARTCLECMMNTDSCRPTN.ToUpper().Contains(description.ToUpper())) && 
                    (string.IsNullOrEmpty(loginName) || p.LOGINNAME.ToUpper().Contains(loginName.ToUpper()))
                    && (status == 2 ? p.ISAPPROVED == null : (status == 1 ? p.ISAPPROVED == true : p.ISAPPROVED == false))
                     && (StartDate == null || p.DATE >= StartDate) && (EndDate == null || p.DATE <= EndDate)
                    orderby p.DATE descending select p).ToList();

        }

        /// <summary>
        /// 得到文章已审核的评论
        /// </summary>
        /// <returns></returns>
        public static List<VW_ARTICLECOMMENT> GetCommentByarticleId(Guid articleId)
        {
            // Only approved comments of the article are returned; pending and rejected ones are
            // left out.
            return (from q in ctx.VW_ARTICLECOMMENT where q.ARTICLEID == articleId && q.ISAPPROVED == true select q).ToList();

        }

        /// <summary>
        /// 按文章ID和状态得到评论
        /// </summary>
        /// <returns></returns>
        public static List<VW_ARTICLECOMMENT> GetAllCommentByarticleId(Guid articleId, int status)
        {

            // These status codes differ from SearchArticleComment: 2 returns every comment of the
            // article, -1 pending, 0 rejected, and any other value approved. For example, status 1
            // gives ISAPPROVED == true, while in SearchArticleComment the pending code is 2.
            return (from q in ctx.VW_ARTICLECOMMENT
                    where q.ARTICLEID == articleId && (status == 2 || (status == -1 ? q.ISAPPROVED == null : (status == 0 ? q.ISAPPROVED == false : q.ISAPPROVED == true)))
                    select q).ToList();

        }

        public static List<VW_ARTICLECOMMENT> GetCommentBymemberId(int memberId)
        {
            return (from q in ctx.VW_ARTICLECOMMENT where q.MEMBERID == memberId select q).ToList();
        }
    }
}
