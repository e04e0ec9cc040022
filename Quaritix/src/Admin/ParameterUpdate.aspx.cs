namespace Quaritix.Admin
{
    using System;
    using System.Linq;
    using System.Web.UI;

    using Quaritix.DataLayer;

    /// <summary>
    /// Parameter detay information  for add/ update new parameters
    /// </summary>
    public partial class ParameterUpdate : BasePage
    {
        /// <summary>
        /// Gets or sets id of param from query string
        /// </summary>
        protected int ParameterId
        {
            get
            {
                // The ViewState write below does not change what the getter returns.
                if (Request.QueryString["ParameterId"] == null)
                {
                    this.ViewState["ParameterId"] = 0;
                }

                // Returns 0 when the query string has no id, so 0 always means a new parameter.
                // The value comes only from the query string, never from ViewState.
                return Convert.ToInt32(this.Request.QueryString["ParameterId"]);
            }

            set
            {
                this.ViewState["ParameterId"] = value;
            }
        }

        /// <summary>
        /// Admin modulena ozel datalar Admin sitesine ozgu oldugu icin IsAdminSite true
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Admin Modulune Ait İslemler
            this.ISADMINSITE = true;
            // The flag is set before the base OnInit runs, so the base page already sees this as
            // an admin page.
            base.OnInit(e);
        }

        /// <summary>
        /// Page load event of parametres detals page 
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // initialize page in first act
            if (!this.Page.IsPostBack)
            {
                this.InitializePage();
            }
        }

        /// <summary>
        /// Load On Page Times, load the fields bye parameter Id
        /// </summary>
        protected void InitializePage()
        {
            // A new parameter starts with empty fields.
            if (this.ParameterId != 0)
            {
                PARAMETER parametersObject = DALParameter.Get(this.ParameterId);

                if (parametersObject != null)
                {
                    this.txtParameterName.Text = parametersObject.CODE;
                    this.txtParameterValue.Text = parametersObject.VALUE;
                    this.txtParameterDesc.Text = parametersObject.DESCRIPTION;
                }
            }
        }

        /// <summary>
        /// Persist fields to the sql
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {

            // All checks run before the first return, so every failing field shows its own warning
            // at once.
            if (this.Validation())
            {
                // With a nonzero id, Get may return null if the record is gone, and the field
                // assignments below would then fail.
                PARAMETER parameterObject = this.ParameterId == 0 ? new PARAMETER() : DALParameter.Get(this.ParameterId);

                parameterObject.CODE = this.txtParameterName.Text;
                parameterObject.VALUE = this.txtParameterValue.Text;
                parameterObject.DESCRIPTION = this.txtParameterDesc.Text;

                if (DALParameter.Update(parameterObject) > 0)
                {
                    this.MessageAdd(MessageType.Success, "Parametre başarı ile eklenmiştir.");

                    // The popup closes only after a successful save. On failure it stays open so
                    // the messages stay visible.
                    ScriptManager.RegisterStartupScript(Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }

                // Cleare Cache of Parameces In order to refresh
                this.PARAMETERS = null;
            }
        }

        #region User Defined Methods

        /// <summary>
        /// Input Validation for parameter saving
        /// </summary>
        /// <returns>true, false</returns>
        protected Boolean Validation()
        {
            // as default validation is true
            bool valid = true;

            if (string.IsNullOrEmpty(this.txtParameterName.Text))
            {
                valid = false;
                this.MessageAdd(MessageType.Warning, "Lütfen parametrenin adını giriniz.");
            }

            // Unique constrain
            var parameterList = DALParameter.GetAll();

            // The current record is excluded by id so that saving it without renaming does not
            // count as a duplicate. The comparison ignores case, so "Abc" and "ABC" clash.
            if (parameterList.Where(parameter => parameter.ID != this.ParameterId).Any(
                parameter => parameter.CODE.ToString().ToUpper() == this.txtParameterName.Text.ToUpper()))
            {
                valid = false;
                this.MessageAdd(MessageType.Warning, "Daha önce " + this.txtParameterName.Text + " isimli bir parametre eklenmiştir.");
            }

            if (string.IsNullOrEmpty(this.txtParameterValue.Text))
            {
                valid = false;
                this.MessageAdd(MessageType.Warning, "Lütfen parametrenin değerini giriniz.");
            }

            if (string.IsNullOrEmpty(this.txtParameterDesc.Text))
            {
                valid = false;
                this.MessageAdd(MessageType.Warning, "Lütfen parametrenin açıklaması giriniz.");
            }

            return valid;
        }
        #endregion
    }
}
