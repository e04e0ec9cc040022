/*
 * Reads and writes ARTICLECONTENT rows, which link an article Guid to an integer content id,
 * through the ctx object context inherited from DALBase. Update and Delete first look the row up
 * by its Guid ID, so Update inserts or overwrites and Delete does nothing for an unknown id. Each
 * write is committed at once with SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace Quaritix.DataLayer
{
    /// <summary>
    /// ARTICLECONTENT handle the operation on the articleContent table.
    /// </summary>
    public class DALArticleContent : DALBase
    {
        public static ARTICLECONTENT Get(Guid ID)
        {
            return ctx.ARTICLECONTENT.Where(p => p.ID == ID).FirstOrDefault();
        }

        public static void Update(ARTICLECONTENT item)
        {
            // A null result means no stored row has this ID, which sends the item down the insert
            // branch.
            ARTICLECONTENT result = Get(item.ID);

            if (result != null)
            {
                // ApplyCurrentValues copies the item's scalar values onto the tracked entity found
                // above, which it locates by entity set name and key.
                ctx.ApplyCurrentValues(result.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ARTICLECONTENT.AddObject(item);
                ctx.SaveChanges();
            }
        }

        public static void Delete(Guid ID)
        {
            ARTICLECONTENT result = ctx.ARTICLECONTENT.Where(p => p.ID == ID).FirstOrDefault();

            if (result != null)
            {
                ctx.ARTICLECONTENT.DeleteObject(result);
                ctx.SaveChanges();
            }
        }

        public static List<ARTICLECONTENT> GetByArticleID(Guid articleID)
        {
            return ctx.ARTICLECONTENT.Where(p => p.ARTICLEID == articleID).ToList();
        }

        public static List<ARTICLECONTENT> GetByContentID(int contentID)
        {
            return ctx.ARTICLECONTENT.Where(p => p.CONTENTID == contentID).ToList();
        }

        public static ARTICLECONTENT GetByArticleIDandContent(Guid articleID, int content)
        {
            return ctx.ARTICLECONTENT.Where(p => p.ARTICLEID == articleID && p.CONTENTID == content).FirstOrDefault();
        }
    }
}
