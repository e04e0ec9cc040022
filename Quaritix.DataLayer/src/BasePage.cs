/*
 * Serves as the base for the site's Web Forms pages. It keeps the signed-in admin user and member
 * in session state, and it caches lookup lists such as parameters, categories, magazines and
 * online members in application state, each loaded on first read. The ISSECURITYSITE, ISADMINSITE
 * and ISLOGOUT flags must be set before OnPreInit runs, because OnPreInit and then OnInit read
 * them to send visitors without a login to the login pages. OnInit also records member page
 * visits, expires members who are idle or marked inactive, and applies the www and http/https
 * rules when IsSSL is on. OnError writes unhandled exceptions to the error log.
 */
using System.Linq;
using System;
using System.Web;
using System.Runtime.InteropServices;
using System.Data.Entity.Core.Metadata.Edm;
using Microsoft.SqlServer.Server;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Configuration;

namespace Quaritix.DataLayer
{
    public class BasePage : System.Web.UI.Page
    {
        #region Properties

        /// <summary>
        /// These backing fields belong to the page instance, so every request starts with false or
        /// 0 until the derived page assigns them.
        /// </summary>
        private bool ISADMINSITEvalue;
        private bool ISSECURITYSITEvalue;
        private int USERIDvalue;
        private bool ISLOGOUTvalue;
        public bool ISADMINSITE
        {
            get { return ISADMINSITEvalue; }
            set { ISADMINSITEvalue = value; }
        }
        public bool ISSECURITYSITE
        {
            get { return ISSECURITYSITEvalue; }
            set { ISSECURITYSITEvalue = value; }
        }
        public int USERID
        {
            get { return USERIDvalue; }
            set { USERIDvalue = value; }
        }
        public bool ISLOGOUT
        {
            get { return ISLOGOUTvalue; }
            set { ISLOGOUTvalue = value; }
        }
        /// <summary>
        /// When nothing is stored, the getter creates and stores an empty User, so reads never
        /// yield null. Assigning null just clears the entry, so the next read gives a fresh User.
        /// The login checks treat ID 0 as not signed in.
        /// </summary>
        public User USER
        {
            get
            {
                if ((Session["#USER#"] == null))
                {
                    Session["#USER#"] = new User();
                }
                return Session["#USER#"] as User;
            }
            set
            {
                Session["#USER#"] = value;
            }
        }
        /// <summary>
        /// Uses the same lazy pattern as USER under its own session key, so the admin login and the
        /// member login are tracked separately within one session.
        /// </summary>
        public User MEMBER
        {
            get
            {
                if ((Session["#MEMBER#"] == null))
                {
                    Session["#MEMBER#"] = new User();
                }
                return Session["#MEMBER#"] as User;
            }
            set
            {
                Session["#MEMBER#"] = value;
            }
        }

        /// <summary>
        /// Computed once per session. The first read looks up a DALMemberMagazine record for
        /// MEMBER.ID and the current date and caches 1 if one exists, otherwise 0. Later reads
        /// return the cached number until the setter assigns a new value, and assigning null makes
        /// the next read repeat the lookup.
        /// </summary>
        public int? CANSEEMAGAZINE
        {
            get
            {
                if ((Session["#CANSEEMAGAZINE#"] == null))
                {
                    var member = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);
                    if (member != null)
                        Session["#CANSEEMAGAZINE#"] = 1;
                    else
                        Session["#CANSEEMAGAZINE#"] = 0;
                }
                return Convert.ToInt32(Session["#CANSEEMAGAZINE#"]);
            }
            set
            {
                Session["#CANSEEMAGAZINE#"] = value;
            }
        }

        /// <summary>
        /// One list shared by every session, loaded from DALParameter.GetAll on first read.
        /// Assigning null forces a reload on the next access.
        /// </summary>
        public List<PARAMETER> PARAMETERS
        {
            get
            {
                if (Application["#PARAMETER#"] == null)
                {
                    Application["#PARAMETER#"] = DALParameter.GetAll();
                }
                return Application["#PARAMETER#"] as List<PARAMETER>;
            }
            set { Application["#PARAMETER#"] = value; }
        }

        /// <summary>
        /// Lives in application state, so all users' requests see and change the same instance. It
        /// starts empty.
        /// </summary>
        public List<VW_DEMOREQUEST> printData
        {
            get
            {
                if (Application["#printData#"] == null)
                {
                    Application["#printData#"] = new List<VW_DEMOREQUEST>();
                }
                return Application["#printData#"] as List<VW_DEMOREQUEST>;
            }
            set { Application["#printData#"] = value; }
        }

