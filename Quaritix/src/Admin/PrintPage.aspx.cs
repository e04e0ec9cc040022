/*
 * Admin page that, on every request, builds an HTML table of demo requests from BasePage's
 * printData and sends it as an Excel download. ExportExcel1 writes a header row and one row per
 * item, then SaveExcell replaces the response with that markup as "Demo Listesi.xls" in ISO-8859-9
 * and ends the request, so none of the page's own markup is rendered.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text;

namespace Quaritix.Admin
{
    public partial class PrintPage : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ExportExcel1();
        }


        private void ExportExcel1()
        {
            RenderExcel1 renderExcel1 = new RenderExcel1();
            StringBuilder content = new StringBuilder();

            content.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            content.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            content.Append("<head>");
            // This charset matches the encoding SaveExcell sets on the response, so Turkish
            // letters in the headers and data are read the same way.
            content.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-9\" />");
            content.Append("</head><body>");

            content.Append("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"Grid\">");

            content.Append("<tr>");
            content.Append("<th>Ad</th>");
            content.Append("<th>Soyad</th>");
            content.Append("<th>EMail</th>");
            content.Append("<th>Tel No.</th>");
            content.Append("<th>Talep Tarihi</th>");
            content.Append("<th>Şehir</th>");
            content.Append("<th>Şifre Verildi Mi?</th>");

            content.Append("</tr>");

            // The foreach casts each element of printData to VW_DEMOREQUEST; an element of any
            // other type throws InvalidCastException.
            foreach (VW_DEMOREQUEST item in base.printData)
            {
                content.Append("<tr>");
                content.Append("<td>" + item.NAME + "</td>");
                content.Append("<td>" + item.SURNAME + "</td>");
                content.Append("<td>" + item.EMAIL + "</td>");
                content.Append("<td>" + item.PHONENUMBER + "</td>");
                content.Append("<td>" + item.REQUESTDATE + "</td>");
                content.Append("<td>" + item.CITYNAME + "</td>");
                // PASSWORGIVEN is compared with true, so both false and null give "Verilmedi".
                content.Append("<td>" + ((item.PASSWORGIVEN == true) ?  "Verildi" : "Verilmedi") + "</td>");
                content.Append("</tr>");
            }
            
            content.Append("</table>");
            content.Append("</body></html>");
            SaveExcell(content.ToString(), "Demo Listesi");
        }


        public void SaveExcell(string content, string fileName)
        {
            string fileExtension, fileType;

            fileExtension = fileName + ".xls";
            fileType = "application/vnd.ms-excel;charset=ISO-8859-9";

            // Clearing content and headers drops anything already buffered for this page, so the
            // file holds only the generated table.
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.ClearHeaders();
            HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);

            this.Response.ContentEncoding = Encoding.GetEncoding("ISO-8859-9");
            this.Response.HeaderEncoding = Encoding.GetEncoding("ISO-8859-9");
            Response.Charset = "ISO-8859-9";

            HttpContext.Current.Response.BufferOutput = true;
            HttpContext.Current.Response.ContentType = fileType;
            HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=" + fileExtension);
            HttpContext.Current.Response.Write(content);
            HttpContext.Current.Response.Flush();
            HttpContext.Current.Response.Close();
            // End stops the request by raising ThreadAbortException, so no page markup follows the
            // file.
            HttpContext.Current.Response.End();

        }
    }
}
