/*
 * Static queries and writes over the ARTICLE table and the VW_ARTICLE view, all run through the
 * ctx inherited from DALBase. Update reuses Get to choose between changing a tracked row and
 * inserting a new one, and saves at once. Approval lives in the nullable ISAPPROVED: null rows are
 * the ones GetArticleWaitApprovedCount counts, and the public listing methods return only rows
 * where it is true. Lists are built with ToList and mostly ordered newest or highest first.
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
    public class DALArticle : DALBase
    {
        /// <summary>
        /// İçerik bilgisi alınıyor.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static ARTICLE Get(Guid ID)
        {            
            // FirstOrDefault yields null when no article has this ID, so callers must check the
            // result.
            ARTICLE articles =
 ctx.ARTICLE.Where(p => p.ID == ID).FirstOrDefault();
            return articles;
        }
        /// <summary>
        /// Tüm içerikler alınıyor.
        /// </summary>
        /// <returns></returns>
        public static List<ARTICLE> GetAll()
        {
            // Returns every article regardless of approval state, newest DATE first.
            List<ARTICLE> articles =
ctx.ARTICLE.Select(p => p).OrderByDescending(x => x.DATE).ToList();
            return articles;
        }

        /// <summary>
        /// İçerik bilgicek sistemde tabanında gösteriliyor.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static VW_ARTICLE GetView(Guid ID)
        {
            // Reads the view rather than the table; returns null when the ID is absent.
            VW_ARTICLE articles =
ctx.VW_ARTICLE.Where(p => p.ID == ID).FirstOrDefault();
            return articles;
        }
        /// <summary>
        /// İçerik bilgisi veritabanına yollanıyor, ekleniyor yada güncelleniyor.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static void Update(ARTICLE item)
        {
            // Get decides the branch: a found row is updated in place, a missing one is inserted
            // under the caller's ID.
            ARTICLE existing = Get(item.ID);

            if (existing != null)
            {
                // Copies the scalar values of item onto the tracked existing entity, found by its
                // entity set name, so only changed columns are written on SaveChanges.
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                // item is attached as new; SaveChanges runs in each branch so the write is
                // committed before returning.
                ctx.ARTICLE.AddObject(item);
                ctx.SaveChanges();
            }
        }

        public static int GetArticleWaitApprovedCount()
        {
            // Only null ISAPPROVED counts; rows set to false are not waiting and are excluded.
            int count = ctx.ARTICLE.Where(p => p.ISAPPROVED == null).Count();

            return count;
        }
        /// <summary>
        /// Durumuna göre arama yapıyor.
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> SearchArticle(string subject,
            string description, string loginName, int status,
            DateTime? StartDate, DateTime? EndDate)
        {
            // Each text filter is skipped when null or empty and otherwise matches
            // case-insensitively by comparing upper-cased strings. status 2 selects null
            // ISAPPROVED, 0 selects false, and any other value selects true, so 1 or 5 both give
            // approved rows. Both dates are inclusive and optional; for example StartDate set and
            // EndDate null returns every match from StartDate on.
            List<VW_ARTICLE> articles = ctx.VW_ARTICLE
                .Where(p => (string.IsNullOrEmpty(subject) || p.SUBJECT.ToUpper().Contains(subject.ToUpper())) &&
                (string.IsNullOrEmpty(description) || p.DESCRIPTION.ToUpper().Contains(description.ToUpper())) &&
                (string.IsNullOrEmpty(loginName) || p.LOGINNAME.ToUpper().Contains(loginName.ToUpper())) &&
                (status == 2 ? p.ISAPPROVED == null : status == 0 ? p.ISAPPROVED == false : p.ISAPPROVED == true) &&
                (!StartDate.HasValue || p.DATE >= StartDate.Value) &&
                (!EndDate.HasValue || p.DATE <= EndDate.Value))
                .OrderByDescending(q => q.DATE).ToList();

            return articles;
        }
        /// <summary>
        /// Durumuna göre arama yapıyor.
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static List<ARTICLE> SearchArticle(bool? status)
        {
            // status must carry a value, since .Value is read to build the comparison; only rows
            // with exactly that approval state are returned.
            List<ARTICLE> articles = ctx.ARTICLE
                .Where(p => p.ISAPPROVED == status.Value)
                .OrderByDescending(q => q.DATE).ToList();

            return articles;
        }

        /// <summary>
        /// Son makaleleri getiren fonksiyon.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetLast(int? count = null)
        {
            List<VW_ARTICLE> articles = new List<VW_ARTICLE>();
            // With a count, Take caps the list at that many newest approved rows; without one, all
            // approved rows come back. Pending and false rows never appear.
            if (count.HasValue)
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.DATE).Take(count.Value).ToList();
            }
            else
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.DATE).ToList();
            }
        }

        /// <summary>
        /// Vote sayısına göre max values makaleleri getiren fonksiyon.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetArticlesByVoteCount(int? count = null)
        {
            // Orders approved articles by VOTEPOINT, highest first, optionally limited to count
            // rows.
            if (count.HasValue)
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.VOTEPOINT).Take(count.Value).ToList();
            }
            else
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.VOTEPOINT).ToList();
            }
        }

        /// <summary>
        /// Comment sayısına göre max values makaleleri getiren fonksiyon.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetArticlesByCommentCount(int? count = null)
        {
            // Same shape as the vote query, ranked by ARTICLECOMMENTCOUNT.
            if (count.HasValue)
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.ARTICLECOMMENTCOUNT).Take(count.Value).ToList();
            }
            else
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.ARTICLECOMMENTCOUNT).ToList();
            }
        }

        /// <summary>
        /// Read sayısına göre max values makaleleri getiren fonksiyon.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetArticlesByReadCount(int? count = null)
        {
            // Same shape again, ranked by ARTICLEREADCOUNT.
            if (count.HasValue)
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.ARTICLEREADCOUNT).Take(count.Value).ToList();
            }
            else
            {
                return
                ctx.VW_ARTICLE.Where(p => p.ISAPPROVED == true).OrderByDescending(p => p.ARTICLEREADCOUNT).ToList();
            }
        }

        /// <summary>
        /// Bir üyenin kendi makaleleri
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetUserArticles(int userId)
        {
            // Includes the member's articles in every approval state, newest first.
            return
                ctx.VW_ARTICLE.Where(p => p.MEMBERID == userId).OrderByDescending(p => p.DATE).ToList();
        }

        /// <summary>
        /// Bir üyenin onaylanmış makaleleri
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<VW_ARTICLE> GetApprovedUserArticles(int userId)
        {
            // Only the member's rows with ISAPPROVED true, so pending and false ones are hidden.
            return
                ctx.VW_ARTICLE.Where(p => p.MEMBERID == userId && p.ISAPPROVED == true)
                .OrderByDescending(p => p.DATE).ToList();
        }
    }
}
