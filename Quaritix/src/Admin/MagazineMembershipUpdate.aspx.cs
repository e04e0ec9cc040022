/*
 * Admin popup page that creates or edits one member's magazine membership. On first load it fills
 * the year list, shows the price of the first listed year and labels the member from the MemberID
 * query value. When MAGAZINEMEMBERSHIPID is given, it then loads that record over those defaults.
 * Both ids are kept in ViewState so they survive postbacks. Picking a year reprices it from that
 * year's magazine, and saving parses the shown price back, writes the record and runs the client
 * PopupClosed script.
 */
using System;
using System.Web.UI;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MagazineMembershipUpdate : BasePage
    {
        /// <summary>
        /// Reads 0 when nothing is stored, and btnSave_Click takes 0 as "create a new record". The
        /// getter also writes that 0 into ViewState.
        /// </summary>
        private int MAGAZINEMEMBERSHIPID
        {
            get
            {
                if (ViewState["MAGAZINEMEMBERSHIPID"] == null)
                {
                    ViewState["MAGAZINEMEMBERSHIPID"] = 0;
                }
                return Convert.ToInt32(ViewState["MAGAZINEMEMBERSHIPID"]);
            }
            set
            {
                ViewState["MAGAZINEMEMBERSHIPID"] = value;
            }
        }

        /// <summary>
        /// Same pattern as above. It stays 0 unless a MemberID query value was given.
        /// </summary>
        private int MEMBERID
        {
            get
            {
                if (ViewState["MEMBERID"] == null)
                {
                    ViewState["MEMBERID"] = 0;
                }
                return Convert.ToInt32(ViewState["MEMBERID"]);
            }
            set
            {
                ViewState["MEMBERID"] = value;
            }
        }

        #region Page Events

        protected override void OnPreInit(EventArgs e)
        {
            // Set before base.OnPreInit so the flag is in place for the base page's pre-init work.
            ISADMINSITE = true;
            base.OnPreInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first request. On postbacks the list, price and ids come back from view
            // state, and rebinding would reset the chosen year.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage()
        {
            drpYear.DataSource = DISTINCTMAGAZINEYEARs;
            drpYear.DataBind();

            // "secim" is set only in drpYear_SelectedIndexChanged. Right after binding,
            // drpYear.Text is the first item's value, so that year's price is shown.
            if (ViewState["secim"] == null)
            {
                int DropDeger = Int32.Parse(drpYear.Text);
                // {0:C2} uses the current culture's currency format with two decimals.
                // btnSave_Click parses it back with NumberStyles.Currency, so both steps depend on
                // the same culture.
                ltrPrice.Text = String.Format("{0:C2}", DALMagazine.GetByYear(DropDeger).PRICE );
            }

            if (!String.IsNullOrEmpty(Request.QueryString["MemberID"]))
            {

                MEMBERID = Convert.ToInt32(Request.QueryString["MemberID"]);
                MEMBER m = DALMember.Get(MEMBERID);
                if (m != null)
                {
                    lblMemberName.Text = m.NAME + " " + m.SURNAME;
                    //Member Group
                    if (m.MEMBERGROUPID.HasValue)
                    {
                        MEMBERGROUP st = DALMemberGroup.Get(m.MEMBERGROUPID.Value);
                        if (st != null)
                        {
                            lblMemberName.Text += " (" + st.NAME + ")";
                        }
                    }
                }
            }

            // Runs after the MemberID block, so a loaded record's member name replaces the label
            // set above.
            if (!String.IsNullOrEmpty(Request.QueryString["MAGAZINEMEMBERSHIPID"]))
            {
                MAGAZINEMEMBERSHIPID = Convert.ToInt32(Request.QueryString["MAGAZINEMEMBERSHIPID"]);
                LoadItem();
            }
        }
       
        private void LoadItem()
        {
            if (MAGAZINEMEMBERSHIPID > 0)
            {
                SYS_MEMBERMAGAZINE m = DALMemberMagazine.Get(MAGAZINEMEMBERSHIPID);
                if (m != null)
                {
                    MEMBER s = DALMember.Get(m.MEMBERID.Value);
                    lblMemberName.Text = s.NAME + " " + s.SURNAME;
                    // Matches the stored year against item values, not item texts.
                    drpYear.SelectedIndex = drpYear.Items.IndexOf(drpYear.Items.FindByValue(m.YEAR.Value.ToString()));
                    // The stored price is shown with plain ToString, not in the currency format
                    // used for new prices.
                    ltrPrice.Text = m.PRICE.ToString();
                }
                else
                {
                    // Reset to 0 when no record exists, so a later save creates a new record
                    // instead of targeting the missing id.
                    MAGAZINEMEMBERSHIPID = 0;
                }
            }
            else
            {
                MEMBER m = DALMember.Get(MEMBERID);
                lblMemberName.Text = m.NAME + " " + m.SURNAME;
                drpYear.DataSource = DISTINCTMAGAZINEYEARs;
                drpYear.DataBind();
            }
        }

        #endregion

        #region Control Events

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // For an edit the record is fetched again. For a new record only MEMBERID is filled,
            // so a new membership relies on the MemberID query value.
            SYS_MEMBERMAGAZINE m = new SYS_MEMBERMAGAZINE();
            if (MAGAZINEMEMBERSHIPID > 0)
            {
                m = DALMemberMagazine.Get(MAGAZINEMEMBERSHIPID);
            }
            else
            {
                m.MEMBERID = MEMBERID;
            }

            // The saved price is whatever text the literal last showed, either the formatted
            // yearly price or the loaded value.
            m.PRICE = decimal.Parse(ltrPrice.Text, System.Globalization.NumberStyles.Currency);
            m.YEAR = Convert.ToInt32(drpYear.SelectedValue);

            DALMemberMagazine.Update(m);

            // Registered as a startup script so PopupClosed() runs in the browser after the
            // postback returns.
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed();", true);
        }
        #endregion

        protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            int DropDeger = Int32.Parse(drpYear.SelectedItem.Text);
            // Records in ViewState that the user has picked a year. InitializePage checks this
            // flag before showing the default price.
            ViewState["secim"] = true;
            ltrPrice.Text = String.Format("{0:C2}", DALMagazine.GetByYear(DropDeger).PRICE);
        }
    }
}
