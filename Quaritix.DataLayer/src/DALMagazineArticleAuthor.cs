using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Links between magazine articles and their authors (MAGAZINEARTICLEAUTHOR).
    /// </summary>
    public class DALMagazineArticleAuthor : DALBase
    {
        /// <summary>
        /// The writers (ID = author id, WRITER = name and surname) of a magazine article, in the
        /// order they were linked. Built from VW_AUTHOR (one row per author) as new, untracked
        /// VW_MAGAZINEWRITER objects.
        /// </summary>
        public static List<VW_MAGAZINEWRITER> GetWritersByMagazineArticleId(int magazineArticleId)
        {
            return (from a in ctx.MAGAZINEARTICLEAUTHOR
                    from w in ctx.VW_AUTHOR
                    where a.MAGAZINEARTICLEID == magazineArticleId && a.MAGAZINEAUTHORID == w.ID
                    orderby a.ID
                    select new { w.ID, w.WRITER }).ToList()
                    .Select(p => new VW_MAGAZINEWRITER { ID = p.ID, WRITER = p.WRITER }).ToList();
        }

        /// <summary>
        /// How many times the author is linked to the article (0 when not linked).
        /// </summary>
        public static int GetArticleAuthorLinkCount(int magazineArticleId, int magazineAuthorId)
        {
            return ctx.MAGAZINEARTICLEAUTHOR.Where(p => p.MAGAZINEARTICLEID == magazineArticleId && p.MAGAZINEAUTHORID == magazineAuthorId).Count();
        }

        public static List<MAGAZINEARTICLEAUTHOR> GetAuthorsByMagazineArticleId(int magazineArticleId)
        {
            return ctx.MAGAZINEARTICLEAUTHOR.Where(p => p.MAGAZINEARTICLEID == magazineArticleId).ToList();
        }

        /// <summary>
        /// Saves an existing link's values or inserts a new one; returns its ID.
        /// </summary>
        public static int Update(MAGAZINEARTICLEAUTHOR item)
        {
            MAGAZINEARTICLEAUTHOR existing = ctx.MAGAZINEARTICLEAUTHOR.Where(p => p.ID == item.ID).FirstOrDefault();
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
            }
            else
            {
                ctx.MAGAZINEARTICLEAUTHOR.AddObject(item);
            }
            ctx.SaveChanges();
            return item.ID;
        }

        public static void Delete(int ID)
        {
            MAGAZINEARTICLEAUTHOR item = ctx.MAGAZINEARTICLEAUTHOR.Where(p => p.ID == ID).FirstOrDefault();
            ctx.MAGAZINEARTICLEAUTHOR.DeleteObject(item);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Removes every author link of the article.
        /// </summary>
        public static void DeleteByArticleID(int magazineArticleId)
        {
            foreach (MAGAZINEARTICLEAUTHOR item in GetAuthorsByMagazineArticleId(magazineArticleId))
            {
                ctx.MAGAZINEARTICLEAUTHOR.DeleteObject(item);
            }
            ctx.SaveChanges();
        }
    }
}
