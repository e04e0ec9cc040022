/*
 * Sells yearly magazine subscriptions by card and records the purchase. On first load the page
 * lists one magazine entry, works out the total and, for a member who already owns the current
 * year, redirects away. Every change to a checkbox recalculates the total and keeps it in view
 * state. The buy button runs a fixed sequence: validate the form, take the card payment, store
 * each selected year for the member, write the order and its detail lines, then queue mails to the
 * member and the admins. OrderCode and AuthCode are set by the payment step and read later by
 * SendOrder, so the payment must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using POSEntegration;
using Quaritix.DataLayer;
using System.Configuration;
using System.Security.Cryptography;

namespace Quaritix
{
    public partial class BuyMagazine : BasePage
    {
        /// <summary>
        /// Holds the first part of the last failed bank response, which btnBuy_Click shows once
        /// BankInfo returns false; being static, it belongs to the class rather than to one page
        /// instance.
        /// </summary>
        public static string bankErrorMessage = "";
        /// <summary>
        /// Created on first read and kept in view state, so the same code survives postbacks until
        /// BankInfo replaces it with a fresh one for each payment attempt.
        /// </summary>
        protected string OrderCode
        {
            get
            {
                if (this.ViewState["OrderCode"] == null)
                {
                    this.ViewState["OrderCode"] = GetUniqueOrderNumber();
                }
                return this.ViewState["OrderCode"].ToString();
            }
            set
            {
                this.ViewState["OrderCode"] = value;
            }
        }

        /// <summary>
        /// Empty until a payment succeeds; BankInfo then stores the bank's pre-auth code here, and
        /// SendOrder writes it into the order.
        /// </summary>
        protected string AuthCode
        {
            get
            {
                if (this.ViewState["AuthCode"] == null)
                {
                    this.ViewState["AuthCode"] = string.Empty;
                }
                return this.ViewState["AuthCode"].ToString();
            }
            set
            {
                this.ViewState["AuthCode"] = value;
            }
        }

        /// <summary>
        /// Set only by GetTotal and kept in view state, so the buy click charges the total from the
        /// last recalculation rather than recomputing it; it is 0 if GetTotal never ran.
        /// </summary>
        protected decimal TotalPrice
        {
            get
            {
                if (this.ViewState["TotalPrice"] == null)
                {
                    this.ViewState["TotalPrice"] = 0.00m;
                }
                return Convert.ToDecimal(this.ViewState["TotalPrice"]);
            }
            set
            {
                this.ViewState["TotalPrice"] = value;
            }
        }
        /// <summary>
        /// The flag is set before base.OnInit is called, so the base initialisation already sees it
        /// as true.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        /// <summary>
        /// Postbacks skip the setup so view state keeps the checkbox choices and the stored total.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage()
        {
            // Take(1) binds a single magazine entry, so the repeater has at most one checkbox.
            rptList.DataSource = DALMagazine.GetAllMagazineDistinct().Take(1);
            rptList.DataBind();
            // Runs before the query-string handling, so owned years are already checked and
            // disabled when the requested year is pre-selected.
            GetTotal();
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // This branch only runs for a logged-in member; anonymous visitors fall through to
                // the purchase prompt.
                if (MEMBER != null && MEMBER.ID > 0)
                {
                    SYS_MEMBERMAGAZINE data;
                    // A non-null result means the member already holds the current year, so buying
                    // is skipped and they are sent back to content.
                    data = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);
                    if (data != null)
                    {
                        string referrer = Request.UrlReferrer != null ? Request.UrlReferrer.ToString() : string.Empty;
                        // Recovers the content the visitor came from: a referrer ending in
                        // ContentID=42 gives "ContentID=42" and then the id "42"; without
                        // ContentID the member goes to the magazine list.
                        int contentIndex = referrer.LastIndexOf("ContentID");
                        referrer = contentIndex >= 0 ? referrer.Substring(contentIndex, referrer.Length - contentIndex) : string.Empty;
                        if (!string.IsNullOrEmpty(referrer))
                        {
                            string id = referrer.Substring((referrer.LastIndexOf('=') + 1), (referrer.Length - referrer.LastIndexOf('=') - 1));
                            if (!string.IsNullOrEmpty(id))
                            {
                                Response.Redirect("MagazineContent.aspx?ID=" + id);
                            }
                            else
                            {
                                Response.Redirect("dergiler");
                            }
                        }
                        else
                        {
                            Response.Redirect("dergiler");
                        }
                    }
                    else if (Request.QueryString["ID"] != DateTime.Now.Year.ToString())
                    {
                        Response.Redirect("BuyMagazine.aspx?ID=" + DateTime.Now.Year);
                    }
                }
                lblInfo.Text = " Bu dergiyi görüntülemek için satın almanız gerekmektedir.";
                lblInfo.Visible = true;
                CheckBox chkItem = new CheckBox();
                // Matches the checkbox whose text equals the requested year, checks it and
                // recalculates, stopping at the first match.
                foreach (RepeaterItem itemT in rptList.Items)
                {
                    chkItem = itemT.FindControl("chkItem") as CheckBox;
                    if (chkItem.Text == Request.QueryString["ID"])
                    {
                        chkItem.Checked = true;
                        GetTotal();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Works in two passes: first it checks and locks the years the member already owns, then
        /// it adds up the prices of boxes that are checked and still enabled. With enabled boxes
        /// for years priced 50 and 30 the total is 80, stored in TotalPrice and shown as
        /// ShowMoney(80) plus " TL". It reads MEMBER.ID, so it expects a logged-in member.
        /// </summary>
        private void GetTotal()
        {
            decimal amount = 0.00m;
            int year = 0;
            List<MAGAZINE> list = DALMagazine.GetAllMagazineDistinct();
            CheckBox chkItem = new CheckBox();
            List<int?> yearList = DALMagazine.GetYearsByUserID(MEMBER.ID);
            foreach (RepeaterItem itemT in rptList.Items)
            {
                chkItem = itemT.FindControl("chkItem") as CheckBox;
                // The checkbox text is parsed as an int year, so a non-numeric text throws here.
                if (yearList.Contains(int.Parse(chkItem.Text)))
                {
                    chkItem.Checked = true;
                    chkItem.Enabled = false;
                }
            }
            foreach (RepeaterItem item in rptList.Items)
            {
                chkItem = item.FindControl("chkItem") as CheckBox;
                // Disabled boxes are already owned and so are left out of the charge.
                if (chkItem.Checked && chkItem.Enabled)
                {
                    year = Convert.ToInt32(chkItem.Attributes["recID"]);
                    // The recID attribute is used as the year key; First throws if no magazine has
                    // that year.
                    amount = amount + list.Where(p => p.YEAR == year).First().PRICE.Value;
                }
            }
            TotalPrice = amount;
            lblTotal.Text = ShowMoney(amount) + " TL";
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Pre-checks the row whose bound ID equals the ID query value, before
                // InitializePage matches on the checkbox text.
                if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
                {
                    if (DataBinder.Eval(e.Item.DataItem, "ID").ToString() == Request.QueryString["ID"])
                    {
                        ((CheckBox)e.Item.FindControl("chkItem")).Checked = true;
                    }
                }
            }
        }

        protected void chkItem_CheckedChanged(object sender, EventArgs e)
        {
            GetTotal();
        }

        /// <summary>
        /// Returns true without contacting the bank when the checkBankPay setting is false, which
        /// lets the rest of the purchase run without a charge; the setting must exist and parse as
        /// a boolean.
        /// </summary>
        private bool BankInfo()
        {
            if (!Convert.ToBoolean(ConfigurationManager.AppSettings["checkBankPay"].ToString()))
            {
                return true;
            }
            else
            {
                bool control = false;
                GarantiPosStructure posStructure = new GarantiPosStructure();
                CreditCard cc = new CreditCard();
                cc.CardNumber = txtCardNumber.Text;
                cc.CardType = drpKartTipi.SelectedValue;
                cc.CV2 = txtCCV.Text;
                cc.ExpirationMonth = drpEndDateMonth.SelectedValue;
                cc.ExpirationYear = drpEndDateYear.SelectedValue;
                cc.NameSurname = txtName.Text.ToUpper();
                Address ad = new Address();
                Customer cust = new Customer();
                cust.CustomerId = MEMBER.ID;
                cust.Ip = Request.UserHostAddress.ToString();
                BankResult br = new BankResult();
                // Each attempt gets a new order code, so a retry after a refusal does not reuse
                // the earlier one.
                OrderCode = GetUniqueOrderNumber();
                // Single-digit months are padded, e.g. "3" becomes "03"; this overwrites the value
                // set a few lines above.
                if (drpEndDateMonth.SelectedValue.Length == 1)
                {
                    cc.ExpirationMonth = "0" + drpEndDateMonth.SelectedValue;
                }
                // Charges TotalPrice in one installment under the current OrderCode.
                br = posStructure.PosRegularPayment(cc, cust, ad, TotalPrice, 1, OrderCode, "949");
                if (!br.isPaymentAccepted)
                {
                    string[] hata = new string[2];
                    if (!string.IsNullOrEmpty(br.returnMessage))
                    {
                        // The bank message is expected as two parts joined by '#': for "X#Y", X is
                        // shown to the user and Y is logged. A message with no '#' or an empty
                        // message falls back to a generic failure text with the raw message
                        // attached.
                        hata = br.returnMessage.Split('#');
                        if (!(hata.Count() > 1))
                        {
                            hata = new string[2];
                            hata[0] = "İşlem Başarısız";
                            hata[1] = "Bankadan Hata mesajı Boş geldi:" + br.returnMessage;
                        }
                    }
                    else
                    {
                        hata[0] = "İşlem Başarısız";
                        hata[1] = "Bankadan Hata mesajı Boş geldi:" + br.returnMessage;
                    }
                    bankErrorMessage = hata[0];
                    SYS_ERRORLOG item = new SYS_ERRORLOG();
                    if (hata[1] != null)
                        item.MESSAGE = hata[1].ToString();
                    else
                        item.MESSAGE = hata[0].ToString() + "||" + br.returnMessage;
                    item.DATE = DateTime.Now;
                    item.DONE = false;
                    item.ERROR = "Banka: Garanti --  Taksit Sayısı :" + "1" + " --  Fiyat : " + TotalPrice.ToString();
                    if (USER != null && USER.ID > 0)
                        item.LOGINNAME = string.Format("{0} - {1}", USER.NAME, System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_HOST"]);
                    else
                        item.LOGINNAME = (System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_HOST"]);
                    // Each refusal is written to the error log with DONE false, together with the
                    // installment count, the price and the caller's host.
                    DALErrorLog.Update(item);
                }
                else
                {
                    MessageAdd(MessageType.Success, br.returnMessage);
                    control = true;
                    // Kept for SendOrder, which runs later in the same click.
                    AuthCode = br.preAuthCode;
                }
                return control;
            }
        }

        /// <summary>
        /// Builds a 12-character code: the current time as yyMMddHHmm followed by a two-digit
        /// random suffix from 00 to 98 (the modulo 99 keeps it in that range). Two codes made in
        /// the same minute differ only in that suffix.
        /// </summary>
        public string GetUniqueOrderNumber()
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            int suffix = (int)(BitConverter.ToUInt32(buffer, 0) % 99);
            return (DateTime.Now.ToString("yyMMddHHmm") + suffix.ToString("00"));
        }

        protected void btnBuy_Click(object sender, EventArgs e)
        {
            // Form checks come first, so the bank is never called with missing card fields.
            if (Validation())
            {
                if (BankInfo())
                {
                    // Goes through every checked box, including boxes that GetTotal checked and
                    // disabled, and adds one membership row per year, valid for one year from now.
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        CheckBox chk = item.FindControl("chkItem") as CheckBox;
                        if (chk.Checked)
                        {
                            decimal price = DALMagazine.GetByYear(Convert.ToInt32(chk.Attributes["recID"])).PRICE.Value;
                            SYS_MEMBERMAGAZINE item2 = new SYS_MEMBERMAGAZINE()
                            {
                                MEMBERID = MEMBER.ID,
                                PRICE = price,
                                YEAR = int.Parse(chk.Text),
                                STARTDATE = DateTime.Now,
                                ENDDATE = DateTime.Now.AddYears(1)
                            };

                            DALMemberMagazine.Update(item2);
                        }
                    }
                    // SendOrder and SendMail run only after the member rows are saved, and the
                    // redirect ends the request once the success message is queued.
                    SendOrder();
                    SendMail();
                    // Resets the session entry under this key after the purchase.
                    Session["#CANSEEMAGAZINE#"] = null;
                    MessageAdd(MessageType.Success, "Satın alma işleminiz tamamlanmıştır.");
                    Response.Redirect("/OrdersSuccess.aspx");
                }
                else
                {
                    // Shows the text that BankInfo stored on refusal.
                    MessageAdd(MessageType.Error, bankErrorMessage);
                }
            }
        }

        /// <summary>
        /// Writes nothing unless a member is logged in. Contact details come from the stored member
        /// record, while name and email come from MEMBER.
        /// </summary>
        private void SendOrder()
        {
            if (MEMBER != null && MEMBER.ID > 0)
            {
                MEMBER mem = DALMember.Get(MEMBER.ID);
                Int32 orderID = DALOrder.Update(new ORDER()
                {
                    MEMBERID = MEMBER.ID,
                    FULLNAME = MEMBER.FULLNAME,
                    EMAIL = MEMBER.EMAIL,
                    PHONE = mem.TELEPHONE,
                    MOBILE = mem.MOBILE,
                    CITIZENSHIPNUMBER = "",
                    DELIVERYFULLNAME = "",
                    ADDRESS = "test",
                    CITYID = 1,
                    CITYDISTRICTID = mem.CITYDISTRICTID,
                    NOTE = "test",
                    AUTHDATE = DateTime.Now,
                    AUTHID = AuthCode,
                    BANKID = 1,
                    BANKINSTALLMENT = 1,
                    ORDERDATE = DateTime.Now,
                    ORDERKOD = OrderCode,
                    SOURCE = "Dergi Satış İşlemi",
                    USERIP = Request.UserHostAddress.ToString(),
                    TYPEPAYMENTID = (int)PAYMENTTYPE.ONLINE,
                    TYPEORDERSTATUSID = (int)TYPEORDERSTATUS.WAITINGFORPREPARE,
                    TYPEID = (int)BUYTYPE.MAGAZINE,
                    TOTALPRICE = TotalPrice
                });

                // Detail lines are written only when the order insert returned a positive id; each
                // checked year becomes one line with the year as the product id and quantity 1.
                if (orderID > 0)
                {
                    List<VW_CATEGORY> roots = DALCategory.GetAllRoot(true, 0, int.MaxValue);
                    CheckBox chk = new CheckBox();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        chk = item.FindControl("chkItem") as CheckBox;
                        if (chk.Checked)
                        {
                            decimal price = DALMagazine.GetByYear(Convert.ToInt32(chk.Attributes["recID"])).PRICE.Value;
                            DALOrderDetails.Update(new ORDERDETAIL()
                            {
                                ORDERID = orderID,
                                PRICE = price,
                                QUANTITY = 1,
                                TAX = 0,
                                PRODUCTID = int.Parse(chk.Text),
                                TYPEID = (int)BUYTYPE.MAGAZINE
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the order mail template by replacing its placeholder tokens, queues it for the
        /// member, then queues the same body to every admin address.
        /// </summary>
        public void SendMail()
        {
            StringBuilder description = new StringBuilder();
            string body = DALMail.getBody("order");
            string mailFrom = DALMail.getFrom("order");
            description.Append("<table><tr><td width=\"190\">Ürün Adı</td><td width=\"100\">Fiyat</td></tr>");
            // The table always names the current year and the full TotalPrice, whichever years
            // were selected.
            description.Append("<tr><td width=\"190\">" + DateTime.Now.Year.ToString() + " Yılı Dergi Üyeliği </td><td width=\"100\">" + TotalPrice.ToString() + " TL </td></tr>");
            description.Append("</table>");
            body = body.Replace("#FULLNAME#", MEMBER.FULLNAME);
            body = body.Replace("#MAIL#", MEMBER.EMAIL);
            body = body.Replace("#SIPARISDETAYI#", description.ToString());
            body = body.Replace("#GENELTOPLAM#", TotalPrice.ToString() + " TL");
            DALMail.sendMail(new MAILQUEUE()
            {
                BCC = "",
                BODY = body,
                CC = "",
                ERRORCOUNT = 0,
                FROM = mailFrom,
                ISSENT = false,
                LASTERRORMESSAGE = "",
                MAILCODE = "order",
                SENDDATE = DateTime.Now,
                SENTDATE = DateTime.Now,
                SUBJECT = "Sipariş Bigileri",
                TO = MEMBER.EMAIL
            });
            string url = DALParameter.GetParameterByCode("systemUrl");
            MAIL mailForAdmin = DALMail.getAllMail("OrderInfoForAdmin");
            // Admin addresses come from one ';'-separated parameter; empty entries are skipped, so
            // "x;;y" queues two mails.
            string[] sendAddress = DALParameter.Get("ForAdminMail").VALUE.Split(';');
            for (int i = 0; i < sendAddress.Length; i++)
            {
                if (!string.IsNullOrEmpty(sendAddress[i]))
                {
                    DALMailQueue.SetMailQueue(body, mailForAdmin.FROM, "OrderInfoForAdmin", "Sipariş Bilgisi", sendAddress[i]);
                }
            }
        }

        /// <summary>
        /// Checks in a fixed order and returns at the first failure, so only one message is shown
        /// per click. Dropdowns count as unset while their value is "0".
        /// </summary>
        private bool Validation()
        {
            bool control = true;
            string roots = string.Empty;
            CheckBox chk = new CheckBox();
            foreach (RepeaterItem item in rptList.Items)
            {
                chk = item.FindControl("chkItem") as CheckBox;
                if (chk.Checked)
                {
                    // The joined recID list is only tested for being empty, meaning at least one
                    // box must be checked.
                    roots += chk.Attributes["recID"] + ",";
                }
            }
            if (string.IsNullOrEmpty(roots))
            {
                MessageAdd(MessageType.Error, "Lüfen satın almak istediğiniz kategorileri seçiniz.");
                return control = false;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen kart üzerindeki ismi giriniz.");
                return control = false;
            }
            else if (string.IsNullOrEmpty(txtCardNumber.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen kart numaranızı giriniz.");
                return control = false;
            }
            else if (drpKartTipi.SelectedValue == "0")
            {
                MessageAdd(MessageType.Error, "Lüfen kart tipini seçiniz.");
                return control = false;
            }
            else if (drpEndDateMonth.SelectedValue == "0" ||
                     drpEndDateYear.SelectedValue == "0")
            {
                MessageAdd(MessageType.Error, "Lütfen son kullanma tarihini giriniz.");
                return control = false;
            }
            else if (string.IsNullOrEmpty(txtCCV.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen cvc2 numarasını giriniz.");
                return control = false;
            }
            else
                return control;
        }
    }
}
