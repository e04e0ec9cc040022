namespace Quaritix
{
    public partial class PopProfile
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.Label lblLOGINNAME;
        protected global::System.Web.UI.WebControls.Button btnAddToFriends;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor sendMsg;
        protected global::System.Web.UI.WebControls.Label lblLOCATION;
        protected global::System.Web.UI.WebControls.Label lblAGE;
        protected global::System.Web.UI.WebControls.Label lblGERNDERNAME;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl showFriend;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divShowFriends;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Repeater rptNew;
    }
}
