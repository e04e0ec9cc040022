// Stand-in for ePayment.cc5payment, the banks' CC5 (EST) virtual POS client library that the
// Akbank, Garanti, IsBankasi and BankAsya adapters use. It has only the members those adapters use:
// processorder() posts the request fields as CC5 API XML (form field DATA) to `host` and fills the
// result fields from the CC5Response reply.
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ePayment
{
    public class cc5payment
    {
        // Request fields, set by the caller before processorder().
        public string host, name, password, clientid, oid, cardnumber, expmonth, expyear, cv2, subtotal, currency, chargetype, taksit;
        public string userid, email, ip, phone, baddr1, baddr2, bcity, bstate, bzip, saddr1, saddr2, scity, sstate, szip;
        // 0 sends the request in production mode ("P"), anything else in test mode ("T").
        public int orderresult;

        // Result fields, filled from the reply by processorder().
        public string appr, procreturncode, errmsg, transid, code;

        /// <summary>
        /// Sends the request; returns "1" when a reply came back and "0" when the host could not be reached.
        /// </summary>
        public string processorder()
        {
            XElement request = new XElement("CC5Request",
                new XElement("Name", name), new XElement("Password", password), new XElement("ClientId", clientid),
                new XElement("Mode", orderresult == 0 ? "P" : "T"), new XElement("OrderId", oid), new XElement("Type", chargetype),
                new XElement("UserId", userid), new XElement("Email", email), new XElement("IPAddress", ip),
                new XElement("Number", cardnumber), new XElement("Expires", expmonth + "/" + expyear), new XElement("Cvv2Val", cv2),
                new XElement("Total", subtotal), new XElement("Currency", currency), new XElement("Taksit", taksit),
                new XElement("BillTo", new XElement("Street1", baddr1), new XElement("Street2", baddr2), new XElement("City", bcity),
                    new XElement("StateProv", bstate), new XElement("PostalCode", bzip), new XElement("TelVoice", phone)),
                new XElement("ShipTo", new XElement("Street1", saddr1), new XElement("Street2", saddr2), new XElement("City", scity),
                    new XElement("StateProv", sstate), new XElement("PostalCode", szip)));
            string reply;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    reply = client.UploadString(host, "DATA=" + Uri.EscapeDataString(request.ToString(SaveOptions.DisableFormatting)));
                }
            }
            catch (WebException)
            {
                return "0";
            }
            XElement response = XDocument.Parse(reply).Root;
            appr = (string)response.Element("Response");
            procreturncode = (string)response.Element("ProcReturnCode");
            errmsg = (string)response.Element("ErrMsg");
            transid = (string)response.Element("TransId");
            code = (string)response.Element("AuthCode");
            return "1";
        }
    }
}