        /// <summary>
        /// Register of signed-in members shared across all sessions. OnInit finds entries here by
        /// member ID and session ID to decide whether a session has expired.
        /// </summary>
        public List<OnlineMemberList> ONLINEMEMBERLIST
        {
            get
            {
                if ((Application["#OnlineMemberList#"] == null))
                {
                    Application["#OnlineMemberList#"] = new List<OnlineMemberList>();
                }
                return Application["#OnlineMemberList#"] as List<OnlineMemberList>;
            }
            set
            {
                Application["#OnlineMemberList#"] = value;
            }
        }

        /// <summary>
        /// Matches the code case-insensitively by upper-casing both sides, so "abc" finds an entry
        /// coded "ABC". The first match's VALUE is returned, and an unknown code gives an empty
        /// string rather than null.
        /// </summary>
        public string GetParameterByCode(string code)
        {
            var val = string.Empty;
            var prm = PARAMETERS.Where(p => p.CODE.ToUpper() == code.ToUpper()).FirstOrDefault();
            if (prm != null)
                val = prm.VALUE;
            return val;
        }

        #endregion

        public List<int> MEMBERROOTCATEGORY
        {
            get
            {
                if (Session["MEMBERROOTCATEGORY"] == null)
                {
                    Session["MEMBERROOTCATEGORY"] = new List<int>();
                }

                return Session["MEMBERROOTCATEGORY"] as List<int>;
            }
            set
            {
                Session["MEMBERROOTCATEGORY"] = value;
            }
        }

        /// <summary>
        /// The four read-only lists below are each loaded through their DAL call on the first read
        /// by any user. After that they are served from application state until that entry is
        /// removed.
        /// </summary>
        public List<CATEGORY> CATEGORIES
        {
            get
            {
                if (Application["#CATEGORIES#"] == null)
                {
                    Application["#CATEGORIES#"] = DALCategory.GetAllActiveWithAdo();
                }

                return Application["#CATEGORIES#"] as List<CATEGORY>;
            }
        }

        public List<MagazineResult> MagazineResults
        {
            get
            {
                if (Application["#MagazineResults#"] == null)
                {
                    Application["#MagazineResults#"] = DALMagazineArticle.GetMagazineResultsWithAdo();
                }

                return Application["#MagazineResults#"] as List<MagazineResult>;
            }
        }
        public List<MAGAZINE> MAGAZINEs
        {
            get
            {
                if (Application["#MAGAZINEs#"] == null)
                {
                    Application["#MAGAZINEs#"] = DALMagazine.GetAllMagazine();
                }

                return Application["#MAGAZINEs#"] as List<MAGAZINE>;
            }
        }

        public List<int> DISTINCTMAGAZINEYEARs
        {
            get
            {
                if (Application["#DISTINCTMAGAZINEYEARs#"] == null)
                {
                    Application["#DISTINCTMAGAZINEYEARs#"] = DALMagazine.GetDistinctYear();
                }

                return Application["#DISTINCTMAGAZINEYEARs#"] as List<int>;
            }
        }

        /// <summary>
        /// The first block repeats the OnPreInit gate. The visit is logged before the idle check,
        /// so a request that ends in a logout redirect is still recorded.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (ISSECURITYSITE)
            {
                if (ISADMINSITE)
                {
                    if (USER.ID == 0 || !USER.ISADMIN)
                    {
                        Response.Redirect("/Admin/Login.aspx?ReturnURL=" + Request.RawUrl);
                    }
                }
                else
                {
                    if (MEMBER.ID == 0)
                    {
                        Response.Redirect("/Login.aspx?ReturnURL=" + Request.RawUrl);
                    }
                }
            }

            if (!ISADMINSITE)
            {
                // Each request by a signed-in member on the public site writes a FOLLOWMEMBERS
                // row. It holds the client host, the app-relative page path, the full URL and,
                // when the browser sent one, the referrer.
                if (MEMBER != null && MEMBER.ID > 0)
                {
                    FOLLOWMEMBERS member = new FOLLOWMEMBERS();
                    member.MEMBERID = MEMBER.ID;
                    member.IPADRESS = HttpContext.Current.Request.ServerVariables["REMOTE_HOST"];
                    member.PAGETITLE = this.Page.Request.AppRelativeCurrentExecutionFilePath.ToString();
                    member.PROCESSDATE = DateTime.Now;
                    if (Request.UrlReferrer != null) 
                        member.RAWURL = Request.UrlReferrer.ToString();
                    member.URL = Request.Url.ToString();
                    DALFollowUsers.Update(member);
                }
            }

