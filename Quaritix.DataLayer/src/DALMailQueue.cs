/*
 * Builds mail messages from stored templates and records them in the MAILQUEUE set of the ctx
 * object context inherited from DALBase. Each template method fetches a MAIL by code and replaces
 * #...# placeholders in its BODY. It then fills the remaining queue fields with fixed defaults:
 * not sent, zero errors, empty CC and error text, and both dates set to now. PasswordReset,
 * ContactUs and ContactUsReply hand the item to DALMail.sendMail. SetMailQueue and the
 * order-status path go through SendMail here, which adds the row to ctx and saves it. Get, Update
 * and Delete work on queue rows by ID.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Net;

namespace Quaritix.DataLayer
{
    public class DALMailQueue : DALBase
    {

        /// <summary>
        /// Returns the queue row with this ID, or null when none matches, as FirstOrDefault gives.
        /// </summary>
        public static MAILQUEUE Get(int ID)
        {
            var source = (from p in ctx.MAILQUEUE where p.ID == ID select p).FirstOrDefault();
            return source;
        }

        public static int Update(MAILQUEUE item)
        {

            // Loading the row first puts it under ctx tracking. ApplyCurrentValues needs that
            // tracked entity with the same key to copy item's scalar values onto.
            var source = (from p in ctx.MAILQUEUE where p.ID == item.ID select p).FirstOrDefault();
            if (source != null)
            {
                ctx.MAILQUEUE.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                // When no row has item.ID, item itself is attached as a new object and inserted on
                // save.
                ctx.MAILQUEUE.AddObject(item);
                ctx.SaveChanges();
            }
            // Read after SaveChanges, so for an inserted row this is whatever key item holds once
            // the save has finished.
            return item.ID;
        }

        public static void Delete(int ID)
        {
            // Loads the row so the context tracks it, then marks it for deletion and saves.
            var source = (from p in ctx.MAILQUEUE where p.ID == ID select p).FirstOrDefault();
            ctx.MAILQUEUE.DeleteObject(source);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Fills the PasswordReset template. #VALUE# takes the systemUrl parameter's value and
        /// #ACTIVATIONCODE# takes the code as given. #DATE# takes the current day in dd.MM.yyyy
        /// form.
        /// </summary>
        public static void GetMailforMailQueuePasswordReset(string USERNAME, string SURNAME, string ACTIVATIONCODE, string to)

        {
            //get Mail
            MAIL mail = DALMail.getAllMail("PasswordReset");
            PARAMETER parameter = DALParameter.Get("systemUrl");

            MAILQUEUE mailqueue = new MAILQUEUE();
            string mailBodyText = mail.BODY;
            mailBodyText = mailBodyText.Replace("#VALUE#", parameter.VALUE);
            mailBodyText = mailBodyText.Replace("#ACTIVATIONCODE#", ACTIVATIONCODE);
            // Name and surname are joined with one space and HTML-encoded, so characters such as <
            // or & appear as text instead of markup. The URL and activation code are inserted
            // without encoding.
            mailBodyText = mailBodyText.Replace("#USERNAME#", WebUtility.HtmlEncode(USERNAME + " " + SURNAME));
            mailBodyText = mailBodyText.Replace("#DATE#", System.DateTime.Now.ToString("dd.MM.yyyy"));
            mailqueue.BODY = mailBodyText;
            mailqueue.FROM = mail.FROM;
            mailqueue.ISSENT = false;
            mailqueue.ERRORCOUNT = 0;
            mailqueue.CC = "";
            mailqueue.BCC = "";
            mailqueue.LASTERRORMESSAGE = "";
            mailqueue.MAILCODE = "PasswordReset";
            mailqueue.SENDDATE = System.DateTime.Now;
            mailqueue.SENTDATE = System.DateTime.Now;
            mailqueue.SUBJECT = "Şifre Sıfırlama";
            // With a null or empty to, the built message is dropped and nothing is passed to
            // DALMail.sendMail.
            if (!string.IsNullOrEmpty(to))
            {
                mailqueue.TO = to;
                DALMail.sendMail(mailqueue);
            }
        }


        /// <summary>
        /// Sends a submitted form to the address held in the ForAdminMail parameter. Every form
        /// field is HTML-encoded before it is substituted. #PERSON# and #FULLNAME# both receive
        /// PERSON, and #DESCRIPTION# takes SUGGESTION.
        /// </summary>
        public static void GetMailforMailQueueContactUs(SYS_FORM forms)
        {
            //get Mail

            MAIL mail = DALMail.getAllMail("ContactUs");
            PARAMETER parameterAdmin = DALParameter.Get("ForAdminMail");
            string toAdmin = "";
            // If the parameter is missing, toAdmin stays empty, and the check further down then
            // skips sending.
            if (parameterAdmin != null)
            {
                toAdmin = parameterAdmin.VALUE;
            }
            PARAMETER parameter = DALParameter.Get("systemUrl");

            MAILQUEUE mailqueue = new MAILQUEUE();
            string mailBodyText = mail.BODY;
            mailBodyText = mailBodyText.Replace("#FIRMNAME#", WebUtility.HtmlEncode(forms.FIRMNAME));
            mailBodyText = mailBodyText.Replace("#PERSON#", WebUtility.HtmlEncode(forms.PERSON));
            mailBodyText = mailBodyText.Replace("#ADDRESS#", WebUtility.HtmlEncode(forms.ADDRESS));
            mailBodyText = mailBodyText.Replace("#PHONE#", WebUtility.HtmlEncode(forms.PHONE));
            mailBodyText = mailBodyText.Replace("#FAX#", WebUtility.HtmlEncode(forms.FAX));
            mailBodyText = mailBodyText.Replace("#EMAIL#", WebUtility.HtmlEncode(forms.EMAIL));
            mailBodyText = mailBodyText.Replace("#DESCRIPTION#", WebUtility.HtmlEncode(forms.SUGGESTION));
            mailBodyText = mailBodyText.Replace("#FULLNAME#", WebUtility.HtmlEncode(forms.PERSON));
            mailBodyText = mailBodyText.Replace("#DATE#", System.DateTime.Now.ToString("dd.MM.yyyy"));
            mailqueue.BODY = mailBodyText;
            mailqueue.FROM = mail.FROM;
            mailqueue.ISSENT = false;
            mailqueue.ERRORCOUNT = 0;
            mailqueue.CC = "";
            mailqueue.BCC = "";
            mailqueue.LASTERRORMESSAGE = "";
            mailqueue.MAILCODE = "ContactUs";
            mailqueue.SENDDATE = System.DateTime.Now;
            mailqueue.SENTDATE = System.DateTime.Now;
            // FORMTYPE 1 selects the first subject literal; every other value, including 0,
            // selects the second.
            if (forms.FORMTYPE == 1)
                mailqueue.SUBJECT = "Öneri Formu";
            else
                mailqueue.SUBJECT = "Soru-Cevap Formu";

            if (!string.IsNullOrEmpty(toAdmin))
            {
                mailqueue.TO = toAdmin;
                DALMail.sendMail(mailqueue);
            }
        }

        /// <summary>
        /// Sends a form reply to both the admin address and the original sender. fullname and
        /// description are HTML-encoded, while descriptionReply is inserted as given.
        /// </summary>
        public static void GetMailforMailQueueContactUsReply(string email, string description, string descriptionReply, string fullname, int formType)
        {
            //get Mail

            MAIL mail = DALMail.getAllMail("ContactUsReply");
            string toAdmin = "";
            PARAMETER parameterAdmin = DALParameter.Get("ForAdminMail");
            if (parameterAdmin != null)
            {
                toAdmin = parameterAdmin.VALUE;
            }
            // Recipients are joined with a semicolon. With ForAdminMail set to A and email B, TO
            // becomes "A;B"; without the parameter, TO is just B.
            if (string.IsNullOrEmpty(toAdmin))
            {
                toAdmin = email;
            }
            else
            {
                toAdmin = toAdmin + ";" + email;
            }
            PARAMETER parameter = DALParameter.Get("systemUrl");

            MAILQUEUE mailqueue = new MAILQUEUE();
            string mailBodyText = mail.BODY;
            mailBodyText = mailBodyText.Replace("#FULLNAME#", WebUtility.HtmlEncode(fullname));
            mailBodyText = mailBodyText.Replace("#DESCRIPTION#", WebUtility.HtmlEncode(description));
            mailBodyText = mailBodyText.Replace("#DESCRIPTIONREPLY#", descriptionReply);
            mailBodyText = mailBodyText.Replace("#DATE#", System.DateTime.Now.ToString("dd.MM.yyyy"));
            mailqueue.BODY = mailBodyText;
            mailqueue.FROM = mail.FROM;
            mailqueue.ISSENT = false;
            mailqueue.ERRORCOUNT = 0;
            mailqueue.CC = "";
            mailqueue.BCC = "";
            mailqueue.LASTERRORMESSAGE = "";
            mailqueue.MAILCODE = "ContactUsReply";
            mailqueue.SENDDATE = System.DateTime.Now;
            mailqueue.SENTDATE = System.DateTime.Now;
            // formType 1 picks the first reply subject; any other value picks the second.
            if (formType == 1)
                mailqueue.SUBJECT = "Öneri Formu Cevap";
            else
                mailqueue.SUBJECT = "Soru-Cevap Formu Cevap";

            // Since email is always appended, toAdmin can only be empty here when both the
            // parameter and email are empty.
            if (!string.IsNullOrEmpty(toAdmin))
            {
                mailqueue.TO = toAdmin;
                DALMail.sendMail(mailqueue);
            }
        }
        /// <summary>
        /// Mail body'si bilinen durumlarda kullanılacak metot
        /// </summary>
        public static void SetMailQueue(string mailBody, string from, string mailCode, string subject, string To)
        {
            // No template lookup or placeholder replacement happens here. The body is stored as
            // passed, BCC and CC are empty, and the item goes to SendMail, so it lands in this
            // context's MAILQUEUE, not in DALMail.sendMail.
            MAILQUEUE mqa = new MAILQUEUE();
            mqa.BCC = "";
            mqa.BODY = mailBody;
            mqa.CC = "";
            mqa.ERRORCOUNT = 0;
            mqa.FROM = from;
            mqa.ISSENT = false;
            mqa.LASTERRORMESSAGE = "";
            mqa.MAILCODE = mailCode;
            mqa.SENDDATE = System.DateTime.Now;
            mqa.SENTDATE = System.DateTime.Now;
            mqa.SUBJECT = subject;
            mqa.TO = To;
            SendMail(mqa);
        }

        /// <summary>
        /// Fills the OrderStatusWithAdmin template, fetched with DALMail.GetByCode instead of
        /// getAllMail. Order and customer values are inserted as given, with no HTML encoding. The
        /// subject is a fixed prefix followed by ORDERSTATUS; for example, a status "Shipped" ends
        /// the subject with "-Shipped".
        /// </summary>
        public static void GetMailforMailQueueOrderStatusForAdmin(string FULLNAME, string MAIL, string PHONE, string MOBILE, string RECEIVER, string ADRES, string COUNTRY, string CITY, string DISTRICT, string SIPARISDETAYI, string ARATOPLAM, string KDV, string KARGO, string GENELTOPLAM, string ODEMESEKLI, string SIPARISKODU, string ORDERSTATUS, string CARGOFIRM, string CARGOCODE, string To, string Bcc)
        {
            //get Mail

            MAIL mail = DALMail.GetByCode("OrderStatusWithAdmin");
            string mailBodyText = String.Empty;
            string FROM=string.Empty;
            FROM=mail.FROM;
            mailBodyText = mail.BODY;
            mailBodyText = mailBodyText.Replace("#FULLNAME#", FULLNAME);
            mailBodyText = mailBodyText.Replace("#MAIL#", MAIL);
            mailBodyText = mailBodyText.Replace("#PHONE#", PHONE);
            mailBodyText = mailBodyText.Replace("#MOBILE#", MOBILE);
            mailBodyText = mailBodyText.Replace("#RECEIVER#", RECEIVER);
            mailBodyText = mailBodyText.Replace("#ADRES#", ADRES);
            mailBodyText = mailBodyText.Replace("#COUNTRY#", COUNTRY);
            mailBodyText = mailBodyText.Replace("#CITY#", CITY);
            mailBodyText = mailBodyText.Replace("#DISTRICT#", DISTRICT);
            mailBodyText = mailBodyText.Replace("#SIPARISDETAYI#", SIPARISDETAYI);
            mailBodyText = mailBodyText.Replace("#ARATOPLAM#", ARATOPLAM);
            mailBodyText = mailBodyText.Replace("#KDV#", KDV);
            mailBodyText = mailBodyText.Replace("#KARGO#", KARGO);
            mailBodyText = mailBodyText.Replace("#GENELTOPLAM#", GENELTOPLAM);
            mailBodyText = mailBodyText.Replace("#ODEMESEKLI#", ODEMESEKLI);
            mailBodyText = mailBodyText.Replace("#SIPARISKODU#", SIPARISKODU);
            mailBodyText = mailBodyText.Replace("#ORDERSTATUS#", ORDERSTATUS);
            mailBodyText = mailBodyText.Replace("#CARGOCODE#", CARGOCODE);
            mailBodyText = mailBodyText.Replace("#CARGOFIRM", CARGOFIRM);
            // The mail code matches the template code, so the queued row records which template
            // produced it.
            InsertMailQueue(mailBodyText, FROM, "OrderStatusWithAdmin", "Sipariş Bilgileri-" + ORDERSTATUS, To, Bcc);
            
        }

        /// <summary>
        /// Uses the same defaults as SetMailQueue but also carries a BCC value. A null Bcc is
        /// stored as an empty string, so this path never writes null to BCC.
        /// </summary>
        private static  void InsertMailQueue(string mailBody, string from, string mailCode, string subject, string To,string Bcc)
        {
            MAILQUEUE mqa = new MAILQUEUE();

            if (Bcc == null)
            {
                mqa.BCC = "";
            }
            else
            {
                mqa.BCC = Bcc;
            }
            mqa.BODY = mailBody;
            mqa.CC = "";
            mqa.ERRORCOUNT = 0;
            mqa.FROM = from;
            mqa.ISSENT = false;
            mqa.LASTERRORMESSAGE = "";
            mqa.MAILCODE = mailCode;
            mqa.SENDDATE = System.DateTime.Now;
            mqa.SENTDATE = System.DateTime.Now;
            mqa.SUBJECT = subject;
            mqa.TO = To; //To
            SendMail(mqa);
        }

        /// <summary>
        /// Adds mqa to the shared ctx and saves at once. SaveChanges also commits any other pending
        /// changes held in that same context. This method only stores the row; ISSENT stays as the
        /// caller set it.
        /// </summary>
        public static void SendMail(MAILQUEUE mqa)
        {
            ctx.MAILQUEUE.AddObject(mqa);
            ctx.SaveChanges();
        }

    }
}
