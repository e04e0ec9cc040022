/*
 * Admin popup that creates or edits a member's category membership. A MemberID query string starts
 * a new membership for that member, with the start date set to today. A MEMBERSHIPID query string
 * loads an existing one, and a request with neither throws. Both ids are kept in ViewState for the
 * save postback. Saving runs ValidateItem (dates, category, overlap through
 * DALMembership.IsMembershipOverlap). It then fills either a new MEMBERSHIP or the loaded one,
 * saves it with DALMembership.Update and calls the client's PopupClosed().
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MembershipUpdate : BasePage
    {
        /// <summary>
        /// ViewState-backed; 0 when unset, which the save and validation paths treat as a new
        /// membership.
        /// </summary>
        private int MEMBERSHIPID
        {
            set { ViewState["MEMBERSHIPID"] = value; }
            get
            {
                if (ViewState["MEMBERSHIPID"] == null) { ViewState["MEMBERSHIPID"] = 0; }
                return Convert.ToInt32(ViewState["MEMBERSHIPID"]);
            }
        }
        /// <summary>
        /// ViewState-backed member id for new memberships; 0 when unset.
        /// </summary>
        private int MEMBERID
        {
            set { ViewState["MEMBERID"] = value; }
            get
            {
                if (ViewState["MEMBERID"] == null) { ViewState["MEMBERID"] = 0; }
                return Convert.ToInt32(ViewState["MEMBERID"]);
            }
        }
        protected override void OnPreInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnPreInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            { 
                InitializePage(); 
            }
        }
        private void InitializePage()
        {
            // Both branches start with the root non-free categories in the dropdown, using ID as
            // value and NAME as text.
            FillDrp(DALCategory.GetAllRootInNotFree(true), drpRootCategory, "ID", "NAME");
            if (!string.IsNullOrEmpty(Request.QueryString["MemberID"]))
            {
                txtStartDate.SelectedDate =DateTime.Now.Date;
                MEMBERID = Convert.ToInt32(Request.QueryString["MemberID"]);
                MEMBER m = DALMember.Get(MEMBERID);
                if (m != null)
                {
                    lblMemberName.Text = m.NAME + " " + m.SURNAME;
                    // When the member's group can be loaded, its name is appended, giving "NAME
                    // SURNAME (GROUPNAME)".
                    if (m.MEMBERGROUPID.HasValue)
                    {
                        MEMBERGROUP mg = DALMemberGroup.Get(m.MEMBERGROUPID.Value);

                        if (mg != null)
                        {
                            lblMemberName.Text += " (" + mg.NAME + ")";
                        }
                    }
                }

            }
            else if (!string.IsNullOrEmpty(Request.QueryString["MEMBERSHIPID"]))
            {
                MEMBERSHIPID = Convert.ToInt32(Request.QueryString["MEMBERSHIPID"]);
                LoadItem();
            }
            else
            {
                // A request with neither MemberID nor MEMBERSHIPID fails here.
                throw new Exception("Parametre eksik");
            }
        }
        private void LoadItem()
        {
            if (MEMBERSHIPID > 0)
            {
                MEMBERSHIP m = DALMembership.Get(MEMBERSHIPID);
                if (m != null)
                {
                    MEMBER mm = DALMember.Get(m.MEMBERID);
                    lblMemberName.Text = mm.NAME + " " + mm.SURNAME;
                    CATEGORY c = DALCategory.Get(m.CATEGORYID);
                    if (c != null)
                    {
                        lblCategory.Text = c.NAME;
                        // An existing membership's category is fixed, so its name is shown in the
                        // label and the dropdown is hidden.
                        drpRootCategory.Visible = false;
                    }

                    txtPrice.DbValue = m.PRICE;
                    txtStartDate.DbSelectedDate = m.STARTDATE;
                    txtEndDate.DbSelectedDate = m.ENDDATE;
                    txtDescription.Text = m.DESCRIPTION;
                }
                else
                {
                    // A missing record resets the id to 0, so a later save takes the
                    // new-membership path.
                    MEMBERSHIPID = 0;
                }

            }
            else
            {
                MEMBER mm = DALMember.Get(MEMBERID);
                lblMemberName.Text = mm.NAME + " " + mm.SURNAME;
                // This replaces the root-category list filled in InitializePage with CATEGORIES.
                FillDrp(CATEGORIES, drpRootCategory, "ID", "NAME");
                drpRootCategory.Visible = true;
                lblCategory.Visible = false;
            }

        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateItem())
            {
                MEMBERSHIP m = new MEMBERSHIP();

                if (MEMBERSHIPID > 0)
                {
                    // When editing, the loaded record replaces the new object, so its stored
                    // MEMBERID and CATEGORYID are kept.
                    m = DALMembership.Get(MEMBERSHIPID);

                }
                else
                {
                    m.MEMBERID = MEMBERID;
                    m.CATEGORYID = Convert.ToInt32(drpRootCategory.SelectedValue);

                }
                // ValidateItem has already required both dates, so .Value is read only after
                // HasValue was checked.
                m.STARTDATE = txtStartDate.SelectedDate.Value;
                m.ENDDATE = txtEndDate.SelectedDate.Value;
                m.PRICE = Convert.ToDecimal(txtPrice.Value.Value);
                m.DESCRIPTION = txtDescription.Text;
                // Update is called for both the new and the loaded record.
                DALMembership.Update(m);
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed();", true);
            }
        }
        private bool ValidateItem()
        {
            bool result = true;

            // Only the first failing check is reported, and the overlap query runs only when all
            // earlier checks pass.
            if (!txtStartDate.SelectedDate.HasValue)
            {
                result = false;
                MessageAdd(MessageType.Error, "Başlangıç Tarihini Seçiniz");
            }
            else if (!txtEndDate.SelectedDate.HasValue)
            {
                result = false;
                MessageAdd(MessageType.Error, "Bitiş Tarihini Seçiniz");
            }
            else if (txtStartDate.SelectedDate.Value > txtEndDate.SelectedDate.Value)
            {
                result = false;
                MessageAdd(MessageType.Error, "Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz");
            }
            else if (MEMBERSHIPID == 0 && drpRootCategory.SelectedValue == "0")
            {
                result = false;
                MessageAdd(MessageType.Error, "Bir Kategori Seçiniz");
            }
            else
            {
                // MEMBERSHIPID is passed so the overlap check can leave out the record being
                // edited.
                int memberId = MEMBERID;
                int categoryId;
                if (MEMBERSHIPID > 0)
                {
                    // Editing takes the member and category from the stored record, since the
                    // dropdown is hidden on that path.
                    MEMBERSHIP existing = DALMembership.Get(MEMBERSHIPID);
                    memberId = existing.MEMBERID;
                    categoryId = existing.CATEGORYID;
                }
                else
                {
                    categoryId = Convert.ToInt32(drpRootCategory.SelectedValue);
                }
                bool hasOverlap = DALMembership.IsMembershipOverlap(memberId, categoryId
                    , txtStartDate.SelectedDate.Value, txtEndDate.SelectedDate.Value, MEMBERSHIPID);

                if (hasOverlap)
                {
                    result = false;
                    MessageAdd(MessageType.Error, "Tarihler arasında baska kayıt bulunmaktadır. Lütfen tarihleri kontrol ediniz.");
                }
            }
            return result;
        }
    }
}