            // Pages that set ISLOGOUT skip this check. A signed-in member must have an
            // ONLINEMEMBERLIST entry for this exact session, and without one the request goes to
            // /Logout.aspx.
            if (!ISLOGOUT)
            {
                if ((MEMBER.ID != 0))
                {
                    var currentMember = ONLINEMEMBERLIST.Where(p => p.MEMBERID == MEMBER.ID && p.SessionId.Equals(Session.SessionID)).FirstOrDefault();
                    if (currentMember != null)
                    {
                        // With LastActivity at 10:00, a request at 10:31 compares 10:00 <= 10:01
                        // and is logged out. A request at 10:29 passes and refreshes the
                        // timestamp.
                        if (currentMember.LastActivity <= DateTime.Now.AddMinutes(-30))
                        {
                            Response.Redirect("/Logout.aspx");
                        }
                        else
                        {
                            // The database row can end the session early: ACTIVE set to false
                            // forces a logout. A NULL ACTIVE, or no row at all, counts as active
                            // and just refreshes LastActivity.
                            var member = DALOnlineMember.GetOnlineMemberByMemberIdAndSessionId(MEMBER.ID, Session.SessionID);
                            if(member.Tables.Count > 0 && member.Tables[0].Rows.Count > 0)
                            {
                                var row = member.Tables[0].Rows[0];
                                if (row["ACTIVE"] != DBNull.Value && !Convert.ToBoolean(row["ACTIVE"]))
                                {
                                    Response.Redirect("/Logout.aspx");
                                }
                                else
                                {
                                    currentMember.LastActivity = DateTime.Now;
                                }
                            }
                            else
                            {
                                currentMember.LastActivity = DateTime.Now;
                            }
                        }
                    }
                    else
                    {
                        Response.Redirect("/Logout.aspx");
                    }
                }
            }

            // These rules run only when the IsSSL setting is exactly "True". Any other value,
            // including a missing key, skips them.
            string isSSL = ConfigurationManager.AppSettings["IsSSL"];
            if (isSSL == "True")
            {
                string redirectUrl = string.Empty;
                if (!Request.Url.ToString().Contains("www."))
                {
                    redirectUrl = Request.Url.ToString().Replace(Request.Url.Scheme + "://", Request.Url.Scheme + "://www.");
                    Response.Redirect(redirectUrl);
                }

                // Order.aspx URLs without ReturnUrl= are moved to https, and every other https URL
                // is moved back to http. All of these tests are case-sensitive substring checks on
                // the full URL.
                if (Request.Url.ToString().Contains("Order.aspx")
                        && !Request.Url.ToString().Contains("ReturnUrl="))
                {
                    if (!Request.Url.ToString().Contains("https:"))
                    {
                        redirectUrl = Request.Url.ToString().Replace("http:", "https:");
                        Response.Redirect(redirectUrl);
                    }
                }
                else
                {
                    if (Request.Url.ToString().Contains("https:"))
                    {
                        redirectUrl = Request.Url.ToString().Replace("https:", "http:");
                        Response.Redirect(redirectUrl);
                    }
                }
            }


            // Here ISADMINSITE alone requires ISADMIN, even when ISSECURITYSITE is false, and the
            // redirect targets are app-relative ~ paths.
            if (ISADMINSITE && !this.USER.ISADMIN)
            {
                Response.Redirect(string.Format("~/Admin/Login.aspx?ReturnUrl={0}", Request.RawUrl), true);
            }

            if (ISSECURITYSITE && this.MEMBER.ID == 0)
            {
                Response.Redirect(string.Format("~/Login.aspx?ReturnUrl={0}", Request.RawUrl), true);
            }

