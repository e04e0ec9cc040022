namespace Quaritix.UserControl
{
    public partial class UCSearch
    {
        protected global::System.Web.UI.WebControls.DropDownList drpCategories;

        protected global::System.Web.UI.WebControls.DropDownList drpSubCategories;

        protected global::System.Web.UI.WebControls.TextBox txtSearch;

        protected global::System.Web.UI.WebControls.DropDownList drpArananOperator;

        protected global::System.Web.UI.WebControls.Button btnSearch;
    }
}
