/*
 * Handles demo requests: saving and deleting MEM_DEMOREQUEST rows through the shared context, and
 * searching the VW_DEMOREQUEST view. GetFilteredDemoListForExcel fetches one row of that view as a
 * DataSet through a raw SQL string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    public class DALMemberDemoRequest : DALBase
    {


        /// <summary>
        /// Upserts by ID and returns the ID held by the passed item after saving.
        /// </summary>
        public static int Update(MEM_DEMOREQUEST item)
        {
            var cn = ctx.MEM_DEMOREQUEST.Where(p => p.ID == item.ID).FirstOrDefault();
            if (cn != null)
            {
                ctx.MEM_DEMOREQUEST.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MEM_DEMOREQUEST.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }


        public static List<VW_DEMOREQUEST> GetFilteredList(string name, string surname, int? cityId, bool? isPasswordGiven, DateTime? startDate,DateTime? endDate)
        {
            // OverwriteChanges: rows read again in the request that marked them show the marks.
            ctx.VW_DEMOREQUEST.MergeOption = MergeOption.OverwriteChanges;
            // Each empty or missing argument switches its condition off. Name and surname match
            // case-insensitively as substrings, and the dates are inclusive. For example, name
            // "an" with every other argument null returns every request whose NAME contains "an"
            // in any case.
            var list = ctx.VW_DEMOREQUEST
                .Where(p =>
                   (string.IsNullOrEmpty(name) || p.NAME.ToLower().Contains(name.ToLower())) &&
                   (string.IsNullOrEmpty(surname) || p.SURNAME.ToLower().Contains(surname.ToLower())) &&
                   (!cityId.HasValue || p.CITYID == cityId.Value) &&
                     (!isPasswordGiven.HasValue || p.PASSWORGIVEN == isPasswordGiven.Value) &&
                     (!startDate.HasValue || p.REQUESTDATE >= startDate.Value) &&
                     (!endDate.HasValue || p.REQUESTDATE <= endDate.Value)
                   )
                .ToList();
            return list;
        }

        public static MEM_DEMOREQUEST Get(int ID)
        {
            var item = ctx.MEM_DEMOREQUEST.Where(p => p.ID == ID).FirstOrDefault();
            return item;

        }

        /// <summary>
        /// Returns the number of rows saved. It gives 0 when the ID is not found or when saving
        /// throws, because the exception is swallowed. SaveChanges runs even when nothing was
        /// found, so other pending changes in the shared context are saved too.
        /// </summary>
        public static int DELETE(int ID)
        {

            var item = Get(ID);
            if (item != null)
            {

                ctx.MEM_DEMOREQUEST.DeleteObject(item);
            }
            try
            {
                return ctx.SaveChanges();

            }
            catch
            {

                return 0;
            }

        }
        public static DataSet GetFilteredDemoListForExcel(string ID)
        {
            int demoId;
            // A non-numeric ID leaves demoId at 0. So "17" gives WHERE [ID]=17, and "abc" gives
            // WHERE [ID]=0.
            int.TryParse(ID, out demoId);
            string strCmd = @"SELECT [ID]
                     ,[NAME]
                  ,[SURNAME]
               ,[EMAIL]
                 ,[CITYID]
             ,[PHONENUMBER]
             ,[PASSWORGIVEN]
             ,[REQUESTDATE]
             ,[CITYNAME]
            FROM [VW_DEMOREQUEST]
                  WHERE [ID]=" + demoId;

            return SQL.RunDataset(strCmd, false);
        }


    }
}
