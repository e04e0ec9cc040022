// Stand-in for _PosnetDotNetModule.C_Posnet, Yapı Kredi's Posnet .NET client module that the
// YapiKredi adapter uses. It has only the members that adapter uses: each Do*Tran posts a
// posnetRequest XML (form field xmldata) to the SetURL url and keeps the posnetResponse reply
// for the Get* methods.
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace _PosnetDotNetModule
{
    public class C_Posnet
    {
        private string url, mid, tid;
        private string approved, authCode, hostlogkey, respText;

        public bool SetURL(string url) { this.url = url; return true; }
        public bool SetMid(string mid) { this.mid = mid; return true; }
        public bool SetTid(string tid) { this.tid = tid; return true; }

        /// <summary>
        /// Sale. The last two arguments are sent empty by the adapter and are not put into the request.
        /// </summary>
        public bool DoSaleTran(string ccno, string expdate, string cvc, string orderid, string amount, string currencycode, string installment, string extra1, string extra2)
        {
            return Send(new XElement("sale", Card(ccno, expdate, cvc, orderid, amount, currencycode, installment)));
        }

        /// <summary>
        /// Pre-authorisation, with the same arguments as the sale.
        /// </summary>
        public bool DoAuthTran(string ccno, string expdate, string cvc, string orderid, string amount, string currencycode, string installment, string extra1, string extra2)
        {
            return Send(new XElement("auth", Card(ccno, expdate, cvc, orderid, amount, currencycode, installment)));
        }

        /// <summary>
        /// Reversal of an earlier transaction, named by its host log key and auth code.
        /// </summary>
        public bool DoAuthReverseTran(string hostlogkey, string authcode)
        {
            return Send(new XElement("reverse", new XElement("hostLogKey", hostlogkey), new XElement("authCode", authcode)));
        }

        /// <summary>
        /// Capture of an earlier pre-authorisation. The last two arguments are not put into the request.
        /// </summary>
        public bool DoCaptTran(string hostlogkey, string authcode, string amount, string currencycode, string installment, string extra1, string extra2)
        {
            return Send(new XElement("capt", new XElement("hostLogKey", hostlogkey), new XElement("authCode", authcode),
                new XElement("amount", amount), new XElement("currencyCode", currencycode), new XElement("installment", installment)));
        }

        public string GetApprovedCode() { return approved; }
        public string GetAuthcode() { return authCode; }
        public string GetHostlogkey() { return hostlogkey; }
        public string GetResponseText() { return respText; }

        private static object[] Card(string ccno, string expdate, string cvc, string orderid, string amount, string currencycode, string installment)
        {
            return new object[] { new XElement("ccno", ccno), new XElement("expDate", expdate), new XElement("cvc", cvc),
                new XElement("orderID", orderid), new XElement("amount", amount), new XElement("currencyCode", currencycode),
                new XElement("installment", installment) };
        }

        // Posts the transaction and keeps the reply's fields; an unreachable host gives approved "0"
        // with the connection error as the response text.
        private bool Send(XElement transaction)
        {
            XElement request = new XElement("posnetRequest", new XElement("mid", mid), new XElement("tid", tid), transaction);
            string reply;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    reply = client.UploadString(url, "xmldata=" + Uri.EscapeDataString(request.ToString(SaveOptions.DisableFormatting)));
                }
            }
            catch (WebException e)
            {
                approved = "0";
                respText = e.Message;
                return false;
            }
            XElement response = XDocument.Parse(reply).Root;
            approved = (string)response.Element("approved");
            authCode = (string)response.Element("authCode");
            hostlogkey = (string)response.Element("hostlogkey");
            respText = (string)response.Element("respText");
            return true;
        }
    }
}
