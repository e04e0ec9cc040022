using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// CMS Kategoru data katmanı
    /// </summary>
    public class DALCMSCategory : DALBase
    {
        /// <summary>
        /// Aktif CMS Kategorilerini getirir
        /// </summary>
        /// <returns></returns>
        public static List<CMSCATEGORY> GetActives()
        {
            // Despite the method name, no filter is applied; every category row is returned.
            var query = from p in ctx.CMSCATEGORY
                        select p;
            return query.ToList();
        }

        /// <summary>
        /// CMS kategorisini getirir
        /// </summary>
        /// <param name="ID">Aktif id</param>
        /// <returns>aktif kategori</returns>
        public static CMSCATEGORY Get(int ID)
        {
            // Returns null when no category has this ID.
            return ctx.CMSCATEGORY.Where(p => p.ID == ID).FirstOrDefault();
        }
    }
}
