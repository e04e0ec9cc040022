/*
 * Lets a signed-in member tick paid root categories, shows their summed price, charges a card and
 * then grants the purchased categories. The running total, the order number and the authorization
 * code live in ViewState, so they survive postbacks between selecting items and pressing buy. A
 * purchase runs Validation, GetTotal, BankInfo, one membership per ticked category, SendOrder,
 * SendMail and a redirect, in that order. An ID in the query string pre-ticks the matching root
 * category on first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using Quaritix.DataLayer;
using System.Text;


namespace Quaritix
{
    public partial class BuyContent : BasePage
    {


        /// <summary>
        /// Static, so one value is shared by every request in the process; BankInfo writes it on a
        /// failed charge and btnBuy_Click reads it right after.
        /// </summary>
        public static string bankErrorMessage = "";
        /// <summary>
        /// Created lazily on first read and kept in ViewState; BankInfo replaces it before each
        /// charge, and the membership DESCRIPTION and SendOrder then read that replaced value.
        /// </summary>
        protected string OrderCode
        {
            get
            {
                if (ViewState["OrderCode"] == null)
                {
                    ViewState["OrderCode"] = GetUniqueOrderNumber();
                }
                return ViewState["OrderCode"].ToString();
            }
            set
            {
                ViewState["OrderCode"] = value;
            }
        }
        /// <summary>
        /// Empty until a successful charge stores the bank's preAuthCode here; SendOrder copies it
        /// into AUTHID.
        /// </summary>
        protected string AuthCode
        {
            get
            {
                if (ViewState["AuthCode"] == null)
                {
                    ViewState["AuthCode"] = string.Empty;
                }
                return ViewState["AuthCode"].ToString();
            }
            set
            {
                ViewState["AuthCode"] = value;
            }
        }
        /// <summary>
        /// Written only by GetTotal and read back as the charge amount and the order total, so
        /// GetTotal must run before either is used.
        /// </summary>
        protected decimal TotalPrice
        {
            get
            {
                if (ViewState["TotalPrice"] == null)
                    ViewState["TotalPrice"] = 0.00m;

                return Convert.ToDecimal(ViewState["TotalPrice"]);
            }
            set
            {
                ViewState["TotalPrice"] = value;
            }
        }


        /// <summary>
        /// The flag is assigned before base.OnInit so BasePage's initialization already sees it
        /// set.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the repeater is restored from ViewState, so ticked boxes keep their
            // state without rebinding.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage()
        {
            // Each item's chkItem carries a recID attribute; every method below reads it as the
            // category ID.
            rptList.DataSource = DALCategory.GetAllRootNotFree(true);
            rptList.DataBind();

            // Picks up any box already ticked by rptList_ItemDataBound during the bind above.
            GetTotal();
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                lblInfo.Text = "Bu kategoriyi görüntülemek için satın almanız gerekmektedir.";
                lblInfo.Visible = true;
            }
        }

        /// <summary>
        /// Maps a query string ID that may be a subcategory to its root and ticks that root's box,
        /// then refreshes the total label before output; for example ID 57 whose root is 12 ticks
        /// the item with recID 12.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (!Page.IsPostBack && !string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // int.Parse throws on a non-numeric ID.
                int categoryID = int.Parse(Request.QueryString["ID"]);
                int? ID = DALCategory.GetRootIDByCategoryID(categoryID);
                CheckBox chk = new CheckBox();

                foreach (RepeaterItem item in rptList.Items)
                {
                    if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
                    {
                        chk = item.FindControl("chkItem") as CheckBox;

                        // When no root is found, ID is null and the comparison is false, so
                        // nothing gets ticked.
                        if (Convert.ToInt32(chk.Attributes["recID"]) == ID)
                        {
                            chk.Checked = true;
                        }
                    }
                }
                GetTotal();
            }
            base.Render(writer);
        }

        /// <summary>
        /// Ticks a box only when the bound row's own ID equals the query string text exactly, so it
        /// covers only an ID that is itself a root; Render handles the subcategory case.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
                {
                    if (DataBinder.Eval(e.Item.DataItem, "ID").ToString() == Request.QueryString["ID"])
                    {
                        CheckBox chk = e.Item.FindControl("chkItem") as CheckBox;
                        chk.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sums PRICE of every ticked category by looking each recID up in the full root list;
        /// First throws when a recID is missing and PRICE.Value throws when a price is null.
        /// Ticking items priced 100 and 250 stores 350 in TotalPrice.
        /// </summary>
        private void GetTotal()
        {
            decimal total = 0;
            int categoryID = 0;
            List<VW_CATEGORY> lst = DALCategory.GetAllRoot(true, 0, int.MaxValue);
            CheckBox chk = new CheckBox();
            foreach (RepeaterItem item in rptList.Items)
            {
                chk = item.FindControl("chkItem") as CheckBox;
                if (chk.Checked)
                {
                    categoryID = Convert.ToInt32(chk.Attributes["recID"]);
                    
                    total = total + lst.Where(p => p.ID == categoryID).First().PRICE.Value;
                }
            }
            TotalPrice = total;
            lblTotal.Text = ShowMoney(total) + " TL";
        }
        /// <summary>
        /// Runs on each checkbox-change postback, keeping the label and TotalPrice in step with the
        /// selection.
        /// </summary>
        protected void chkItem_CheckedChanged(object sender, EventArgs e)
        {
            GetTotal();
        }

        #region Banka

        /// <summary>
        /// Returns true without charging when the checkBankPay setting is false; a missing setting
        /// makes the ToString call throw.
        /// </summary>
        private bool BankInfo()
        {
            
            if (!Convert.ToBoolean(ConfigurationManager.AppSettings["checkBankPay"].ToString()))
            {
                return true;
            }
            else
            {
                //Garanti testi yaparken burasi TRUE yapılacak
                bool isSuccessOperation = false;
                // The card, customer and an empty address are all built from this request's form
                // fields and member session.
                POSEntegration.GarantiPosStructure garanti = new POSEntegration.GarantiPosStructure();
                POSEntegration.CreditCard kredikarti = new POSEntegration.CreditCard();
                kredikarti.CardNumber = txtCardNumber.Text;
                kredikarti.CardType = drpKartTipi.SelectedValue;
                kredikarti.CV2 = txtCCV.Text;
                kredikarti.ExpirationMonth = drpEndDateMonth.SelectedValue;
                kredikarti.ExpirationYear = drpEndDateYear.SelectedValue;
                kredikarti.NameSurname = txtName.Text.ToUpper();

                POSEntegration.Address address = new POSEntegration.Address();

                POSEntegration.Customer cust = new POSEntegration.Customer();
                cust.CustomerId = MEMBER.ID;
                cust.Ip = Request.UserHostAddress.ToString();

                POSEntegration.BankResult result = new POSEntegration.BankResult();

                // A fresh number for every attempt, so a retry after a declined charge is sent
                // with a different order code.
                OrderCode = GetUniqueOrderNumber();                               

                //01 rakamiyla karsilastirma yapilamiyor.
                if (drpEndDateMonth.SelectedValue.Length == 1)
                {
                    // Pads a one-digit month, turning "3" into "03".
                    kredikarti.ExpirationMonth = "0"+drpEndDateMonth.SelectedValue;
                }

                // Charges TotalPrice in a single installment under the current OrderCode.
                result = garanti.PosRegularPayment(kredikarti, cust, address, TotalPrice, 1, OrderCode, "949");

                if (!result.isPaymentAccepted)
                {
                    // The bank message is split on '#': the first part is shown to the user and
                    // the second is logged. "A#B" shows A and logs B; a message without '#' or an
                    // empty one falls back to a generic pair that keeps the raw text for the log.
                    // Parts beyond the second are ignored.
                    string[] errorMessage = new string[2];

                    if (!string.IsNullOrEmpty(result.returnMessage))
                    {
                        errorMessage = result.returnMessage.Split('#');

                        if (errorMessage.Count() <= 1)
                        {

                            errorMessage = new string[2];
                            errorMessage[0] = "İşlem Başarısız";
                            errorMessage[1] = "Bankadan Hata mesajı Boş geldi:" + result.returnMessage;

                        }

                    }
                    else
                    {
                        errorMessage[0] = "İşlem Başarısız";
                        errorMessage[1] = "Bankadan Hata mesajı Boş geldi:" + result.returnMessage;
                    }

                    // Handed to btnBuy_Click through the static field.
                    bankErrorMessage = errorMessage[0];

                    SYS_ERRORLOG errorLog = new SYS_ERRORLOG();

                    if (errorMessage[1] != null)
                        errorLog.MESSAGE = errorMessage[1].ToString();
                    else
                        errorLog.MESSAGE = errorMessage[0].ToString() + "||" + result.returnMessage;

                    errorLog.DATE = System.DateTime.Now;
                    errorLog.DONE = false;
                    errorLog.ERROR = "Banka: Garanti --  Taksit Sayısı :1 --  Fiyat : " + TotalPrice.ToString();
                    // With a signed-in user the log name is their NAME plus the remote host,
                    // otherwise the remote host alone.
                    if (USER != null && USER.ID > 0)
                    {
                        errorLog.LOGINNAME = string.Format("{0} - {1}", USER.NAME, HttpContext.Current.Request.ServerVariables["REMOTE_HOST"]);
                    }
                    else
                    {
                        errorLog.LOGINNAME = HttpContext.Current.Request.ServerVariables["REMOTE_HOST"];
                    }
                    // The failure is persisted before returning false, so declined attempts are
                    // recorded even though no order is written.
                    DALErrorLog.Update(errorLog);
                }
                else
                {
                    MessageAdd(MessageType.uyari, result.returnMessage);
                    isSuccessOperation = true;
                    // Captured so SendOrder can store it with the order.
                    AuthCode = result.preAuthCode;
                }
                return isSuccessOperation;
            }
        }
        #endregion
        /// <summary>
        /// Writes nothing unless a member is signed in. Name and email come from the session
        /// MEMBER, while phone, mobile and district come from the freshly loaded record.
        /// </summary>
        private void SendOrder()
        {
            if (MEMBER != null && MEMBER.ID > 0)
            {
                MEMBER member = DALMember.Get(MEMBER.ID);

                ORDER temp = new ORDER();
                temp.MEMBERID = MEMBER.ID;
                temp.FULLNAME = MEMBER.FULLNAME;
                temp.EMAIL = MEMBER.EMAIL;
                temp.PHONE = member.TELEPHONE;
                temp.MOBILE = member.MOBILE;
                temp.CITIZENSHIPNUMBER = "";
                temp.DELIVERYFULLNAME = "";
                temp.ADDRESS = "";
                CITYDISTRICT result = new CITYDISTRICT();
                if (member.CITYDISTRICTID.HasValue)
                    result = DALCityDistrict.Get(member.CITYDISTRICTID.Value);
                if (result != null)
                {
                    temp.CITYID = result.CITYID;
                }

                temp.CITYDISTRICTID = member.CITYDISTRICTID;
                temp.NOTE = "test";
                temp.AUTHDATE = DateTime.Now;
                temp.AUTHID = AuthCode;
                temp.BANKID = 1;
                temp.BANKINSTALLMENT = 1;
                temp.ORDERDATE = DateTime.Now;
                temp.ORDERKOD = OrderCode;
                temp.SOURCE = "Mevduat Satış İşlemi";
                temp.USERIP = Request.UserHostAddress.ToString();
                temp.TYPEPAYMENTID = (int)PAYMENTTYPE.ONLINE;
                temp.TYPEORDERSTATUSID = (int)TYPEORDERSTATUS.WAITINGFORPREPARE;
                temp.TYPEID = 2;
                temp.TOTALPRICE = TotalPrice;
                // The returned ID is the new order's key; detail lines are written only when it is
                // positive.
                int orderID = DALOrder.Update(temp);

                if (orderID > 0)
                {

                    // Each ticked category becomes one detail line with quantity 1 and tax 0,
                    // priced from the root list just as GetTotal did.
                    List<VW_CATEGORY> lst = DALCategory.GetAllRoot(true, 0, int.MaxValue);
                    CheckBox chk = new CheckBox();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        chk = item.FindControl("chkItem") as CheckBox;
                        if (chk.Checked)
                        {
                            int categoryId = Convert.ToInt32(chk.Attributes["recID"]);

                            ORDERDETAIL tempDet= new ORDERDETAIL();
                            tempDet.ORDERID = orderID;
                            tempDet.PRICE = lst.Where(p => p.ID == categoryId).First().PRICE.Value;
                            tempDet.QUANTITY = 1;
                            tempDet.TAX = 0;
                            tempDet.PRODUCTID = categoryId;
                            tempDet.TYPEID = 2;
                            DALOrderDetails.Update(tempDet);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds an HTML table of the ticked categories and their sum, fills the "order" template
        /// placeholders, queues it to the member, then queues the same body to each admin address.
        /// </summary>
        public void SendMail()
        {

            StringBuilder detayBilgi = new StringBuilder();
            string body = DALMail.getBody("order");
            string from = DALMail.getFrom("order");

            detayBilgi.Append("<table><tr><td width=\"190\">Ürün Adı</td><td width=\"100\">Fiyat</td></tr>");
            // Uses the same non-free list the repeater was bound to.
            List<VW_CATEGORY> lst = DALCategory.GetAllRootNotFree(true);
            CheckBox chk = new CheckBox();
            decimal geneltoplam = 0.00m;
            foreach (RepeaterItem item in rptList.Items)
            {
                chk = item.FindControl("chkItem") as CheckBox;
                if (chk.Checked)
                {
                    int categoryId = Convert.ToInt32(chk.Attributes["recID"]);
                    var temp = lst.Where(p => p.ID == categoryId).First();
                    // A null price counts as 0 here, whereas GetTotal would throw on it.
                    geneltoplam += temp.PRICE.HasValue ? temp.PRICE.Value : 0;
                    detayBilgi.Append("<tr><td width=\"190\">" + temp.NAME + "</td><td width=\"100\">" + (temp.PRICE.HasValue ? temp.PRICE.Value.ToString() : "0") + " TL </td></tr>");
                }
            }
            detayBilgi.Append("</table>");
            body = body.Replace("#FULLNAME#", MEMBER.FULLNAME);
            body = body.Replace("#MAIL#", MEMBER.EMAIL);
            body = body.Replace("#SIPARISDETAYI#", detayBilgi.ToString());
            body = body.Replace("#GENELTOPLAM#", geneltoplam.ToString()+" TL");

            DALMail.sendMail(new MAILQUEUE() { BCC = "", BODY = body, CC = "", ERRORCOUNT = 0, FROM = from, ISSENT = false, LASTERRORMESSAGE = "", MAILCODE = "order", SENDDATE = System.DateTime.Now, SENTDATE = System.DateTime.Now, SUBJECT = "Sipariş Bigileri", TO = MEMBER.EMAIL });

            MAIL mail = DALMail.getAllMail("OrderInfoForAdmin");
            // The parameter holds addresses separated by ';'; empty pieces, such as the one after
            // a trailing semicolon, are skipped below.
            string[] maili = DALParameter.Get("ForAdminMail").VALUE.Split(';');
            for (int i = 0; i < maili.Length; i++)
            {
                if (!string.IsNullOrEmpty(maili[i]))
                {
                    DALMailQueue.SetMailQueue(body, mail.FROM, "OrderInfoForAdmin", "Sipariş Bilgisi", maili[i]);
                }
            }
        }

        /// <summary>
        /// A ten-digit yyMMddHHmm timestamp followed by two random digits from 00 to 98, since
        /// Next's upper bound is exclusive; at 14:05 the number ends in "1405" and then, say, "37".
        /// </summary>
        public string GetUniqueOrderNumber()
        {
            return System.DateTime.Now.ToString("yyMMddHHmm") + new Random().Next(0, 99).ToString("00");
        }

        protected void btnBuy_Click(object sender, EventArgs e)
        {
            //Eğer validation sorunsuzsa
            if (Validation())
            {
                // Recomputes TotalPrice from the current boxes so the amount charged matches what
                // is ticked at click time.
                GetTotal();
                if (BankInfo())
                {
                    CheckBox chk = new CheckBox();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        chk = item.FindControl("chkItem") as CheckBox;
                        // The price is looked up for every row, ticked or not, so a category with
                        // a null price throws here.
                        decimal price = DALCategory.Get(Convert.ToInt32(chk.Attributes["recID"])).PRICE.Value;
                        if (chk.Checked)
                        {

                            //Üye Kategori Ekleniyor
                            DALMembership.Update(new MEMBERSHIP()
                            {
                                MEMBERID = MEMBER.ID,
                                CATEGORYID = Convert.ToInt32(chk.Attributes["recID"]),
                                STARTDATE = System.DateTime.Today,
                                ENDDATE = System.DateTime.Now.AddYears(1),
                                DESCRIPTION = OrderCode,
                                PRICE = price
                            });
                        }
                    }

                    // Runs only after a successful charge, so the order and mails use the
                    // OrderCode and AuthCode set by BankInfo.
                    SendOrder();
                    SendMail();

                    MessageAdd(MessageType.uyari, "Satın alma işleminiz tamamlanmıştır.");
                    // Redirect with a single argument ends the response, so nothing after it runs.
                    Response.Redirect("/OrdersSuccess.aspx");
                }
                else
                {
                    // Shows the first part of the bank message saved by BankInfo.
                    MessageAdd(MessageType.basari, bankErrorMessage);
                }

            }
        }

        /// <summary>
        /// Stops at the first failed check, so each click shows at most one message; "0" in a
        /// dropdown means nothing was chosen.
        /// </summary>
        private bool Validation()
        {
            bool isValid = true;
            string categoryIDs = string.Empty;
            CheckBox chk = new CheckBox();
            foreach (RepeaterItem item in rptList.Items)
            {
                chk = item.FindControl("chkItem") as CheckBox;
                if (chk.Checked)
                {
                    // The joined IDs are only tested for emptiness, meaning at least one box is
                    // ticked.
                    categoryIDs = categoryIDs + chk.Attributes["recID"] + ",";
                }
            }

            if (string.IsNullOrEmpty(categoryIDs))
            {
                MessageAdd(MessageType.basari, "Lüfen satın almak istediğiniz kategorileri seçiniz.");
                return isValid = false;
            }
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.basari, "Lütfen kart üzerindeki ismi giriniz.");
                return isValid = false;
            }
            if (string.IsNullOrEmpty(txtCardNumber.Text))
            {
                MessageAdd(MessageType.basari, "Lütfen kart numaranızı giriniz.");
                return isValid = false;
            }
            if (drpKartTipi.SelectedValue == "0")
            {
                MessageAdd(MessageType.basari, "Lüfen kart tipini seçiniz.");
                return isValid = false;
            }
            if (drpEndDateMonth.SelectedValue == "0" || drpEndDateYear.SelectedValue == "0")
            {
                MessageAdd(MessageType.basari, "Lütfen son kullanma tarihini giriniz.");
                return isValid = false;
            }
            if (string.IsNullOrEmpty(txtCCV.Text))
            {
                MessageAdd(MessageType.basari, "Lütfen cvc2 numarasını giriniz.");
                return isValid = false;
            }

            return isValid;
        }
    }
}
