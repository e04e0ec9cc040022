/*
 * Exports the first table of a DataSet kept in Session["source"] as an HTML table sent as an .xls
 * attachment. Page_Load passes the session value to SaveToExcel. SaveToExcel binds the table to
 * the grd GridView with paging off and command columns removed. TabloyuExceleKaydet then copies
 * the grid's rows into a bordered Table, renders it to a string and ends the response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;

namespace Quaritix.Admin
{
    public class SaveExcel : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected GridView grd;

        protected void Page_Load(object sender, EventArgs e)
        {
            SaveToExcel(Session["source"]);
        }

        private void SaveToExcel(object source)
        {

            DataSet ds = (DataSet)source;
            // With no DataSet in session, nothing is bound or downloaded.
            if (ds == null)
                return;

            grd.DataSource = ds.Tables[0];
            grd.PagerSettings.Visible = false;
            GereksizKolonlariSil(grd);
            grd.AllowPaging = false;

            grd.DataBind();
            TabloyuExceleKaydet(grd);

        }

        private void GereksizKolonlariSil(GridView grd)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (grd.Columns[i] is CommandField)
                {
                    grd.Columns.RemoveAt(i);
                    i--;
                }
            }
        }
        protected void TabloyuExceleKaydet(GridView gvUrunler)
        {
            try
            {
                Table tblExport = new Table();
                tblExport.GridLines = GridLines.Both;

                // GridView.Rows holds data rows only, so the header row is not copied into the
                // export.
                foreach (GridViewRow gvUrun in gvUrunler.Rows)
                {
                    tblExport.Rows.Add(gvUrun);

                }
                StringWriter sw = new StringWriter();
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                tblExport.RenderControl(hw);
                // The response is cleared so that only the rendered table is sent.
                Response.Clear();
                Response.AddHeader("content-disposition", "attachment;filename=" + "Uyeler" + ".xls");
                Response.ContentType = "application/vdn.ms-excel";
                Response.Write(sw.ToString());
                Response.End();
            }
            catch (Exception ex)
            {
            }
        }

        public override void VerifyRenderingInServerForm(Control control)
        {
            // The base check is skipped only for the control with ID "grd", so rendering the grid
            // outside the form does not throw; other controls still get the check.
            if (control.ID != "grd")
            {
                base.VerifyRenderingInServerForm(control);
            }
        }

    }
}
