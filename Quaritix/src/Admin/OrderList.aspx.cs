/*
 * Admin page that lists orders, filtered by order status, buy type, order code, customer name and
 * citizenship number. On the first request it fills only the status drop-down. The list is built
 * when the list button is clicked: the click runs InitializePage, then Loader, then FillList,
 * which reads the filter values straight from the controls and passes them to DALOrder.GetOrders.
 * A repeater command on a row redirects to the order detail page, using that row's command
 * argument as the order id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class OrderList : BasePage
    {

        #region -   OVERRIDED METHODS   -

        protected override void OnInit(EventArgs e)
        {
            // The flag is set before calling the base OnInit, so it already holds while the base
            // initialization runs.
            ISADMINSITE = true;
            base.OnInit(e);

        }

        protected void Page_Load(object sender, EventArgs e)
        {

            // Binding only on the first request lets view state keep the items and the user's
            // selection across postbacks; rebinding on a postback would reset the chosen status.
            if (!Page.IsPostBack)
            {
                FillDropDown();

            }
        }

        private void FillDropDown()
        {
            drpStatus.DataSource = DALTypeOrderStatus.GetAllList();
            drpStatus.DataTextField = "NAME";
            drpStatus.DataValueField = "ID";
            drpStatus.DataBind();
            // The placeholder goes in after DataBind so the bound rows do not replace it. Its
            // value "0" is what InitializePage and FillList read as no status chosen.
            drpStatus.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        }

        private void InitializePage()
        {
            StringBuilder filterExpression = new StringBuilder();

            if (drpStatus.SelectedValue != "0")
            {
                // The selected value is used only if it matches one of the list's own items.
                if (drpStatus.Items.FindByValue(drpStatus.SelectedValue) != null)
                {
                    filterExpression.AppendFormat("TSTATUSID={0}", drpStatus.SelectedValue);
                }
            }

            if (!string.IsNullOrEmpty(txtOrderCode.Text))
            {
                filterExpression.AppendFormat("o.ORDERCODE={0}", txtOrderCode.Text);
            }

            if (!string.IsNullOrEmpty(txtMusteriAd.Text))
            {
                filterExpression.AppendFormat("o.FULLNAME", txtMusteriAd.Text);
            }
            if (!string.IsNullOrEmpty(txtTCKimlik.Text))
            {
                filterExpression.AppendFormat("o.CITIZENSHIPNUMBER", txtTCKimlik.Text);
            }

            Loader(filterExpression.ToString());
        }

        private void FillList()
        {
            // Each filter stays null unless its control holds a value: a drop-down value other
            // than "0", or a non-empty text box. Null filters are passed to GetOrders as they are.
            int? tStatusId = null;
            string orderCode = null;
            string fullname = null;
            string citizenNumber = null;
            int? buyType=null;
            if (drpStatus.SelectedValue != "0")
            {
               
                // Convert.ToInt32 throws on a non-numeric value, and Loader wraps such an
                // exception.
                tStatusId = Convert.ToInt32(drpStatus.SelectedValue);
            }
            if (drpBuyType.SelectedValue != "0") {

                buyType = Convert.ToInt32(drpBuyType.SelectedValue);
            }
            if (!string.IsNullOrEmpty(txtOrderCode.Text))
            {
                orderCode = txtOrderCode.Text;
            }

            if (!string.IsNullOrEmpty(txtMusteriAd.Text))
            {
                fullname = txtMusteriAd.Text;
            }
            if (!string.IsNullOrEmpty(txtTCKimlik.Text))
            {
                citizenNumber = txtTCKimlik.Text;
            }
           

            var list = DALOrder.GetOrders(tStatusId, orderCode, fullname, citizenNumber,buyType);
            rptList.DataSource = list;
            rptList.DataBind();

            // The count is shown in parentheses; for example, 12 returned orders show as "(12)".
            lblCount.Text = "(" + list.Count.ToString() + ")";

        }


        #endregion
        #region -   EVENTS   -
        
        protected void btnList_Click(object sender, EventArgs e)
        {
            InitializePage();
        }

        #endregion

        #region -   EXTERNAL METHODS   -

        /// <summary>
        /// Any exception from FillList is rethrown as a new Exception whose message names FillList
        /// and includes the original message, with the original kept as the inner exception.
        /// </summary>
        public void Loader(string filterExpression)
        {
            try
            {
                FillList();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Method: 'FillList' çağırılırken hata ile karşılaşıldı. Message: {0}", ex.Message), ex);
            }
        }





        #endregion

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The command argument is appended to the query string unchanged; an argument of 42
            // gives OrderDetails.aspx?orderId=42.
            Response.Redirect("OrderDetails.aspx?orderId=" + e.CommandArgument);
        }
    }
}
