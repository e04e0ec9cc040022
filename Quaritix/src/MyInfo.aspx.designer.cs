namespace Quaritix {
    
    
    /// <summary>
    /// MyInfo sınıfı.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak oluşturulan sınıf.
    /// </remarks>
    public partial class MyInfo {
        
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
        /// sc denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.ScriptManager sc;
        
        /// <summary>
        /// up denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel up;
        
        /// <summary>
        /// tblInfo denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblInfo;
        
        /// <summary>
        /// txtName denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtName;
        
        /// <summary>
        /// txtSurname denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        
        /// <summary>
        /// txtCompanyname denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCompanyname;
        
        /// <summary>
        /// txtLoginName denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtLoginName;
        
        /// <summary>
        /// txtMail denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtMail;
        
        /// <summary>
        /// radTelephonePre denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephonePre;
        
        /// <summary>
        /// radTelephone denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephone;
        
        /// <summary>
        /// radMobilePre denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilePre;
        
        /// <summary>
        /// radMobilefirst denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilefirst;
        
        /// <summary>
        /// ddlDay denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlDay;
        
        /// <summary>
        /// ddlMonth denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        
        /// <summary>
        /// ddlYear denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        
        /// <summary>
        /// rblGender denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButtonList rblGender;
        
        /// <summary>
        /// ddlCity denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        
        /// <summary>
        /// ddlCityDistrict denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDistrict;
        
        /// <summary>
        /// chcShowFriend denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chcShowFriend;
        
        /// <summary>
        /// btnUpdate denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnUpdate;
        
        /// <summary>
        /// Table1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        
        /// <summary>
        /// imgMember denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.FileUpload imgMember;
        
        /// <summary>
        /// SaveImage denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button SaveImage;
        
        /// <summary>
        /// memberImage denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik üretilen alan.
        /// Düzenlemek için, 'Tasarla'dan belirteç dosyasına kaydırın.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Image memberImage;
        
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
