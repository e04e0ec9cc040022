/*
 * Reads and writes rows of a category tree, where each row points to its parent through PARENTID
 * and top-level rows have no parent. Most reads query the CATEGORY table or the VW_CATEGORY view
 * through the static ctx context that the class gets through DALBase, and sort by SORT. Paged
 * reads take skip and take and have a Count companion with the same filter, so a caller can fetch
 * one page and the total. Two methods run raw SQL and map each DataRow through
 * Functions.FromDataRow. Several methods climb the tree recursively through Get to build a name
 * path, a name or number list, or the top-level ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Configuration;
using Quaritix.DataLayer;

namespace Quaritix.DataLayer
{
    public class DALCategory : DALBase
    {
        /// <summary>
        /// Retrieves the CATEGORY bases on ID
        /// </summary>
        /// <param name="">ID</param>
        /// <returns>CATEGORY</returns>
        public static CATEGORY Get(int ID)
        {
            // Returns null when no row has this ID.
            CATEGORY retVal = ctx.CATEGORY.Where(p => p.ID == ID).FirstOrDefault<CATEGORY>();
            return retVal;
        }

        public static CATEGORY GetByCategoryName(string name)
        {
            // Names are not filtered for uniqueness, so this returns the first match, or null when
            // there is none.
            CATEGORY retval = ctx.CATEGORY.Where(x => x.NAME == name).FirstOrDefault<CATEGORY>();
            return retval;
        }

        public static List<CATEGORY> GetMainCategoryList()
        {
            // Only active top-level rows, that is rows with no PARENTID, are returned, ordered by
            // SORT.
            List<CATEGORY> list = ctx.CATEGORY.Where(p => p.PARENTID == null && p.ACTIVE == true).OrderBy(o => o.SORT).ToList();
            return list;
        }

        public static int GetCategorySortByParentId(int? parentId)
        {
            int retVal = 0;
            // A parentId of 0 selects top-level rows. Otherwise it selects the children of that
            // parent. The row with the highest SORT wins, so for children with SORT 1, 4 and 7 the
            // result is 7. With no children the result stays 0.
            var retvalCategory = ctx.CATEGORY.Where(q => parentId == 0 ? q.PARENTID == null : q.PARENTID == parentId).OrderByDescending(p => p.SORT).FirstOrDefault();

            if (retvalCategory!=null)
            {
                retVal = retvalCategory.SORT;
            }

            return retVal;
        }

        public static List<VW_CATEGORY> GetAllCategoryListByParentId(int parentID, bool status, int skip, int take)
        {
            // Skip and Take run after OrderBy, so pages are stable by SORT. For example, skip 20
            // and take 10 give the 21st to 30th rows.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID == parentID && p.ACTIVE == status).OrderBy(p => p.SORT).Skip(skip).Take(take).ToList();
        }

        public static int GetAllCategoryListByParentIdCount(int parentID, bool status)
        {
            // Uses the same filter as GetAllCategoryListByParentId, so this is the total behind
            // its pages.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID == parentID && p.ACTIVE == status).Count<VW_CATEGORY>();
        }


        public static List<VW_CATEGORY> GetAllCategoryListByCategoryID(int categoryID, bool status, int skip, int take)
        {
            // Filters on the row's own ID rather than its parent, so a page holds at most the rows
            // the view has for that ID.
            return ctx.VW_CATEGORY.Where(p => p.ID == categoryID && p.ACTIVE == status).OrderBy(p => p.SORT).Skip(skip).Take(take).ToList();
        }

        public static int GetAllCategoryListByCategoryIDCount(int categoryID, bool status)
        {
            return ctx.VW_CATEGORY.Where(p => p.ID == categoryID && p.ACTIVE == status).Count<VW_CATEGORY>();
        }


        public static VW_CON_HASCHILDCATEGORY GetHasChildCategoryList(int categoryID)
        {
            // Returns the first view row for the category, or null when the view has none.
            VW_CON_HASCHILDCATEGORY retVal = ctx.VW_CON_HASCHILDCATEGORY.Where(p => p.CATEGORYID == categoryID).FirstOrDefault<VW_CON_HASCHILDCATEGORY>();
            return retVal;
        }

        public static List<VW_CATEGORY> GetCategoryListByParentId(int parentID)
        {
            // Only active children are returned. The first ToList runs the query, so the SORT
            // ordering happens in memory.
            List<VW_CATEGORY> retVal = ctx.VW_CATEGORY.Where(p => p.PARENTID == parentID && p.ACTIVE == true).ToList<VW_CATEGORY>().OrderBy(p => p.SORT).ToList<VW_CATEGORY>();

            return retVal;
        }

        public static int GetCategoryCountByParentId(int parentID)
        {
            // Counts every direct child, active or not, unlike the list methods above.
            int retVal = ctx.CATEGORY.Where(p => p.PARENTID == parentID).Count<CATEGORY>();
            return retVal;
        }


        /// <summary>
        /// Retrieves the list if all CATEGORYs within CATEGORY
        /// </summary>
        /// <returns>Array of CATEGORY</returns>
        public static List<CATEGORY> GetAll()
        {
            var retVal = from p in ctx.CATEGORY 
                         select p;
            // Returns every row at every level, active or not, ordered by SORT.
            return retVal.OrderBy(p => p.SORT).ToList<CATEGORY>();
        }

        public static List<CATEGORY> GetAllActiveWithAdo()
        {
            List<CATEGORY> retVal = new List<CATEGORY>();
            CATEGORY tmp = new CATEGORY();

            string qry = string.Format("SELECT * from CON_CATEGORY where ACTIVE=1 ORDER BY SORT");
            // Plain SQL through the SQL helper instead of ctx, returning active rows in SORT
            // order.
            DataSet ds = SQL.RunDataSet(qry, null);

            // With no table or no rows, the method returns an empty list rather than null.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Each row gets a fresh object, so the list never holds the same instance
                    // twice.
                    tmp = new CATEGORY();
                    Functions.FromDataRow<CATEGORY>(tmp, row);
                    retVal.Add(tmp);
                }
            }
            return retVal;
        }




        public static List<VW_CATEGORY> GetAllRootInNotFree(bool status)
        {
            // A null ISFREE counts as not free, so top-level rows with no ISFREE value are
            // included.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID.HasValue == false && p.ACTIVE == status && (p.ISFREE.HasValue == false || p.ISFREE.Value == false)).ToList<VW_CATEGORY>().OrderBy(p => p.SORT).ToList<VW_CATEGORY>();
        }

        public static List<VW_CATEGORY> GetAllRoot(bool status, int skip, int take)
        {
            // Top-level rows only, paged after sorting by SORT. GetAllRootCount gives the matching
            // total.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID.HasValue == false && p.ACTIVE == status).OrderBy(p => p.SORT).Skip(skip).Take(take).ToList<VW_CATEGORY>();
        }

        public static int GetAllRootCount(bool status)
        {
            return ctx.VW_CATEGORY.Where(p => p.PARENTID.HasValue == false && p.ACTIVE == status).Count<VW_CATEGORY>();
        }

        public static List<VW_CATEGORY> GetAllRootByIsShow(bool status, bool? isShow)
        {
           // There is no PARENTID filter here, so rows at every level are returned. A null isShow
           // drops the ISSHOW condition, and only ACTIVE is tested.
           return ctx.VW_CATEGORY.Where(p => p.ACTIVE == status && (!isShow.HasValue || (p.ISSHOW == isShow.Value))).ToList<VW_CATEGORY>().OrderBy(p => p.SORT).ToList<VW_CATEGORY>();

        }




        public static List<VW_CATEGORY> GetAllRootByIsShowWithAdo(bool status, bool? isShow, int skip, int take)
        {
            List<VW_CATEGORY> retval = new List<VW_CATEGORY>();

            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand();
            var pro = string.Empty;
            // Each result row is a content row joined to its category, so a category appears once
            // per matching content row. The categories are those two levels below the fixed parent
            // ID in the query. PRICE and ISFREE take the category's own value when it is
            // top-level, otherwise its parent's value. ROW_NUMBER orders rows by category ID, then
            // content ID, both descending.
            pro = @"SELECT TOP (@TAKE) *   FROM( 
                         select 
                            ct.ID AS ID,
                            ct.NAME AS NAME,
					            ct.EXTERNALID AS EXTERNALID,
					            ct.ACTIVE AS ACTIVE,
					            ct.PARENTID AS PARENTID,
					            ct.SORT AS SORT,
					            (SELECT COUNT(ID) FROM dbo.CON_CATEGORY CC WHERE CC.PARENTID=ct.ID) AS CHILDCOUNT,
					            (ISNULL((SELECT [PRICE] FROM dbo.CON_CATEGORY WHERE ID = ct.ID AND PARENTID IS NULL),(SELECT [PRICE] FROM dbo.CON_CATEGORY WHERE ID = ct.PARENTID))) AS PRICE,
					            (ISNULL((SELECT ISFREE FROM dbo.CON_CATEGORY WHERE ID = ct.ID AND PARENTID IS NULL),(SELECT ISFREE FROM dbo.CON_CATEGORY WHERE ID = ct.PARENTID))) AS ISFREE,
					            (SELECT Top 1 CN.ISSHOW FROM dbo.CON_CONTENT CN WHERE CN.CATEGORYID=ct.ID) AS ISSHOW,
                            ROW_NUMBER() OVER (ORDER BY CATEGORYID  DESC, c.ID DESC) rownum
                          from CON_CONTENT  c
                          inner join CON_CATEGORY ct on  c.CATEGORYID=ct.ID 
                            where c.CATEGORYID in 
                            (select ID from CON_CATEGORY where PARENTID in
                            ( select ID from CON_CATEGORY where PARENTID=10499)) and c.ACTIVE=@ACTIVE";

            cmd.Parameters.Add(new SqlParameter("@SKIP", skip));
            cmd.Parameters.Add(new SqlParameter("@TAKE", take));
            // Paging works as rownum > @SKIP plus TOP (@TAKE). For example, skip 20 and take 10
            // return rownums 21 to 30.
            cmd.Parameters.Add(new SqlParameter("@ACTIVE", status));

            if (isShow.HasValue)
            {
                // This is appended before the derived table is closed, so it filters the inner
                // query ahead of numbering. Numbering therefore counts only matching rows.
                pro += " AND ISSHOW=@ISSHOW";

                cmd.Parameters.Add(new SqlParameter("@ISSHOW", isShow.Value));
            }

            pro += ")AS ACPL WHERE  ACPL.rownum >@SKIP ORDER BY ACPL.rownum";

            cmd.CommandText = pro;
            cmd.Connection = conn;
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again after
            // filling.
            new SqlDataAdapter(cmd).Fill(ds);

            if (ds.Tables[0].Rows.Count > 0)
            {
                VW_CATEGORY retcontent;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    retcontent = new VW_CATEGORY();
                    Functions.FromDataRow<VW_CATEGORY>(retcontent, row);
                    retval.Add(retcontent);
                }
            }

            return retval;
        }

        public static int GetAllRootByIsShowWithAdoCount(bool status, bool? isShow)
        {
            List<VW_CATEGORY> retval = new List<VW_CATEGORY>();

            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand();
            var pro = string.Empty;
            // Counts the same joined content rows as GetAllRootByIsShowWithAdo, with the same
            // ACTIVE and optional ISSHOW filters. It therefore gives the total for that method's
            // paging.
            pro = @" select COUNT(c.CATEGORYID)
                          from CON_CONTENT  c
                          inner join CON_CATEGORY ct on  c.CATEGORYID=ct.ID 
                            where c.CATEGORYID in 
                            (select ID from CON_CATEGORY where PARENTID in
                            ( select ID from CON_CATEGORY where PARENTID=10499)) and c.ACTIVE=@ACTIVE";

            cmd.Parameters.Add(new SqlParameter("@ACTIVE", status));

            if (isShow.HasValue)
            {
                pro += " AND ISSHOW=@ISSHOW";

                cmd.Parameters.Add(new SqlParameter("@ISSHOW", isShow.Value));
            }

            cmd.CommandText = pro;
            cmd.Connection = conn;
            conn.Open();
            // COUNT returns an int, so the scalar can be cast directly.
            var ret = (int)cmd.ExecuteScalar();
            conn.Close();
            return ret;
        }



          public static List<VW_CATEGORY> GetAllRootDanistay(bool status)
        {
            // Returns only the row with the fixed ID in the filter, and only if it is top-level
            // with the given ACTIVE status.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID.HasValue == false && p.ACTIVE == status && p.ID==34770).ToList<VW_CATEGORY>().OrderBy(p => p.SORT).ToList<VW_CATEGORY>();
        }



        public static List<VW_CATEGORY> GetAllRootNotFree(bool status)
        {
            // Same filter as GetAllRootInNotFree.
            return ctx.VW_CATEGORY.Where(p => p.PARENTID.HasValue == false && p.ACTIVE == status && (p.ISFREE.HasValue == false || p.ISFREE.Value==false)).ToList<VW_CATEGORY>().OrderBy(p => p.SORT).ToList<VW_CATEGORY>();
        }




        public static List<PRC_GETCATEGORYROUTETABLE_Result> GetCategoryParents(int CategoryID)
        {
            // Runs the stored procedure for the category and puts its result rows into a list.
            List<PRC_GETCATEGORYROUTETABLE_Result> retVal = ctx.PRC_GETCATEGORYROUTETABLE_Result(CategoryID).Select(p => p).ToList();
            return retVal;
        }


        /// <summary>
        /// Add or update the CATEGORY
        /// </summary>
        /// <param name="">BO.CATEGORY</param>
        /// <returns>CATEGORYID</returns>
        public static int Update(CATEGORY item)
        {
            CATEGORY retVal = ctx.CATEGORY.Where(p => p.ID == item.ID).FirstOrDefault<CATEGORY>();
            if (retVal != null)
            {
                // ApplyCurrentValues copies item's scalar values onto the tracked entity with the
                // same key, so the existing row is updated.
                ctx.CATEGORY.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                // When no row has item.ID, the item is inserted as a new row.
                ctx.CATEGORY.AddObject(item);
                ctx.SaveChanges();
            }

            // Returns item.ID as it stands after the save.
            return item.ID;
        }

        public static CATEGORY GetCategoryBySort(int sort, int? parentCategoryId)
        {
            // A null parentCategoryId looks among top-level rows. Otherwise it looks among that
            // parent's children.
            return ctx.CATEGORY.Where(p => p.SORT == sort && (parentCategoryId == null ? p.PARENTID == null : p.PARENTID == parentCategoryId)).FirstOrDefault<CATEGORY>();
        }

        public static PRC_GETCONTENTMAINCATEGORYID_Result GetMainCategoryIDByContentID(int ContentID)
        {
            return ctx.PRC_GETCONTENTMAINCATEGORYID_Result(ContentID).Select(p => p).FirstOrDefault();
        }

        public static string GetRootByCategoryID(int categoryID)
        {
            string returnResult = string.Empty;

            CATEGORY category = Get(categoryID);
            if (category != null)
            {
                returnResult = category.NAME;

                if (category.PARENTID.HasValue)
                {
                    // The parent path is built first, so for leaf C under B under root A the
                    // result is "A > B > C". An unknown ID gives an empty string.
                    returnResult = GetRootByCategoryID(category.PARENTID.Value) + " > " + returnResult;
                }
            }
            return returnResult;
        }
        public static List<string> GetRootNameListByCategoryID(int categoryID)
        {
            List<string> retval=new List<string>();

            CATEGORY category = Get(categoryID);
            if (category != null)
            {
                retval.Add(category.NAME);
                if (category.PARENTID.HasValue)
                {
                    // Names run from the starting category up to the root, so the same chain gives
                    // ["C", "B", "A"].
                    retval.AddRange(GetRootNameListByCategoryID(category.PARENTID.Value));
                }
            }
            return retval;
        }

        /// <summary>
        /// Holds values between calls. GetKanunNoListByCategoryID returns this list and then
        /// replaces the field with a new empty one.
        /// </summary>
        public static List<string> kanunNoList = new List<string>();
        #region KanunNo

        public static string GetRootNumberByCategoryID(int categoryID,RelatedContent model,out List<string> numbers)
        {
            string front = string.Empty;
            if (model.NUMBERS == null) model.NUMBERS = new List<string>();
            CATEGORY category = Get(categoryID);
            if (category != null)
            {
                front = category.KANUNNO;

                if (category.PARENTID.HasValue)
                {
                    // The recursion reaches the root before anything is added, so ancestors are
                    // appended first. With KANUNNO values 1, 2 and 3 for A, B and C, starting at
                    // C, NUMBERS gains "1", "1 2" and "1 2 3", and the method returns "1 2 3".
                    front = GetRootNumberByCategoryID(category.PARENTID.Value,model,out numbers) + " " + front;
                }
            }
            
            // An empty front is still added when the ID is unknown. Earlier NUMBERS entries are
            // kept, so repeated calls keep appending.
            model.NUMBERS.Add(front);
            // numbers refers to the same list as model.NUMBERS, not a copy.
            numbers = model.NUMBERS;
            return front;
        }

        public static List<string> GetKanunNoListByCategoryID(int categoryID)
        {
            string returnResult = string.Empty;

            List<string> retval = new List<string>();

            CATEGORY category = Get(categoryID);
            if (category != null)
            {
                returnResult = category.KANUNNO;
                // The value is appended to the shared static list. Anything already in that list
                // is returned along with it.
                kanunNoList.Add(category.KANUNNO);
            }
            retval = kanunNoList;
            // Replacing the field gives the next call a fresh list, while the caller keeps the one
            // just returned.
            kanunNoList = new List<string>();
            return retval;
        }
        #endregion

        public static int? GetRootIDByCategoryID(int categoryID)
        {
            int? retVal = null;

            CATEGORY category = Get(categoryID);
            if (category != null)
            {
                retVal = category.ID;

                if (category.PARENTID.HasValue)
                {
                    // The root's ID replaces the starting ID, so C under B under A returns A's ID.
                    // If an ID along the chain has no row, the result is null.
                    retVal = GetRootIDByCategoryID(category.PARENTID.Value);
                }
            }
            return retVal;
        }

    }
}
