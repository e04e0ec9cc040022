namespace Quaritix {
    
    
    /// <summary>
    /// MyArticles sınıfı.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak oluşturulan sınıf.
    /// </remarks>
    public partial class MyArticles {
        
        /// <summary>
        /// Head1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        /// <summary>
        /// form1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// UCTop1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Quaritix.UserControl.UCTop UCTop1;
        
        /// <summary>
        /// divLeftMenu denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLeftMenu;
        
        /// <summary>
        /// ProfileMenu1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Quaritix.UserControl.UCProfileMenu ProfileMenu1;
        
        /// <summary>
        /// rptNew denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater rptNew;
        
        /// <summary>
        /// Footer1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Quaritix.UserControl.UCFooter Footer1;
        
        /// <summary>
        /// UCFooterJS1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}
