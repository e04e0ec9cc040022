/*
 * Admin popup that edits the start date, end date and price of an existing magazine membership. On
 * the first request, the record named by the MAGAZINEMEMBERSHIPID query string is loaded into the
 * pickers and price box. Its id is kept in ViewState so the save postback can reload it. Saving
 * runs Validation2, which checks dates, price, overlap with the member's other magazine
 * memberships and date order. Only then does it update the record and call the client's
 * PopupClosed(). No new record is ever created here.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MemberShipMagazineEdit : BasePage
    {
        /// <summary>
        /// Backed by ViewState so it survives postbacks; an unset value reads as 0, meaning no
        /// record.
        /// </summary>
        public int MAGAZINEMEMBERSHIPID
        {
            set { ViewState["MAGAZINEMEMBERSHIPID"] = value; }
            get
            {
                if (ViewState["MAGAZINEMEMBERSHIPID"] == null) { ViewState["MAGAZINEMEMBERSHIPID"] = 0; }
                return Convert.ToInt32(ViewState["MAGAZINEMEMBERSHIPID"]);
            }
        }
        protected override void OnPreInit(EventArgs e)
        {
            // Set before base.OnPreInit so the base page sees the admin flag from its earliest
            // stage.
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
            if (!string.IsNullOrEmpty(Request.QueryString["MAGAZINEMEMBERSHIPID"]))
            {
                // A non-numeric query value throws here; zero or a negative id leaves the form
                // empty.
                MAGAZINEMEMBERSHIPID = Convert.ToInt32(Request.QueryString["MAGAZINEMEMBERSHIPID"]);
                if (MAGAZINEMEMBERSHIPID > 0)
                {
                    SYS_MEMBERMAGAZINE m = DALMemberMagazine.Get(MAGAZINEMEMBERSHIPID);
                    if (m != null)
                    {
                        txtStartDate.SelectedDate = m.STARTDATE;
                        txtEndDate.SelectedDate = m.ENDDATE;
                        // The price box is filled only when a price is stored, so a null price
                        // leaves it blank.
                        if (m.PRICE.HasValue)
                            txtMagazinePrice.DbValue = m.PRICE.Value;
                    }
                }
            }
        }

        protected void btnMembershipStatus_Click(object sender, EventArgs e)
        {
            
            // With id 0 the click does nothing and shows no message.
            if (MAGAZINEMEMBERSHIPID>0)
            {

                if (Validation2())
                {
                    SYS_MEMBERMAGAZINE m = DALMemberMagazine.Get(MAGAZINEMEMBERSHIPID);
                   
                   
                        // Validation2 has already rejected an empty price text before this
                        // conversion.
                        m.PRICE= Convert.ToDecimal(txtMagazinePrice.Text);
                        m.STARTDATE = txtStartDate.SelectedDate;
                        m.ENDDATE = txtEndDate.SelectedDate;
                        DALMemberMagazine.Update(m);
                   
               
             
                    MessageAdd(MessageType.Success,"Üyelik eklendi.");
                    // Registers a startup script so the page's PopupClosed() function runs on the
                    // client after this response.
                    ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed();", true);
                }
            }
        }
        public bool Validation2()
        {
            bool isValid = true;

            // The date and price checks form an else-if pair, so at most one of them reports; the
            // overlap and order checks below still run.
            if (!(txtStartDate.SelectedDate != null && txtEndDate.SelectedDate != null))
            {
                this.MessageAdd(MessageType.Warning,"Lütfen tarih seçiniz.");
                
                isValid = false;
            }

            else if (string.IsNullOrEmpty(txtMagazinePrice.Text))
            {
                this.MessageAdd(MessageType.Error,"Lütfen fiyat giriniz.");
                isValid = false;
            }
            SYS_MEMBERMAGAZINE mg =DALMemberMagazine.Get(MAGAZINEMEMBERSHIPID);
            // The reloaded record supplies the member id; MEMBERID.Value throws if that record has
            // no member.
            List<SYS_MEMBERMAGAZINE> membershipMagazines = DALMemberMagazine.GetAllMemberMagazineDistinct(mg.MEMBERID.Value, mg.ID);
          
            if (membershipMagazines.Count>0)
            {
                // For example, take an existing range of 1–31 March. A new start of 15 March hits
                // the first branch, a new end of 15 March hits the second, and 1 February–30 April
                // hits the third. Each clashing record adds its own message. Comparisons with an
                // unset picker date are false, so they never flag.
                foreach (SYS_MEMBERMAGAZINE mm in membershipMagazines)
                {
                    // Flags an overlap when an endpoint of the new range falls inside an
                    // existing range, or when the new range fully encloses an existing one.
                    if (txtStartDate.SelectedDate >=mm.STARTDATE && txtStartDate.SelectedDate <=mm.ENDDATE)
                    {
                        this.MessageAdd(MessageType.Error,"Bu aralıkta devam eden üyelik bulunmaktadır.");
                        isValid = false;
                    }
                    else if (txtEndDate.SelectedDate <=mm.ENDDATE && txtEndDate.SelectedDate >=mm.STARTDATE)
                    {
                        this.MessageAdd(MessageType.Error,"Bu aralıkta devam eden üyelik bulunmaktadır.");
                        isValid = false;
                    }
                    else if (txtStartDate.SelectedDate <=mm.STARTDATE && txtEndDate.SelectedDate >=mm.ENDDATE)
                    {
                        this.MessageAdd(MessageType.Error,"Bu aralıkta devam eden üyelik bulunmaktadır.");
                        isValid = false;
                    }
                }
            }
            // This check still runs after earlier failures, so several messages can appear at
            // once.
            if (txtEndDate.SelectedDate < txtStartDate.SelectedDate)
            {
                this.MessageAdd(MessageType.Error,"Bitiş tarihi başlangıçtan küçük olamaz.");
                isValid = false;
            }
            return isValid;
        }
    }
}
