namespace Quaritix
{
    public partial class MagazineContent
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop ucTop;
        protected global::System.Web.UI.WebControls.Literal ltrMenu;
        protected global::System.Web.UI.WebControls.Literal ltrSubject;
        protected global::System.Web.UI.WebControls.Literal ltrContent;
        protected global::System.Web.UI.WebControls.Literal ltrWriters;
        protected global::System.Web.UI.WebControls.Repeater rptContent;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}
