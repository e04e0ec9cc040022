namespace Quaritix
{
    public partial class CategoryDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sm;

        protected global::Quaritix.UserControl.UCTop ucTop;

        protected global::System.Web.UI.WebControls.Literal ltrMenu;

        protected global::System.Web.UI.WebControls.HiddenField hdnParent;

        protected global::System.Web.UI.WebControls.HiddenField hdnScrollValue;

        protected global::System.Web.UI.WebControls.Literal LeftMenu;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvDetails;

        protected global::System.Web.UI.WebControls.Panel pnlTumMevzuat;

        protected global::System.Web.UI.WebControls.Literal ltrRelatedContentCount;

        protected global::System.Web.UI.WebControls.Literal ltrRelatedContentCountSpec;

        protected global::System.Web.UI.WebControls.Panel pnlDiger;

        protected global::System.Web.UI.WebControls.Label lblInfo;

        protected global::System.Web.UI.WebControls.Literal ltrContent;

        protected global::System.Web.UI.WebControls.PlaceHolder ph1;

        protected global::System.Web.UI.WebControls.PlaceHolder phSpec;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}
