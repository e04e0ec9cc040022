namespace Quaritix {
    
    
    /// <summary>
    /// MevzuatLastContent sınıfı.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak oluşturulan sınıf.
    /// </remarks>
    public partial class MevzuatLastContent {
        
        /// <summary>
        /// form1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// ucTop denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Quaritix.UserControl.UCTop ucTop;
        
        /// <summary>
        /// divRightContent denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRightContent;
        
        /// <summary>
        /// ltrContent denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrContent;
        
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
