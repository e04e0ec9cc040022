namespace Quaritix
{
    public partial class MagazineConvertWord
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
