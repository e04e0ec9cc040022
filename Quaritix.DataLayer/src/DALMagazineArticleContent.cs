/*
 * Reads, upserts and deletes MAGAZINEARTICLECONTENT rows through the ctx object context from
 * DALBase, either one row by its ID or every row of one magazine article. Update and Delete both
 * load the row by ID first, so ctx tracks it before it is changed or removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    public class DALMagazineArticleContent : DALBase
    {
        /// <summary>
        /// 得到MagazineArticleContent实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static MAGAZINEARTICLECONTENT Get(int ID)
        {
            return (from q in ctx.MAGAZINEARTICLECONTENT where q.ID == ID select q).FirstOrDefault();
        }
        /// <summary>
        /// 得到MagazineArticleContent ydModels
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static List<MAGAZINEARTICLECONTENT> GetByArticle(int ID)
        {
            // Filters on MAGAZINEARTICLEID, so ID here is the parent article's ID, not a content
            // ID; the list is empty when the article has no content.
            return (from q in ctx.MAGAZINEARTICLECONTENT where q.MAGAZINEARTICLEID == ID select q).ToList();
        }
        /// <summary>
        /// 得到MagazineArticleContent必须更新的事件到实体数据库
        /// </summary>
        /// <param name="item"></param>
        public static int Update(MAGAZINEARTICLECONTENT item)
        {
            // Loading attaches an existing row, and ApplyCurrentValues then copies item onto it.
            // Otherwise item is added as new, and the ID returned is item's as it stands after
            // SaveChanges.
            MAGAZINEARTICLECONTENT o = (from p in ctx.MAGAZINEARTICLECONTENT where p.ID == item.ID select p).FirstOrDefault();
            if (o != null)
            {
                ctx.MAGAZINEARTICLECONTENT.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MAGAZINEARTICLECONTENT.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
        /// <summary>
        /// 通过ID删除MagazineArticleContent
        /// </summary>
        /// <param name="ID"></param>
        public static void Delete(int ID)
        {
            MAGAZINEARTICLECONTENT o = (from p in ctx.MAGAZINEARTICLECONTENT where p.ID == ID select p).FirstOrDefault();
            // DeleteObject marks the tracked row as deleted, and SaveChanges then removes it from
            // the database.
            ctx.MAGAZINEARTICLECONTENT.DeleteObject(o);
            ctx.SaveChanges();
        }
    }
}
