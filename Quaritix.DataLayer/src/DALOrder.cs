using System;
using System.Linq;
using Quaritix.DataLayer;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Sipariş
    /// </summary>
    public class DALOrder : DALBase
    {
        /// <summary>
        /// Siparişi getirir
        /// </summary>
        /// <param name="ID">aktif id</param>
        /// <returns>aktif siparişi</returns>
        public static ORDER Get(int ID)
        {
            // Returns null when no order has this ID; callers must check before use.
            return ctx.ORDERS.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Siparişi update eder
        /// </summary>
        /// <param name="item">aktif sipariş</param>
        /// <returns></returns>
        public static int Update(ORDER item)
        {
            // An ID with no stored row, including a new order's default ID, takes the insert
            // branch below.
            ORDER existing = ctx.ORDERS.Where(p => p.ID == item.ID).FirstOrDefault();
            if (existing != null)
            {
                // Copies every scalar value of item onto the tracked row, so fields left unset on
                // item overwrite stored values.
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.ORDERS.AddObject(item);
                ctx.SaveChanges();
            }
            // After an insert, SaveChanges has filled in the store-generated ID, so the caller
            // gets the new key.
            return item.ID;
        }

        /// <summary>
        /// Siparişleri getirir
        /// </summary>
        /// <param name="statusId">durumu</param>
        /// <param name="orderCode">sipariş kodu</param>
        /// <param name="fullname">isim soyisim</param>
        /// <param name="citizenshipnumber">TC kimlik numarası</param>
        /// <param name="typeID">siparişin aktif tipi</param>
        /// <returns></returns>
        public static List<VW_ORDER> GetOrders(int? statusId, string orderCode, string fullname, string citizenshipnumber, int? typeID)
        {
            // Each filter applies only when its argument is given; null or empty text and null IDs
            // match all rows. Text filters are case-insensitive substring matches, so "ab" finds
            // "XABY". Newest orders come first.
            return ctx.VW_ORDER.Where(p => (!typeID.HasValue || p.TYPEID == typeID.Value) && (!statusId.HasValue || p.STATUSID == statusId.Value) && (string.IsNullOrEmpty(orderCode) || p.ORDERKOD.ToUpper().Contains(orderCode.ToUpper())) && (string.IsNullOrEmpty(fullname) || p.FULLNAME.ToUpper().Contains(fullname.ToUpper())) && (string.IsNullOrEmpty(citizenshipnumber) || p.CITIZENSHIPNUMBER.ToUpper().Contains(citizenshipnumber.ToUpper()))).OrderByDescending(p => p.ORDERDATE).ToList();
        }
    }
}
