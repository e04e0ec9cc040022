/*
 * Admin form that creates or edits one member record across profile, magazine membership and
 * picture tabs. The member id and active tab come from the query string on the first request and
 * are kept in ViewState, so every postback handler works on the same record; id 0 means a new
 * member. The first load fills the dropdowns, sets up the tab links and loads data for the active
 * tab only. Saving validates the profile, writes it through DALMember, keeps a zero-priced
 * protocol magazine row in step with the protocol checkbox, and queues an activation mail when a
 * password was entered. The other handlers add or delete membership periods and approve or remove
 * pictures, then rebind the affected lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Data;

namespace Quaritix.Admin
{
    public partial class MemberUpdate : BasePage
    {
        /// <summary>
        /// Active tab index. Reading it before any value is set stores and returns 0, and ViewState
        /// carries it across postbacks.
        /// </summary>
        public int TABACTIVE { get { if (this.ViewState["TABACTIVE"] == null) { this.ViewState["TABACTIVE"] = 0; }    return Convert.ToInt32(this.ViewState["TABACTIVE"]);    } set { this.ViewState["TABACTIVE"] = value; } }
        /// <summary>
        /// Id of the member being edited, with 0 meaning a new member. btnSave_Click replaces it
        /// with the id returned by DALMember.Update, so later postbacks edit the saved record.
        /// </summary>
        public int MEMBERID { get { if (this.ViewState["MEMBERID"] == null) { this.ViewState["MEMBERID"] = 0; }        return Convert.ToInt32(this.ViewState["MEMBERID"]);     } set { this.ViewState["MEMBERID"] = value; } }

        /// <summary>
        /// Sets the admin-site flag before calling the base, so the flag is already in place when
        /// BasePage.OnPreInit executes.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            this.ISADMINSITE = true;
            base.OnPreInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Controls are filled only on the first request. Postbacks rely on ViewState to keep
            // their items and selections.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        protected void btnMagazine_OnClick(object sender, EventArgs e)
        {
           
        }

        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the district list for the selected city. LoadInfo calls this handler with
            // null arguments to reuse the same lookup.
            System.Collections.Generic.List<CITYDISTRICT> cityDistricts = DALCityDistrict.GetDistrict(Convert.ToInt32(ddlCity.SelectedValue));
            fillControl.FillControl(ddlCityDistrict, cityDistricts, "NAME", "ID");
        }

        private string MailReplace(string text)
        {
            string sayi = text.ToLower();
            sayi = sayi.Replace("ü",  "u");
            sayi = sayi.Replace("ğ",  "g");
            sayi = sayi.Replace("ş", "s");
            sayi = sayi.Replace("ç",  "c");
            sayi = sayi.Replace("ö",  "o");
            sayi = sayi.Replace("İ",  "i");
            sayi = sayi.Replace("ı",  "i");
            return sayi;
        }

        private void InitializePage()
        {
            // Without an ID the page stays in new-member mode with MEMBERID 0 and tab 0. A tab
            // parameter is read only alongside an ID.
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                MEMBERID = Convert.ToInt32(Request.QueryString["ID"]);
                if (!string.IsNullOrEmpty(Request.QueryString["tab"]))
                {
                    TABACTIVE = Convert.ToInt32(Request.QueryString["tab"]);
                }
            }
            // Dropdown items must exist before LoadInfo sets their selected values, so filling
            // comes before loading the member.
            LoadControl();
            FillDrp(DALBranche.GetAllList(),drpBranchGroup, "ID", "NAME");

            SetRadTabs();

            if (MEMBERID > 0)
            {
                // Only the active tab's data is loaded. A tab value other than 0, 1 or 2 loads
                // nothing.
                switch (TABACTIVE)
                {
                    case 0:
                        LoadInfo();
                        break;
                    case 1:
                        FillMembership();
                        break;
                    case 2:
                        LoadImages();
                        break;
                }
            }
        }

        private void SetRadTabs()
        {
            if (MEMBERID > 0)
            {
                // Each tab link reloads the page with the member id and its own index. Switching
                // tabs is therefore a fresh request that runs InitializePage for that tab.
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "MemberUpdate.aspx?ID=" + MEMBERID + "&tab=" + i;
                    rtDetail.Tabs[i].Visible = true;
                }

                rtDetail.Tabs[TABACTIVE].Selected = true;
                rmDetail.SelectedIndex            = TABACTIVE;
            }
            else
            {
                // A new member sees only the first tab. The membership and picture tabs stay
                // hidden until a save gives the record an id.
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "MemberUpdate.aspx?tab=" + i;
                    rtDetail.Tabs[i].Visible     = false;
                }
                rtDetail.Tabs[0].Visible = true;
            }
        }

        private void LoadInfo()
        {
            var member = DALMember.Get(MEMBERID);
            // If no member is found, the form stays empty.
            if (member != null)
            {
                // The password boxes stay blank for an existing member; the literal tells the
                // admin that filling them changes the password.
                ltrPassword.Visible      = true;
                ltrPassword.Text         = "Şifre değiştirmek istiyorsanız giriniz.";
                txtMail.Text             = member.EMAIL;
                txtLoginName.Text        = member.LOGINNAME;
                txtCompanyName.Text      = member.COMPANYNAME;
                txtName.Text             = member.NAME;
                txtSurname.Text          = member.SURNAME;
                // Convert.ToBoolean turns a null flag into false, so unset flags show as
                // unchecked.
                chkPass.Checked          = Convert.ToBoolean(member.ISNEWPASS);
                chkProtocol.Checked      = Convert.ToBoolean(member.ISPROTOCOL);
                chkAktive.Checked        = Convert.ToBoolean(member.ISACTIVE);
                // Phones are stored as "prefix-number", and FillPhone splits them back into the
                // two boxes.
                if (!string.IsNullOrEmpty(member.MOBILE)) FillPhone(radMobilePre, radMobilefirst, member.MOBILE);
                if (!string.IsNullOrEmpty(member.TELEPHONE)) FillPhone(radTelephonePre, radTelephone, member.TELEPHONE);
                FillBirthDate(member.BIRTHDATE);
                rblGender.SelectedValue = member.GENDER.ToString();
                CITYDISTRICT cityItem = null;
                // The city is not stored on the member; it is found through the district record.
                if (member.CITYDISTRICTID.HasValue)
                {
                    cityItem = DALCityDistrict.GetByDistrictID(member.CITYDISTRICTID.Value);
                }
                if (cityItem != null) ddlCity.SelectedValue = cityItem.CITYID.ToString();
                chkDemo.Checked = member.ISDEMO.HasValue?member.ISDEMO.Value : false;

                // The district list is rebuilt for the chosen city and given its placeholder
                // before the district is selected, because SelectedValue must name an item already
                // in the list.
                ddlCity_SelectedIndexChanged(null, null);
                ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
                if (cityItem != null) ddlCityDistrict.SelectedValue = member.CITYDISTRICTID.ToString();

                // The branch is matched by comparing each item value as a string with BRANCHID.
                // With no match, the list keeps its current selection.
                foreach (ListItem item in drpBranchGroup.Items)
                {
                    if (item.Value == member.BRANCHID.ToString())
                    {
                        item.Selected = true;
                        break;
                    }
                }
            }
        }

        private void FillBirthDate(DateTime? birthDate)
        {
            if (birthDate.HasValue)
            {
                // Index 0 of each list is the placeholder from LoadControl, so day n and month n
                // sit at index n. For 5 March, the day list selects "05" at index 5 and the month
                // list selects "03" at index 3.
                ddlDay.SelectedIndex     = birthDate.Value.Day;
                ddlMonth.SelectedIndex   = birthDate.Value.Month;
                ddlYear.SelectedValue    = birthDate.Value.Year.ToString();
            }
        }

        private void FillPhone(Telerik.Web.UI.RadNumericTextBox txtPre, Telerik.Web.UI.RadNumericTextBox txtMain, string phone)
        {
            // Characters before the first '-' go to the prefix box and the rest to the main box,
            // so "532-1234567" gives "532" and "1234567". With no dash, everything lands in the
            // prefix. Text is appended rather than replaced, so both boxes are expected to start
            // empty.
            for (int i = 0; i < phone.Length; i++)
            {
                if (phone[i] != '-')
                {
                    txtPre.Text += phone[i];
                }
                else if (phone[i] == '-')
                {
                    for (int k = i + 1; k < phone.Length; k++)
                    {
                        txtMain.Text += phone[k];
                    }
                    break;
                }
            }
        }

        private void LoadImages()
        {
            // Only the first returned record decides whether anything is shown: the repeater is
            // bound only when that record has a PICTUREID.
            List<MEMBER> mem = new List<MEMBER>();
            mem              = DALMember.GetMemberPicture(MEMBERID);
            bool ISPICTUREAPPROVED;
            string PICTUREID = string.Empty;
            if (mem.Count > 0)
            {
                ISPICTUREAPPROVED = mem.FirstOrDefault().ISPICTUREAPPROVED.HasValue ? mem.FirstOrDefault().ISPICTUREAPPROVED.Value : false;
                PICTUREID = mem.FirstOrDefault().PICTUREID.HasValue ? mem.FirstOrDefault().PICTUREID.Value.ToString() : string.Empty;
            }

            if (!string.IsNullOrEmpty(PICTUREID))
            {
                rptImageList.DataSource = mem;
                rptImageList.DataBind();

            }
        }

        protected void rptImagelist_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header and footer rows carry none of these controls, so only data rows are handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdn = (HiddenField)e.Item.FindControl("hdnISPICTUREAPPROVED");
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");

                if (hdn != null && btnApprove != null)
                {
                    // The hidden field holds the approval flag as text. An approved picture hides
                    // the approve button, and an empty value counts as not approved.
                    if (!string.IsNullOrEmpty(hdn.Value))
                    {
                        btnApprove.Visible = !Convert.ToBoolean(hdn.Value);
                    }
                    else
                    {
                        btnApprove.Visible = true;
                    }
                }
            }
        }

        protected void rptMemberMagazineList_DataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal ltrState = (Literal)e.Item.FindControl("ltrState");
                Literal ltrYear = ((Literal)e.Item.FindControl("ltrYear"));
                Literal ltrYear1 = ((Literal)e.Item.FindControl("ltrYear1"));
                // The bound texts are date-time strings. Removing the midnight time part leaves
                // the date, so "31.12.2099 00:00:00" becomes "31.12.2099 ".
                ltrYear.Text  = ltrYear.Text.Replace("00:00:00", "");
                ltrYear1.Text = ltrYear1.Text.Replace("00:00:00", "");

                // The row is labelled active when the first date lies after the current moment,
                // and passive otherwise. An empty date leaves the state text untouched.
                if (!String.IsNullOrEmpty(ltrYear.Text))
                {
                    if (Convert.ToDateTime(ltrYear.Text) > DateTime.Now)
                    {
                        ltrState.Text = "Aktif";
                    }
                    else
                    {
                        ltrState.Text = "Pasif";
                    }
                }

            }
        }

        protected void rptList_DataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal ltrYear = ((Literal)e.Item.FindControl("ltrYear"));
                Literal ltrYear1 = ((Literal)e.Item.FindControl("ltrYear1"));
                // Uses the same time-part trimming as the magazine list, without a state column.
                ltrYear.Text  = ltrYear.Text.Replace("00:00:00", "");
                ltrYear1.Text = ltrYear1.Text.Replace("00:00:00", "");

            }
        }

        private void LoadControl()
        {
            // Days are zero-padded to two digits to match the "dd" pattern that btnSave_Click
            // parses. The placeholder with value -1 is inserted at index 0 afterwards.
            for (int i = 1; i <= 31; i++)
            {
                if (i < 10)
                {
                    ddlDay.Items.Add("0" + i);
                }
                else
                {
                    ddlDay.Items.Add(i.ToString());
                }
            }
            ddlDay.Items.Insert(0, new ListItem("Gün", "-1"));
            for (int i = 1; i <= 12; i++)
            {
                if (i < 10)
                {
                    ddlMonth.Items.Add("0" + i);
                }
                else
                {
                    ddlMonth.Items.Add(i.ToString());
                }
            }
            ddlMonth.Items.Insert(0, new ListItem("Ay", "-1"));

            // The array size equals the loop's item count. For a current year Y, the loop runs
            // from Y-9 down to 1910, which is Y-1918 years, so the list ends nine years before now
            // with the newest year first.
            string[] year = new string[System.DateTime.Now.Year - 1918];
            int j = 0;
            for (int i = System.DateTime.Now.Year - 9; i >= 1910; i--)
            {
                 year[j] = i.ToString();
                j++;
            }
            // Years pass through a DataTable with identical text and value columns so the shared
            // FillControl helper can bind them.
            DataTable tablo = new DataTable("YEAR");
            tablo.Columns.Add("TEXT");
            tablo.Columns.Add("VALUE");
            for (int i = 0; i < year.Length; i++)
            {
                DataRow satir = tablo.NewRow();
                satir[0] = year[i];
                satir[1] = year[i];
                tablo.Rows.Add(satir);
            }
            fillControl.FillControl(ddlYear, tablo, "TEXT", "VALUE");
            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));

            // Cities get a -1 placeholder, which Validation rejects. The district list starts with
            // only its placeholder until a city is chosen.
            List<CITY> city = DALCity.GetAllList();           
            fillControl.FillControl(ddlCity, city, "NAME", "ID");
            ddlCity.Items.Insert(0, new ListItem("Seçiniz", "-1"));

            ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
        }


        protected void btnUserGroup_Click(object sender, EventArgs e)
        {
            // Reloads the branch list from the data layer.
            FillDrp(DALBranche.GetAllList(),drpBranchGroup, "ID", "NAME");
        }

        protected void btnMembershipList_Click(object sender, EventArgs e)
        {
            FillMembership();
        }

        protected void btnImageList_Click(object sender, EventArgs e)
        {
            LoadImages();
        }

        protected void rptImagelist_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            // CommandArgument carries the member id of the clicked picture row. Both commands load
            // that member, change its picture fields and save it through DALMember.Update.
            switch (e.CommandName)
            {
                case "DeleteMe":
                    {
                        MEMBER member1 = DALMember.Get(Convert.ToInt32(e.CommandArgument));
                        // Deleting clears the picture reference and resets approval, so a later
                        // picture starts out unapproved.
                        member1.PICTUREID = null;
                        member1.ISPICTUREAPPROVED = false;
                        DALMember.Update(member1);
                        MessageAdd(MessageType.Success, "Seçtiğiniz Resim Silindi");
                    } break;
                case "ApproveMe":

                    {
                        MEMBER member1 = DALMember.Get(Convert.ToInt32(e.CommandArgument));
                        member1.ISPICTUREAPPROVED = true;
                        DALMember.Update(member1);
                        MessageAdd(MessageType.Success, "Seçtiğiniz Resim Onaylandı");
                    } break;
                default:
                    break;
            }
            // The image list is reloaded after any command, including unknown ones.
            LoadImages();
        }

        protected void rptMemberMagazineList_OnItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "delete")
            {
                SYS_MEMBERMAGAZINE delete = DALMemberMagazine.Get(MEMBERID);
                // Rows are removed by member and by the date carried in CommandArgument, and then
                // the lists are rebound.
                DALMemberMagazine.DeleteByDate(MEMBERID, Convert.ToDateTime(e.CommandArgument));
                FillMembership();
                MessageAdd(MessageType.Success, "Üyelik silindi.");
            }
        }

        protected void rptList_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {

            if (e.CommandName == "delete")
            {
                // CommandArgument is the membership id, and the current MEMBERID is passed with
                // it.
                DALMembership.Delete(Convert.ToInt32(e.CommandArgument), MEMBERID);
                FillMembership();
                MessageAdd(MessageType.Success, "Üyelik silindi.");
            }

        }

        private void FillMembership()
        {
            if (MEMBERID > 0)
            {

                // When the member has a magazine year equal to the current year, the
                // trMagazineMembership row is hidden in the repeater's existing Item rows.
                // Alternating rows are not touched.
                if (DALMagazine.GetYearsByUserID(MEMBERID).Contains(DateTime.Now.Year))
                {
                    foreach (RepeaterItem repeaterItem in rptMemberMagazineList.Items)
                    {
                        if (repeaterItem.ItemType == ListItemType.Item)
                        {
                            HtmlTableRow htmlTableRow = (repeaterItem.FindControl("trMagazineMembership") as HtmlTableRow);
                            htmlTableRow.Visible = false;
                        }
                    }
                }

                // Both lists are rebound from the data layer, so they reflect any deletions or
                // additions made just before the call.
                rptList.DataSource = DALMembership.GetByMemberID(MEMBERID);
                rptList.DataBind();

                SYS_MEMBERMAGAZINE members = DALMemberMagazine.GetByYearAndMember(MEMBERID, DateTime.Now);
                List<SYS_MEMBERMAGAZINE> memberMagazines = DALMemberMagazine.GetAllMemberMagazineDistinct(MEMBERID);
                rptMemberMagazineList.DataSource = memberMagazines;
                rptMemberMagazineList.DataBind();
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Validation stops at the first failing check and has already shown its message.
            if (Validation())
            {
                // A new activation code is created on every save but stored only for a new member
                // or a password change.
                Guid activationcode = Guid.NewGuid();
                MEMBER member = MEMBERID > 0 ? DALMember.Get(MEMBERID) : new MEMBER();

                // The birth date is set only when day, month and year are all chosen; otherwise
                // the stored value is kept.
                if (Convert.ToInt32(ddlDay.SelectedValue) != -1 && Convert.ToInt32(ddlMonth.SelectedValue) != -1 && Convert.ToInt32(ddlYear.SelectedValue) != -1)
                {
                    // An impossible day for the month, such as 31.02, shows an error and saves nothing.
                    DateTime birthDate;
                    // Zero-padded selections such as "05", "03" and "1980" form "05.03.1980",
                    // which the invariant-culture exact parse accepts.
                    if (!DateTime.TryParseExact(string.Format("{0}.{1}.{2}", ddlDay.SelectedValue, ddlMonth.SelectedValue, ddlYear.SelectedValue), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthDate))
                    {
                        MessageAdd(MessageType.Warning, "Doğum tarihi giriniz.!");
                        return;
                    }
                    member.BIRTHDATE = birthDate;
                }
                if (MEMBERID == 0)
                {
                    // New members get LOGINLOCATION 1.
                    member.LOGINLOCATION = 1;
                }

                // Validation has already rejected the -1 placeholder, so a real district id is
                // stored here.
                member.CITYDISTRICTID = Convert.ToInt32(ddlCityDistrict.SelectedValue);              
                member.EMAIL = MailReplace(txtMail.Text);
                member.GENDER = Convert.ToInt32(rblGender.SelectedValue);
                member.LOGINNAME = txtLoginName.Text;
                member.COMPANYNAME = txtCompanyName.Text;

                // A phone is written only when both parts are filled; a half-filled phone keeps
                // the stored value.
                if (!string.IsNullOrEmpty(radMobilePre.Text) && !string.IsNullOrEmpty(radMobilefirst.Text))
                    member.MOBILE = string.Format("{0}-{1}", radMobilePre.Text, radMobilefirst.Text);

                member.NAME = txtName.Text;
                member.ISNEWPASS = chkPass.Checked;
                member.ISDEMO = chkDemo.Checked;

                // Index 0 of the branch list is treated as no branch and stores null.
                if (drpBranchGroup.SelectedIndex > 0)
                    member.BRANCHID = Convert.ToInt32(drpBranchGroup.SelectedItem.Value);
                else
                    member.BRANCHID = null;

                // Matching non-empty passwords replace the stored one with the Functions.MD5
                // result. A mismatch only adds a warning, and the save continues with the old
                // password. Two empty boxes change nothing. For new members, Validation has
                // already required a matching pair.
                if (!string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtConfirmPassword.Text) && txtConfirmPassword.Text == txtPassword.Text)
                {
                    member.PASSWORD = Functions.MD5(txtPassword.Text);
                }
                else
                {
                    if (txtPassword.Text != txtConfirmPassword.Text)
                    {
                        MessageAdd(MessageType.Warning, "Şifre ve şifre tekrarı aynı olmalıdır.");
                    }
                }

                if (!string.IsNullOrEmpty(radTelephonePre.Text) && !string.IsNullOrEmpty(radTelephone.Text))
                    member.TELEPHONE = string.Format("{0}-{1}", radTelephonePre.Text, radTelephone.Text);

                member.SURNAME            = txtSurname.Text;
                // A new member or a new password gets a new activation code and has e-mail
                // activation reset to false.
                if (MEMBERID == 0 || (!string.IsNullOrEmpty(txtPassword.Text) && txtConfirmPassword.Text == txtPassword.Text))
                {
                    member.ACTIVATIONCODE     = activationcode;
                    member.EMAILACTIVATED     = false;
                }
                if (MEMBERID == 0)
                {
                    member.MEMBERDATE         = DateTime.Now;
                    member.LASTLOGINDATE      = DateTime.Now;
                    member.ISPICTUREAPPROVED  = false;
                }
                member.ISACTIVE = chkAktive.Checked;


                // Update returns the record's id. It becomes MEMBERID, so the protocol step and
                // later postbacks use the saved member.
                MEMBERID = DALMember.Update(member);


                // Checking protocol on a member not yet flagged adds a magazine row priced 0.00
                // that runs to 31.12.2099, sets ISPROTOCOL and saves the member again. A member
                // who is already flagged gets no second row.
                if (chkProtocol.Checked && !(member.ISPROTOCOL.HasValue && member.ISPROTOCOL.Value))
                {
                    SYS_MEMBERMAGAZINE mm = new SYS_MEMBERMAGAZINE();
                    mm.MEMBERID = member.ID;
                    mm.STARTDATE = DateTime.Now;
                    mm.ENDDATE = Convert.ToDateTime("31.12.2099");
                    mm.PRICE = 0.00M;
                    mm.YEAR = DateTime.Now.Year;
                    member.ISPROTOCOL = true;
                    DALMember.Update(member);
                    DALMemberMagazine.Update(mm);
                }
                else if (!chkProtocol.Checked)
                {
                    // Unchecking protocol removes the member's magazine rows priced 0.00, which is
                    // how the protocol row created above is identified, and then clears the flag.
                    if (member.ISPROTOCOL.HasValue && member.ISPROTOCOL.Value)
                    {
                        DALMemberMagazine.DeleteByPrice(MEMBERID, 0.00M);
                        member.ISPROTOCOL = false;
                        DALMember.Update(member);
                    }
                }



                // The mail goes out when a matching password pair was entered, which covers every
                // new member and any password change.
                if (MEMBERID > 0 && !string.IsNullOrEmpty(txtConfirmPassword.Text) && !string.IsNullOrEmpty(txtPassword.Text) && txtConfirmPassword.Text == txtPassword.Text)
                {
                    // The Activationcode template supplies the body and sender. Its #...#
                    // placeholders are filled with the form values, the new activation code, the
                    // systemUrl parameter and today's date.
                    PARAMETER par = DALParameter.Get("systemUrl");
                    string systemUrl = par.VALUE;
                    string body = DALMail.getBody("Activationcode");
                    string from = DALMail.getFrom("Activationcode");

                    body = body.Replace("#NAME#", txtName.Text + " " + txtSurname.Text);
                    body = body.Replace("#EMAIL#",          txtMail.Text);
                    body = body.Replace("#LOGINNAME#",      txtLoginName.Text);
                    body = body.Replace("#ACTIVATIONCODE#", activationcode.ToString());
                    body = body.Replace("#VALUE#",          systemUrl);
                    body = body.Replace("#DATE#",           DateTime.Now.ToString("dd.MM.yyyy"));
                    // The mail record is handed to DALMail.sendMail with ISSENT false and
                    // ERRORCOUNT 0.
                    DALMail.sendMail(new MAILQUEUE()
                    {
                        BCC = "",
                        BODY = body,
                        CC = "",
                        ERRORCOUNT = 0,
                        FROM = from,
                        ISSENT = false,
                        LASTERRORMESSAGE = "",
                        MAILCODE = "Activationcode",
                        SENDDATE = DateTime.Now,
                        SENTDATE = DateTime.Now,
                        SUBJECT = "Aktivasyon Bigileri",
                        TO = txtMail.Text
                    });
                    MessageAdd(MessageType.Success, "Aktivasyon maili üye mail adresine gönderilmiştir.");
                    // Running SetRadTabs again shows all tabs now that a new member has an id.
                    SetRadTabs();
                }
                else
                {
                    MessageAdd(MessageType.Success, "Üye bilgileri kaydedilmiştir.");
                }
            }
        }

        private void ControlClear()
        {
            // Resets the text boxes to empty and the lists to their index 0 entries.
            txtMail.Text       = "";
            txtLoginName.Text  = "";
            txtCompanyName.Text = "";
            txtName.Text = "";
            txtPassword.Text   = "";
            txtConfirmPassword.Text = "";
            txtSurname.Text    = "";
            rblGender.SelectedIndex = 0;
            ddlCityDistrict.SelectedIndex = 0;
            ddlDay.SelectedIndex= 0;
            ddlMonth.SelectedIndex = 0;
            ddlYear.SelectedIndex = 0;

        }

        protected void drpMagazineYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public bool Validation2()
        {

            // Unlike Validation, every check here runs, and each failure adds its own message.
            bool valid = true;

          
            if (txtStartDate.SelectedDate == null || txtEndDate.SelectedDate == null)
            {
                MessageAdd(MessageType.Error, "Lütfen tarih seçiniz.");
                valid = false;
            }
            else if (String.IsNullOrEmpty(txtMagazinePrice.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen fiyat giriniz.");
                valid = false;
            }

            List<SYS_MEMBERMAGAZINE> memberMagazines = DALMemberMagazine.GetAllMemberMagazineDistinct(MEMBERID);


            if (memberMagazines.Count > 0)
            {
                // A new period conflicts with an existing one when its start falls inside it, its
                // end falls inside it, or it encloses it. For example, a new 01.06–30.06 against
                // an existing 01.01–31.12 hits the first case. Each conflicting period adds one
                // warning.
                foreach (SYS_MEMBERMAGAZINE memberMagazine in memberMagazines)
                {
                    if (txtStartDate.SelectedDate >= memberMagazine.STARTDATE && txtStartDate.SelectedDate <= memberMagazine.ENDDATE)
                    {
                        MessageAdd(MessageType.Warning, "Bu aralıkta devam eden üyelik bulunmaktadır.");
                        valid = false;
                    }
                    else if (txtEndDate.SelectedDate <= memberMagazine.ENDDATE && txtEndDate.SelectedDate >= memberMagazine.STARTDATE)
                    {
                        MessageAdd(MessageType.Warning, "Bu aralıkta devam eden üyelik bulunmaktadır.");
                        valid = false;
                    }
                    else if (txtStartDate.SelectedDate <= memberMagazine.STARTDATE && txtEndDate.SelectedDate >= memberMagazine.ENDDATE)
                    {
                        MessageAdd(MessageType.Warning, "Bu aralıkta devam eden üyelik bulunmaktadır.");
                        valid = false;
                    }                      
                 
                }
            }

            // If either picker is empty, comparisons with the null date are false, so only the
            // date-required message appears.
            if (txtEndDate.SelectedDate < txtStartDate.SelectedDate)
            {
                MessageAdd(MessageType.Warning, "Bitiş tarihi başlangıçtan küçük olamaz.");
                valid = false;
            }

            return valid;
        }

        protected void btnMembershipStatus_Click(object sender, EventArgs e)
        {
            if (Validation2())
            {
                List<int?> distinctMagazineYearsByUserId = DALMagazine.GetYearsByUserID(base.MEMBER.ID);
                // The new period takes its YEAR from the end date, so a period that ends in a
                // later year is filed under that year.
                DALMemberMagazine.Update(new SYS_MEMBERMAGAZINE()
                {
                    MEMBERID = MEMBERID,
                    PRICE = Convert.ToDecimal(txtMagazinePrice.Text),
                    STARTDATE = txtStartDate.SelectedDate,
                    ENDDATE = txtEndDate.SelectedDate,
                    YEAR = Convert.ToDateTime(txtEndDate.SelectedDate).Year
                });
                // Rebinding shows the new row in the lists.
                FillMembership();
                MessageAdd(MessageType.Success, "Üyelik eklendi.");
            }
        }
        

        private bool Validation()
        {
            // Checks run in form order, and the first failure returns false with a single warning.
            bool valid = true;

            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen isminizi giriniz.!");
                return valid = false;
            }

            if (string.IsNullOrEmpty(txtSurname.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen soyisminizi giriniz.!");
                return valid = false;
            }

            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen Kullanıcı Adı giriniz.!");
                return valid = false;
            }

            // When editing, the member's own id is passed so the login-name check ignores the
            // record being edited. For a new member, null is passed.
            int? Id = null;
            if (MEMBERID > 0)
            {
                Id = MEMBERID;
            }
            if (DALMember.LoginNameControl(txtLoginName.Text, Id) > 0)
            {
                MessageAdd(MessageType.Warning, "Lütfen başka bir kullanıcı adı giriniz");
                return valid = false;
            }

            if (string.IsNullOrEmpty(txtCompanyName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen Firma Adı giriniz.!");
                return valid = false;
            }

            if (string.IsNullOrEmpty(txtMail.Text))
            {
                MessageAdd(MessageType.Warning, "E-mailinizi giriniz.!");
                return valid = false;
            }
            else
            {
                // The local part must be either quoted, or start and end with a letter or digit
                // and contain no consecutive dots. The domain must be either a bracketed IPv4
                // address or dotted labels ending in a top-level name of 2 to 6 letters.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtMail.Text, "^(?(\"\")(\"\".+?\"\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$"))
                {
                    MessageAdd(MessageType.Warning, "Lütfen geçerli e-mail giriniz!");
                    return valid = false;
                }
            }

            int? memberId = null;
            if (MEMBERID > 0)
            {
                memberId = MEMBERID;
            }
            // The current record is excluded here in the same way as for the login name.
            if (DALMember.MailControl(txtMail.Text, memberId) > 0)
            {
                MessageAdd(MessageType.Warning, "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz");
                return valid = false;
            }

            if (rblGender.SelectedItem == null)
            {
                MessageAdd(MessageType.Warning, "Lütfen cinsiyet seçiniz.!");
                return valid = false;
            }

            // -1 is the placeholder value inserted by LoadControl, so it means no city or district
            // was chosen.
            if (Convert.ToInt32(ddlCity.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Warning, "Lütfen il seçiniz.!");
                return valid = false;
            }

            if (Convert.ToInt32(ddlCityDistrict.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Warning, "Lütfen ilçe seçiniz.!");
                return valid = false;
            }

            // Passwords are required only for a new member; when editing, empty boxes keep the
            // stored password.
            if (MEMBERID == 0)
            {
                if (string.IsNullOrEmpty(txtPassword.Text))
                {
                    MessageAdd(MessageType.Warning, "Lütfen şifre giriniz");
                    return valid = false;
                }
                if (string.IsNullOrEmpty(txtConfirmPassword.Text))
                {
                    MessageAdd(MessageType.Warning, "Lütfen şifre tekrarı giriniz");
                    return valid = false;
                }
                if (txtPassword.Text != txtConfirmPassword.Text)
                {
                    MessageAdd(MessageType.Warning, "Şifre ve şifre tekrarı aynı olmalıdır.");
                    return valid = false;
                }
            }

            return valid;
        }

    }
}
