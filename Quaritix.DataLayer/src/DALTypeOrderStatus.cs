/*
 * Returns every order status row from ORD_TYPEORDERSTATUS through the ctx context from DALBase,
 * unfiltered and in no stated order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace Quaritix.DataLayer
{
    public class DALTypeOrderStatus : DALBase
    {
        /// <summary>
        /// 订单状态
        /// </summary>
        /// <returns></returns>
        public static List<ORD_TYPEORDERSTATUS> GetAllList()
        {
            return (from q in ctx.ORD_TYPEORDERSTATUS select q).ToList();
        }
    }
}
