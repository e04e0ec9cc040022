namespace Quaritix.Admin
{
    public partial class OrderDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sm;

        protected global::System.Web.UI.UpdatePanel up;

        protected global::System.Web.UI.WebControls.Label lblAdSoyad;

        protected global::System.Web.UI.WebControls.Label lblEmail;

        protected global::System.Web.UI.WebControls.Label lblPhone;

        protected global::System.Web.UI.WebControls.Label lblMobile;

        protected global::System.Web.UI.WebControls.Label lblTeslimatAd;

        protected global::System.Web.UI.WebControls.Label lblTeslimatAdres;

        protected global::System.Web.UI.WebControls.Label lblUlke;

        protected global::System.Web.UI.WebControls.Label lblIl;

        protected global::System.Web.UI.WebControls.Label lblIlce;

        protected global::System.Web.UI.WebControls.Label lblOrderCode;

        protected global::System.Web.UI.WebControls.Label lblCitizenShipNumber;

        protected global::System.Web.UI.WebControls.Label lblTaxNumber;

        protected global::System.Web.UI.WebControls.Label lblTextOffice;

        protected global::System.Web.UI.WebControls.Label lblCompanyName;

        protected global::System.Web.UI.WebControls.Label lblNote;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Label lblKargo;

        protected global::System.Web.UI.WebControls.DropDownList drpDurum;

        protected global::System.Web.UI.WebControls.Label lblToplam;

        protected global::System.Web.UI.WebControls.Label lblOdeme;

        protected global::System.Web.UI.WebControls.Panel pnlCargo;

        protected global::System.Web.UI.WebControls.DropDownList ddlCargo;

        protected global::System.Web.UI.WebControls.TextBox txtCargoTrackingNumber;

        protected global::System.Web.UI.WebControls.Button btnUpdate;
    }
}