            // Reached only when no redirect above has ended the response, since Response.Redirect
            // ends it by default.
            base.OnInit(e);

        }
        /// <summary>
        /// PreInit is the first page event, so the flags must come from the derived page's
        /// constructor or field initializers. The raw requested URL is passed along as ReturnURL.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            if (ISSECURITYSITE)
            {
                if (ISADMINSITE)
                {
                    if (USER.ID == 0 || !USER.ISADMIN)
                    {
                        Response.Redirect("/Admin/Login.aspx?ReturnURL=" + Request.RawUrl);
                    }
                }
                else
                {
                    if (MEMBER.ID == 0)
                    {
                        Response.Redirect("/Login.aspx?ReturnURL=" + Request.RawUrl);
                    }
                }
            }
            base.OnPreInit(e);
        }

        /// <summary>
        /// MessageAdd sends these names to the client through ToString, so renaming a member
        /// changes the text the script receives. The unnumbered members run from 4 (Warning) to 18
        /// (Attention).
        /// </summary>
        public enum MessageType
        {
            Info = 1,
            Error = 2,
            Success = 3,
            // Further names the pages pass; each has its own value so ToString() gives the name.
            Warning, ERROR, Critical, Layer, basari, uyari, OK, Validation, Information, success, Succeed, SUCCESS, Ok, Fail, Attention
        }

        public string MSGSuccess
        {
            get
            {
                return "İşleminiz başarıyla tamamlandı";
            }
        }

        public string MSGError
        {
            get
            {
                return "İşlem esnasında hata oluştu.<br> Lütfen daha sonra tekrar deneyiniz";
            }
        }

        /// <summary>
        /// Works only during an async postback, and it needs a ScriptManager on the page. On a
        /// first load or a full postback nothing is shown.
        /// </summary>
        public void MessageAdd(MessageType msgType, string msg)
        {
            if (ScriptManager.GetCurrent(this.Page).IsInAsyncPostBack)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "ShowMessage", "ShowMessage('" + msgType.ToString() + "','" + Server.HtmlEncode(msg) + "')", true);
            }
        }

        public void FillDrp(object data, DropDownList drp, string valueField, string textField)
        {
            FillDrp(data, drp, valueField, textField, true);
        }

        /// <summary>
        /// The "Seçiniz" item with value "0" is inserted after DataBind, because binding rebuilds
        /// the item list and would drop an item added earlier.
        /// </summary>
        public void FillDrp(object data, DropDownList drp, string valueField, string textField, bool addSelect)
        {
            drp.Items.Clear();
            drp.DataTextField = textField;
            drp.DataValueField = valueField;
            drp.DataSource = data;
            drp.DataBind();

            if (addSelect)
            {
                drp.Items.Insert(0, new ListItem("Seçiniz", "0"));
            }
        }

        /// <summary>
        /// Converts with Convert.ToDecimal and keeps two decimals, so 1234.5 gives "1234.50" and
        /// null gives "0.00". The decimal separator follows the current culture.
        /// </summary>
        public string ShowMoney(object money)
        {
            return Convert.ToDecimal(money).ToString("#0.00");
        }

        public void RunClientScript(string script)
        {
            // A fresh GUID key makes every call register its own block instead of sharing a key
            // with an earlier call.
            ScriptManager.RegisterClientScriptBlock(this, typeof(Page), Guid.NewGuid().ToString(), script, true);
        }

        /// <summary>
        /// Logs the last unhandled exception: the request URL goes into ERROR, the full exception
        /// text into MESSAGE, and DONE starts as false.
        /// </summary>
        protected override void OnError(EventArgs e)
        {
            SYS_ERRORLOG eItem = new SYS_ERRORLOG();
            Exception err = Server.GetLastError();

            System.Text.StringBuilder detail = new System.Text.StringBuilder();

            if (err is System.Data.Entity.Core.UpdateException)
            {
                DALBase.ResetContext();
            }

            detail.Append("URL: " + HttpContext.Current.Request.RawUrl + "\n");

            // LOGINNAME is "NAME - host" for a signed-in admin user and only the client host
            // otherwise. USER cannot be null here, because its getter creates one.
            if (this.USER != null && this.USER.ID > 0)
            {
                eItem.LOGINNAME = String.Format("{0} - {1}", this.USER.NAME, HttpContext.Current.Request.ServerVariables["REMOTE_HOST"]);
            }
            else
            {
                eItem.LOGINNAME = HttpContext.Current.Request.ServerVariables["REMOTE_HOST"];
            }

            eItem.DATE = DateTime.Now;
            eItem.DONE = false;
            eItem.ERROR = detail.ToString();
            eItem.MESSAGE = err.ToString();
            DALErrorLog.Update(eItem);

            base.OnError(e);
        }
    }
}
