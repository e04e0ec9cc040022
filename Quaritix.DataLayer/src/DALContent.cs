/*
 * Handles page content stored in CONTENT and CON_CONTENTINDEX, plus counts of content comments,
 * mostly through the static ctx object context from DALBase. Lookups go by category or by ID, and
 * the Check methods count the content rows a category already holds. The UPDATE methods insert a
 * new row or overwrite an existing one, depending on whether the ID already exists.
 * SearchContentBySql bypasses ctx and runs hand-built, parameterized SQL against VW_CONTENTS over
 * its own SqlConnection, mapping each result row into a VW_CONTENTS object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;

namespace Quaritix.DataLayer
{
public class DALContent : DALBase
    {
        #region Get Data

        /// <summary>
        /// 动态得到CONTENT.CATEGORYID下面的内容CONTENT
        /// </summary>
        /// <param name="CategoryID"></param>
        /// <returns></returns>
        public static CONTENT GetByCategoryId(int CategoryID)
        {
            // Returns a content row of the category, or null when the category has none.
            return (from p in ctx.CONTENT where p.CATEGORYID == CategoryID select p).FirstOrDefault();
        }

        public static CON_CONTENTINDEX GetContentIndexByCategoryId(int CategoryID)
        {
            return (from p in ctx.CON_CONTENTINDEX where p.CATEGORYID == CategoryID select p).FirstOrDefault();
        }

        /// <summary>
        /// 动态得到相应的一条记录
        /// </summary>
        /// <returns></returns>
        public static CONTENT GET(int ID)
        {
            return (from p in ctx.CONTENT where p.ID == ID select p).FirstOrDefault();
        }

        /// <summary>
        /// 动态得到某一个栏目下的所有的CONTENTS
        /// </summary>
        /// <returns></returns>
        public static List<CONTENT> GETALL(int ID)
        {
            return (from x in ctx.CONTENT where x.CATEGORYID == ID select x).ToList<CONTENT>();
        }
        /// <summary>
        /// 得到最大的Sort
        /// </summary>
        /// <returns></returns>
        public static int GETMaxSort()
        {
            // Takes the highest SORT across every CONTENT row, not just one category.
            return (from p in ctx.CONTENT select p).Max(p => p.SORT);
        }
       
        /// <summary>
        /// 读取所有的网站评论真数
        /// </summary>
        /// <returns></returns>
        public static int GetArticleWaitContentCommentCount()
        {
            // Counts content comments awaiting review (ISAPPROVED null) across all content.
            return (from p in ctx.CON_CONTENTCOMMENT where p.ISAPPROVED == null select p).Count();
        }
        /// <summary>
        /// 检查是否允许编辑
        /// </summary>
        /// <param name="CategoryID"></param>
        /// <returns></returns>
        public static int CheckContentForInsert(int CategoryID)
        {
            int i = 0;
            // Returns how many contents the category already holds; for example, a category with
            // one content gives 1 and an empty one gives 0.
            i = (from p in ctx.CONTENT where p.CATEGORYID == CategoryID select p).Count();
            return i;
        }
        /// <summary>
        /// 检查是否允许编辑
        /// </summary>
        /// <param name="CategoryID"></param>
        /// <returns></returns>
        public static int CheckContentForUpdate(int CategoryID, int ContentID)
        {
            int i = 0;
            // Same count, but ContentID itself is left out so the record being edited does not
            // count against its own category. A category 5 holding only content 12 gives 0 here
            // for (5, 12), while CheckContentForInsert(5) gives 1.
            i = (from p in ctx.CONTENT where p.CATEGORYID == CategoryID && p.ID!=ContentID select p).Count();
            return i;
        }


        /// <summary>
        /// 通过栏目ID得到内容的ID
        /// </summary>
        /// <param name="CategoryID"></param>
        /// <returns></returns>
        public static int GetIDByCategoryID(int CategoryID)
        {
            int ID = 0;
            // FirstOrDefault over an int projection yields 0 when the category has no content.
            ID = (from p in ctx.CONTENT where p.CATEGORYID == CategoryID select p.ID).FirstOrDefault();

            return ID;
        }
        #endregion

        #region Update Delete
        /// <summary>
        /// 更新当前的实体数据
        /// </summary>
        /// <param name="item"></param>
        public static int UPDATE(CONTENT item)
        {
            // Loading the row attaches it, so ObjectSet.ApplyCurrentValues has a tracked entity
            // with the same key to copy item's values onto.
            CONTENT o= (from p in ctx.CONTENT where p.ID == item.ID select p).FirstOrDefault();
            if (o != null)
            {
                ctx.CONTENT.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CONTENT.AddObject(item);
                ctx.SaveChanges();
            }
            // If the key is generated by the store, SaveChanges writes it back onto item after an
            // insert, so the new ID is returned.
            return item.ID;
        }

        public static int UPDATECONTENTINDEX(CON_CONTENTINDEX item)
        {
            CON_CONTENTINDEX o= (from p in ctx.CON_CONTENTINDEX where p.ID == item.ID select p).FirstOrDefault();
            if (o != null)
            {
                // Same upsert as UPDATE, but it uses the context-level ApplyCurrentValues with the
                // attached row's entity set name.
                ctx.ApplyCurrentValues(o.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.CON_CONTENTINDEX.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
        #endregion

        public static List<VW_CONTENTS> SearchContentBySql(string contents,bool? categorystatus, bool? contentstatus, string categoryID)
        {
            List<VW_CONTENTS> list = new List<VW_CONTENTS>();
            DataSet ds = new DataSet();
            // The connection string is read from the appSettings key DefaultConnection, not from
            // the connectionStrings section.
            SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand();
            String sbsql = String.Empty;
           
                // "WHERE 1=1" lets every later filter be appended as " AND ..." whichever ones
                // apply; the query returns at most 50 rows.
                sbsql = "SELECT top 50 CATEGORYID , CONTENTID ,BODY,CATEGORYNAME,CONTENTSTATUS ,CATEGORYSTATUS FROM VW_CONTENTS WHERE 1=1";
            if (!string.IsNullOrEmpty(categoryID))
            {
                // With a category list, the base query is replaced by one that passes the whole
                // categoryID string, such as "3,7", to dbo.SYS_Split with ',' as separator. It
                // then keeps only rows whose CATEGORYID equals a returned ITEM.
                sbsql = "SELECT top 50 CATEGORYID , CONTENTID ,BODY,CATEGORYNAME,CONTENTSTATUS ,CATEGORYSTATUS FROM VW_CONTENTS v INNER JOIN (SELECT ITEM FROM dbo.SYS_Split(@CATEGORYID,',')) tmp ON tmp.ITEM =v.CATEGORYID WHERE 1=1";

                cmd.Parameters.Add(new SqlParameter("@CATEGORYID", SqlDbType.NVarChar)).Value = categoryID;
            }
            if (categorystatus != null)
            {
                sbsql += " AND CATEGORYSTATUS=@CATEGORYSTATUS";
                // Each filter value is bound as a SqlParameter rather than placed in sbsql.
                cmd.Parameters.Add(new SqlParameter("@CATEGORYSTATUS", (bool)categorystatus));
            }
            if (contentstatus != null)
            {
                sbsql += " AND CONTENTSTATUS=@CONTENTSTATUS";
                cmd.Parameters.Add(new SqlParameter("@CONTENTSTATUS", (bool)contentstatus));
            }
            if (!string.IsNullOrEmpty(contents))
            {
                // The '%' wildcards are concatenated around the parameter inside SQL, which gives
                // a substring match on BODY.
                sbsql += " AND BODY LIKE '%' + @BODY + '%'";
                cmd.Parameters.Add(new SqlParameter("@BODY", SqlDbType.NVarChar)).Value = contents;
            }

            cmd.CommandText = sbsql;
            cmd.Connection = conn;
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            // Fill opens conn itself, since it is not open beforehand, closes it again and puts
            // the result set in Tables[0].
            sda.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    VW_CONTENTS l = new VW_CONTENTS();
                    // Functions.FromDataRow fills the new VW_CONTENTS from this row's columns.
                    Functions.FromDataRow(l, dr);
                    list.Add(l);
                }
            }

            // The list is empty when nothing matches.
            return list;
        }
    }
}
