/*
 * Shows one order to an admin and lets them change its status. The order ID comes from the query
 * string on first load and is kept in view state. On first load the status list is bound and the
 * order's view row fills the labels. Binding the line repeater adds each line's sum into the
 * totalPrice field before the grand total is shown. Status 3 reveals the cargo panel, and saving
 * writes status and cargo data through DALOrder. For status 3 it also queues a notification email
 * built from the labels and repeater rows on the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Net.Mail;
using System.Text;

namespace Quaritix.Admin
{
    public partial class OrderDetails : BasePage
    {
        /// <summary>
        /// Running sum of line totals, filled by rptList_ItemDataBound during DataBind. It is not
        /// kept in view state, so every request, postbacks included, starts it at 0.
        /// </summary>
        public decimal totalPrice = 0;

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the flag is already in place when the base class's init
            // runs.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        #region Properties

        public int OrderID
        {
            get
            {
                // Missing view state yields 0, which OrderDetail treats as "no order" and skips.
                if (ViewState["ORDERID"] == null)
                    ViewState["ORDERID"] = 0;

                return Convert.ToInt32(ViewState["ORDERID"]);
            }
            set
            {
                ViewState["ORDERID"] = value;
            }
        }

        private string AdminEmail
        {
            get
            {
                // Read through the base page on every access, not cached.
                return Convert.ToString(base.GetParameterByCode("AdminEmail"));
            }
        }

        #endregion

        #region PageEvents

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // A missing OrderId parameter converts to 0, and a non-numeric one throws
                // FormatException.
                OrderID = Convert.ToInt32(Request.QueryString["OrderId"]);

                InitializePage();
            }
        }
        #endregion

        private void InitializePage()
        {
            FillDropDown();

            OrderDetail();
        }

        private void FillDropDown()
        {
            List<ORD_TYPEORDERSTATUS> list = DALTypeOrderStatus.GetAllList();

            drpDurum.DataSource = list.ToList();
            drpDurum.DataTextField = "NAME";
            drpDurum.DataValueField = "ID";
            drpDurum.DataBind();

            // Puts a placeholder with value -1 at the top of ddlCargo. It stays selected unless
            // the order's CARGOID matches another item.
            ddlCargo.Items.Insert(0, new ListItem("Seçiniz", "-1"));
        }

        private void OrderDetail()
        {
            if (OrderID > 0)
            {
                VW_ORDER item = DALOrderDetail.GetOrdersByID(OrderID);
                lblAdSoyad.Text = HttpUtility.HtmlEncode(item.FULLNAME);
                lblEmail.Text = HttpUtility.HtmlEncode(item.EMAIL);
                lblIl.Text = item.CITYNAME;
                lblIlce.Text = item.DISTRICTNAME;

                // With no CARGOID the selection is left as is, so the placeholder remains.
                if (item.CARGOID != null)
                    ddlCargo.SelectedValue = item.CARGOID.Value.ToString();

                txtCargoTrackingNumber.Text = item.CARGOTRACKINGNUMBER;
                lblKargo.Text = item.CARGOPRICE > 0 ? string.Format("{0} TL", item.CARGOPRICE.ToString()) : "Ücretsiz";
                lblUlke.Text = item.COUNTRYNAME;
                lblMobile.Text = HttpUtility.HtmlEncode(item.MOBILE);
                lblPhone.Text = HttpUtility.HtmlEncode(item.PHONE);
                lblTeslimatAd.Text = HttpUtility.HtmlEncode(item.DELIVERYFULLNAME);
                lblTeslimatAdres.Text = HttpUtility.HtmlEncode(item.ADDRES);
                lblCitizenShipNumber.Text = HttpUtility.HtmlEncode(item.CITIZENSHIPNUMBER);
                drpDurum.SelectedValue = Convert.ToString(item.STATUSID);
                // Status 3 is the status that needs cargo data. The same check appears in
                // drpDurum_SelectedIndexChanged and btnUpdate_Click.
                pnlCargo.Visible = item.STATUSID == 3;

                lblOrderCode.Text = item.ORDERKOD;
                lblCompanyName.Text = HttpUtility.HtmlEncode(item.COMPANYNAME);
                lblTextOffice.Text = HttpUtility.HtmlEncode(item.TAXOFFICE);
                lblTaxNumber.Text = HttpUtility.HtmlEncode(item.TAXNUMBER);
                lblNote.Text = HttpUtility.HtmlEncode(item.NOTE);

                var list = DALOrderDetail.getOrderDetails(OrderID);

                rptList.DataSource = list.ToList();
                // DataBind raises rptList_ItemDataBound for each row, which fills totalPrice. The
                // totals below must therefore come after this call.
                rptList.DataBind();

                if (item.PAYMENTID == (int)PAYMENTTYPE.ONLINE)
                {
                    // Adds cargo to the line sum. The format gives at least two integer digits in
                    // the current culture, e.g. 5 becomes "05" and 1234.5 becomes "1,234.5".
                    lblToplam.Text = (totalPrice + item.CARGOPRICE).ToString("###,#00.##");
                    lblOdeme.Text = item.PAYMENTID == (int)PAYMENTTYPE.ONLINE ? string.Format("{0} - {1}", item.PAYMENT, "Garanti") : item.PAYMENT;
                    if (item.BANKINSTALLMENT != null)
                        lblOdeme.Text += string.Format("- {0} Taksit", item.BANKINSTALLMENT);
                }
                else
                {
                    // Takes 3 percent off the line sum, e.g. 200 - (200 * 3 / 100) = 194. Cargo
                    // price is not added in this branch.
                    totalPrice -= ((totalPrice * 3) / 100);
                    lblToplam.Text = (totalPrice).ToString("###,#00.##");
                    lblOdeme.Text = "Banka Havalesi";
                }
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no line labels, so only data rows are
            // processed.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {

                Label lblQuantity = e.Item.FindControl("lblQuantity") as Label;
                Label lblPrice = e.Item.FindControl("lblPrice") as Label;
                Label lblSum = e.Item.FindControl("lblSum") as Label;

                // Works from the label text the item template has already bound, e.g. quantity "2"
                // and price "12.50" give 25.00. Quantity must parse as an integer.
                decimal total = Convert.ToInt32(lblQuantity.Text) * Convert.ToDecimal(lblPrice.Text);
                lblSum.Text = total.ToString();
                totalPrice += total;

                Label lblProductName = (Label)e.Item.FindControl("lblProductName");

                VW_ORDERDETAIL eItem = e.Item.DataItem as VW_ORDERDETAIL;
                if (eItem != null)
                {
                    // TYPEID picks the name source: 1 reads a book, 2 reads a category, and the
                    // magazine type shows YEAR--MONTH. Any other type keeps the label as bound.
                    if (eItem.TYPEID == 1)
                        lblProductName.Text = DALBook.Get(eItem.PRODUCTID).NAME;

                    if (eItem.TYPEID == 2)
                        lblProductName.Text = DALCategory.Get((e.Item.DataItem as VW_ORDERDETAIL).PRODUCTID).NAME;

                    if (eItem.TYPEID == (int)BUYTYPE.MAGAZINE)
                    {
                        MAGAZINE magz = DALMagazine.Get(eItem.PRODUCTID);
                        if (magz != null)
                        {
                            lblProductName.Text = (magz.YEAR + "--" + magz.MONTH);
                        }
                    }
                }
            }
        }

        protected void drpDurum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only toggles the cargo panel. Nothing is saved until btnUpdate_Click.
            pnlCargo.Visible = Convert.ToInt32(drpDurum.SelectedValue) == 3;
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            ORDER item = DALOrder.Get(OrderID);
            // Status 3 stores the chosen cargo and tracking number and sends the email. Status 4
            // leaves the stored cargo fields untouched. Every other status clears them.
            item.TYPEORDERSTATUSID = Convert.ToInt32(drpDurum.SelectedValue);
            if (Convert.ToInt32(drpDurum.SelectedValue) == 3)
            {
                item.CARGOID = Convert.ToInt32(ddlCargo.SelectedValue);
                item.CARGOTRACKINGNUMBER = txtCargoTrackingNumber.Text;
                SendMail();
            }
            else if (Convert.ToInt32(drpDurum.SelectedValue) != 4)
            {
                item.CARGOID = null;
                item.CARGOTRACKINGNUMBER = string.Empty;
            }
            int cnt = DALOrder.Update(item);

            if (cnt > 0)
            {
                MessageAdd(MessageType.Ok, "Sipariş durumu " + drpDurum.SelectedItem.Text + " olarak değiştirildi.");

                // On success runs the client-side function ListProductList() once the response
                // loads.
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "ListProductList()", true);
            }
            else
            {
                MessageAdd(MessageType.Error, "Sipariş durumu değiştirilemedi!");
            }
        }

        /// <summary>
        /// Builds an HTML table of the order lines and passes it, with the order's label values, to
        /// the mail queue. Its values come from controls on the page at click time, not from the
        /// database.
        /// </summary>
        private void SendMail()
        {
            string productName = string.Empty, quantity = string.Empty, price = string.Empty;

            // Local sum that hides the totalPrice field. It is rebuilt from each row's lblSum
            // text, because the field is 0 on this postback.
            decimal totalPrice = 0.00m;

            string orderStatus = drpDurum.SelectedItem.Text;

            string cargo = ddlCargo.SelectedItem.Text;

            StringBuilder StrBuildTableBodyHTML = new StringBuilder();

            StrBuildTableBodyHTML.Append("<table>");
            StrBuildTableBodyHTML.Append("<tr><td width='400' style='color: #fff; font-weight: bold; font-size: 14px; font-family: Arial, Helvetica, sans-serif; font-size: 12px; text-align:left; height:30px; background-color:#007aad; padding-left: 5px;'><u>ÜRÜN ADI</u></td> <td width='100' style='color: #fff; font-weight: bold; font-size: 14px; font-family: Arial, Helvetica, sans-serif; font-size: 12px; text-align:center; height:30px; background-color:#007aad;'><u>ADET</u></td><td width='100' style='color: #fff; font-weight: bold; font-size: 14px; font-family: Arial, Helvetica, sans-serif; font-size: 12px; text-align:center; height:30px; background-color:#007aad;'><u>FİYAT</u></tr>");

            foreach (RepeaterItem item in rptList.Items)
            {
                productName = ((Label)item.FindControl("lblProductName")).Text;
                quantity = ((Label)item.FindControl("lblQuantity")).Text;
                price = ((Label)item.FindControl("lblPrice")).Text;
                totalPrice += Convert.ToDecimal(((Label)item.FindControl("lblSum")).Text);
                StrBuildTableBodyHTML.Append("<tr>");
                // Values go into the table as the label text holds them, with no extra encoding
                // here.
                StrBuildTableBodyHTML.AppendFormat("<td width='350' style='text-align:left; color:#000; height:50px; background-color:#eaf7f7; padding-left: 5px;'>{0}</td>", productName);
                StrBuildTableBodyHTML.AppendFormat("<td width='100' style='text-align:center; color:#000; height:50px; background-color:#eaf7f7;'>{0}</td>", quantity);
                StrBuildTableBodyHTML.AppendFormat("<td width='100' style='text-align:center; color:#000; height:50px; background-color:#eaf7f7;'>{0}</td>", price);
                StrBuildTableBodyHTML.Append("</tr>");
            }
            StrBuildTableBodyHTML.Append("</table>");

            // The label values passed here were HTML-encoded when the page was filled. The
            // recipient address is decoded back from lblEmail, and the admin address comes from
            // the AdminEmail parameter.
            DALMailQueue.GetMailforMailQueueOrderStatusForAdmin(
                 lblAdSoyad.Text
                , lblEmail.Text
                , lblPhone.Text
                , lblMobile.Text
                , lblTeslimatAd.Text
                , lblTeslimatAdres.Text
                , lblUlke.Text
                , lblIl.Text
                , lblIlce.Text
                , StrBuildTableBodyHTML.ToString()
                , totalPrice.ToString()
                , "Dahil"
                , lblKargo.Text
                , lblToplam.Text
                , lblOdeme.Text
                , lblOrderCode.Text
                , orderStatus
                , cargo
                , txtCargoTrackingNumber.Text
                , HttpUtility.HtmlDecode(lblEmail.Text)
                , this.AdminEmail
                );
        }
    }
}
