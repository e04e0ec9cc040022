/*
 * Helpers that write Excel downloads straight into a given HttpResponse: ConvertDataSet renders
 * the first table of a DataSet as HTML through a DataGrid, while SaveExcell sends markup that is
 * already built. Both set ISO-8859-9 encoding and an .xls attachment name, then flush, close and
 * end the response.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Quaritix.Admin
{
    public class RenderExcel1
    {
        public void ConvertDataSet(HttpResponse response, DataSet ds, string fileName)
        {
            try
            {
                response.Clear();
                response.BufferOutput = true;
                response.Cache.SetCacheability(HttpCacheability.NoCache);
                response.ContentType = "application/vnd.ms-excel";
                response.AddHeader("content-disposition", string.Format("attachment;filename={0}.xls", fileName));
                response.ContentEncoding = Encoding.GetEncoding("ISO-8859-9");
                response.HeaderEncoding = Encoding.GetEncoding("ISO-8859-9");
                response.Charset = "ISO-8859-9";

                DataGrid grid = new DataGrid();

                // Only Tables[0] is rendered; a DataSet with no tables still sends the headers,
                // with an empty body.
                if (ds.Tables.Count > 0)
                {
                    StringWriter stringWriter = new StringWriter();
                    HtmlTextWriter htmlWriter = new HtmlTextWriter(stringWriter);

                    grid.DataSource = ds.Tables[0];
                    grid.DataBind();
                    grid.RenderControl(htmlWriter);

                    response.Write(stringWriter.ToString());
                }

                response.Flush();
                response.Close();
                response.End();
            }
            catch (Exception ex)
            {
                // The ThreadAbortException raised by End also lands here; the runtime rethrows it
                // after this block, so only other errors are just written to the debug output.
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Unlike ConvertDataSet, this method does not clear the response first, so anything
        /// already buffered goes out ahead of content.
        /// </summary>
        public void SaveExcell(HttpResponse Response, string content, string fileName)
        {
            string fileExtension = fileName + ".xls";

            Response.ContentEncoding = Encoding.GetEncoding("ISO-8859-9");
            Response.HeaderEncoding = Encoding.GetEncoding("ISO-8859-9");
            Response.Charset = "ISO-8859-9";

            Response.BufferOutput = true;
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", "attachment; filename=" + fileExtension);
            Response.Write(content);
            Response.Flush();
            Response.Close();
            Response.End();
        }
    }
}
