/*
 * Reads and maintains order lines in ORDERDETAIL and lists each order's lines from VW_ORDERDETAIL.
 * Upserts use the same load, then apply-or-add pattern as the other data classes, and deletes load
 * the row before removing it. Two per-product statistics differ: one sums QUANTITY over the
 * product's lines, the other counts the lines. GetOrdersByID reads an order from VW_ORDER and
 * makes database values replace any copy ctx already tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    public class DALOrderDetail : DALBase
    {
        #region 复杂操作

        /// <summary>
        /// 得到当前实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static ORDERDETAIL Get(int ID)
        {
            return (from p in ctx.ORDERDETAIL where p.ID == ID select p).FirstOrDefault();
        }
        /// <summary>
        /// 插入一条新的订单
        /// 更新取出的orderId
        /// </summary>
        /// <param name="item"></param>
        public static int Update(ORDERDETAIL item)
        {
            ORDERDETAIL o = (from p in ctx.ORDERDETAIL where p.ID == item.ID select p).FirstOrDefault();

            if (o != null)
            {
                // The row loaded above is tracked by ctx, and ApplyCurrentValues needs it to find
                // the entity with item's key.
                ctx.ORDERDETAIL.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ORDERDETAIL.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
        /// <summary>
        /// 通过ID删除当前实体
        /// </summary>
        /// <param name="ID"></param>
        public static void Delete(int ID)
        {
            // The row is loaded first because DeleteObject works on an entity that ctx tracks.
            ORDERDETAIL o = (from p in ctx.ORDERDETAIL where p.ID == ID select p).FirstOrDefault();
            ctx.ORDERDETAIL.DeleteObject(o);
            ctx.SaveChanges();
        }
        #endregion
        /// <summary>
        /// 得到当前订单的订单详情
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static List<VW_ORDERDETAIL> getOrderDetails(int orderId)
        {
            return (from q in ctx.VW_ORDERDETAIL where q.ORDERID == orderId select q).ToList();
        }

        /// <summary>
        /// 得到当前产品的订单数量
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public static int GetOrderQuantitiesByProductId(int productId)
        {
            int count = 0;
            // All lines for the product are loaded and summed in memory. Lines with QUANTITY 2 and
            // 3 give 5, and a product with no lines gives 0.
            List<ORDERDETAIL> odList = (from q in ctx.ORDERDETAIL where q.PRODUCTID == productId select q).ToList();
            if (odList != null)
            {
                count = odList.Sum(o => o.QUANTITY);
                return count;
            }
            else
            {
                return count;
            }
        }

        /// <summary>
        /// 得到当前产品的订单数量
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public static int GetOrderCountByProductId(int productId)
        {
            // Counts lines, not units, so the same two lines give 2.
            return (from q in ctx.ORDERDETAIL where q.PRODUCTID == productId select q).Count();
        }
        /// <summary>
        /// 得到当前的ORDER
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public static VW_ORDER GetOrdersByID(int orderID)
        {
            // OverwriteChanges makes this query replace an already tracked VW_ORDER with fresh
            // database values. The setting stays on ctx.VW_ORDER for later queries too.
            ctx.VW_ORDER.MergeOption = MergeOption.OverwriteChanges;
            return (from p in ctx.VW_ORDER where p.ID == orderID select p).FirstOrDefault();
        }
    }
}
