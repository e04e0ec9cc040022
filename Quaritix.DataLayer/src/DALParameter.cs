using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Site settings (PARAMETER), each a VALUE under a unique CODE.
    /// </summary>
    public class DALParameter : DALBase
    {
        public static PARAMETER Get(int ID)
        {
            return ctx.PARAMETER.Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// The parameter with this code, or null when there is none.
        /// </summary>
        public static PARAMETER Get(string code)
        {
            return ctx.PARAMETER.Where(p => p.CODE == code).FirstOrDefault();
        }

        /// <summary>
        /// The value of the parameter with this code, or null when there is none.
        /// </summary>
        public static string GetParameterByCode(string code)
        {
            PARAMETER item = Get(code);
            return item != null ? item.VALUE : null;
        }

        public static List<PARAMETER> GetAll()
        {
            return ctx.PARAMETER.OrderBy(p => p.CODE).ToList();
        }

        /// <summary>
        /// Null or empty filters are skipped; code and description match by substring, ignoring case.
        /// </summary>
        public static List<PARAMETER> GetFilteredList(string code, string description)
        {
            return ctx.PARAMETER.Where(p => (string.IsNullOrEmpty(code) || p.CODE.ToUpper().Contains(code.ToUpper()))
                    && (string.IsNullOrEmpty(description) || p.DESCRIPTION.ToUpper().Contains(description.ToUpper())))
                    .OrderBy(p => p.CODE).ToList();
        }

        /// <summary>
        /// Saves an existing parameter's values or inserts a new one; returns its ID.
        /// </summary>
        public static int Update(PARAMETER item)
        {
            PARAMETER existing = Get(item.ID);
            if (existing != null)
            {
                ctx.ApplyCurrentValues(existing.EntityKey.EntitySetName, item);
            }
            else
            {
                ctx.PARAMETER.AddObject(item);
            }
            ctx.SaveChanges();
            return item.ID;
        }
    }
}
