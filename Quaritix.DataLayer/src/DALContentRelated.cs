/*
 * Manages CON_CONTENTRELATED rows, each pairing a CONTENTID with a RELATEDCONTENTID, through the
 * inherited ctx context. The two listing methods take each related id of a content and resolve
 * that related content's main category parent through DALCategory. They run the
 * PRC_GetCategoryRoutes procedure on that parent and keep or drop the link depending on
 * danistayRootId among the route rows. Delete, Get and Update address a link either by the content
 * id alone or by the content and related id pair, and writes are committed at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Quaritix.DataLayer
{
    public class DALContentRelated : DALBase
    {
        public static List<CON_CONTENTRELATED> GetRelatedContentByContentID(int ContentID)
        {
            List<CON_CONTENTRELATED> result = new List<CON_CONTENTRELATED>();

            // One route lookup runs per related content id.
            List<int> relatedContentIds = ctx.CON_CONTENTRELATED.Where(x => x.CONTENTID == ContentID).Select(x => x.RELATEDCONTENTID).ToList();

            foreach (var item in relatedContentIds)
            {
                int danistayRootId = 34770;
                // Rows whose ID equals danistayRootId are dropped, so the link is kept when the
                // route has any other row. Example: a route of {danistayRootId, 500} leaves {500}
                // and is kept, while a route of just {danistayRootId} leaves nothing and is
                // skipped.
                List<PRC_GetCategoryRoutes_Result> list = ctx.PRC_GetCategoryRoutes(DALCategory.GetMainCategoryIDByContentID(item).ParentId).Where(x => x.ID != danistayRootId).ToList();

                if (list.Count > 0)
                {
                    // The link is fetched again by its pair key so that the full entity is
                    // returned, not just the id.
                    CON_CONTENTRELATED contentrelated = Get(ContentID, item);
                    result.Add(contentrelated);
                }
            }
            return result;
        }

        public static List<CON_CONTENTRELATED> GetSpecRelatedContentByContentID(int ContentID)
        {
            List<CON_CONTENTRELATED> result = new List<CON_CONTENTRELATED>();

            List<int> relatedContentIds = ctx.CON_CONTENTRELATED.Where(x => x.CONTENTID == ContentID).Select(x => x.RELATEDCONTENTID).ToList();

            foreach (var item in relatedContentIds)
            {
                int danistayRootId = 34770;
                // This is the opposite test: a link is kept only when its route contains
                // danistayRootId. A route of {danistayRootId, 500} therefore passes both methods.
                List<PRC_GetCategoryRoutes_Result> list = ctx.PRC_GetCategoryRoutes(DALCategory.GetMainCategoryIDByContentID(item).ParentId).Where(x => x.ID == danistayRootId).ToList();

                if (list.Count > 0)
                {
                    CON_CONTENTRELATED contentrelated = Get(ContentID, item);
                    result.Add(contentrelated);
                }
            }
            return result;
        }

        public static void Delete(int CONTENTID, int RELATEDCONTENTID)
        {
            CON_CONTENTRELATED result = ctx.CON_CONTENTRELATED.Where(p => p.CONTENTID == CONTENTID && p.RELATEDCONTENTID == RELATEDCONTENTID).FirstOrDefault();
            if (result != null)
            {
                ctx.CON_CONTENTRELATED.DeleteObject(result);
                ctx.SaveChanges();
            }
        }

        public static void Delete(int CONTENTID)
        {
            // Only the first row found for this content id is removed, and any other links with
            // the same CONTENTID stay in the table.
            CON_CONTENTRELATED result = ctx.CON_CONTENTRELATED.Where(p => p.CONTENTID == CONTENTID).FirstOrDefault();
            if (result != null)
            {
                ctx.CON_CONTENTRELATED.DeleteObject(result);
                ctx.SaveChanges();
            }
        }

        public static CON_CONTENTRELATED Get(int ID, int RELATEDCONTENTID)
        {
            return ctx.CON_CONTENTRELATED.Where(p => p.CONTENTID == ID && p.RELATEDCONTENTID == RELATEDCONTENTID).FirstOrDefault();

        }

        public static CON_CONTENTRELATED Get(int ID)
        {
            return ctx.CON_CONTENTRELATED.Where(p => p.CONTENTID == ID).FirstOrDefault();
        }

        public static void Update(CON_CONTENTRELATED item)
        {
            CON_CONTENTRELATED result = Get(item.CONTENTID,item.RELATEDCONTENTID);

            if (result != null)
            {
                ctx.ApplyCurrentValues(result.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CON_CONTENTRELATED.AddObject(item);
                ctx.SaveChanges();
            }
        }
    }
}
