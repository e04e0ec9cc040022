// Stand-in for the banks' virtual POS gateways (the billing service the POS adapters talk to).
// One HTTP endpoint on 127.0.0.1 reads CC5 API XML (form field DATA), Garanti GVPS XML (form field
// data, not URL-encoded), Posnet XML (form field xmldata) and Bank Asya ePaymentMsg XML (in the GET
// url), and answers each in its own reply format. It declines every payment; only a test in the
// same process can switch approval on (Gateway.Approve), no setting, argument or file can.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BankGateway
{
    public class Gateway
    {
        /// <summary>
        /// False: every payment is declined. Only code running in the same process sets it.
        /// </summary>
        public static bool Approve;

        /// <summary>
        /// The text the gateway sends with a declined payment.
        /// </summary>
        public const string DeclineText = "İşlem reddedildi";

        /// <summary>
        /// The last request read, for a test in the same process to look at.
        /// </summary>
        public static XElement LastRequest;

        private static int sequence;
        private HttpListener listener;

        /// <summary>
        /// Runs the gateway on the port given as the first argument (default 8081) until stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8081;
            new Gateway().Start(port);
            Console.WriteLine("BankGateway listening on http://127.0.0.1:{0}/ (declines every payment)", port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening on http://127.0.0.1:port/ and serves requests on a background thread.
        /// </summary>
        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        // Answers one request with the protocol's reply, or 400 with the error text when the
        // request cannot be read.
        private static void Handle(HttpListenerContext context)
        {
            string reply;
            try
            {
                LastRequest = ReadRequest(context.Request);
                reply = Answer(LastRequest).ToString(SaveOptions.DisableFormatting);
                // Bank Asya's action type and merchant id are logged with the request's name.
                Console.WriteLine("{0} {1}: {2} {3}answered", context.Request.HttpMethod, context.Request.Url.AbsolutePath, LastRequest.Name,
                    string.Concat(LastRequest.Descendants().Attributes().Where(a => a.Name == "ActionType" || a.Name == "MerchantId").Select(a => a + " ")));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 400;
                reply = e.Message;
            }
            byte[] body = new UTF8Encoding(false).GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        // The request XML is the value after the first "=" of the GET query or of the POST body.
        // It is URL-decoded unless it is already raw XML (Garanti posts it so).
        private static XElement ReadRequest(HttpListenerRequest request)
        {
            string text;
            if (request.HttpMethod == "GET")
                text = request.RawUrl.Substring(request.RawUrl.IndexOf('?') + 1);
            else
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
            text = text.Substring(text.IndexOf('=') + 1);
            if (!text.StartsWith("<"))
                text = Uri.UnescapeDataString(text);
            return XDocument.Parse(text).Root;
        }

        // Builds the reply in the request's protocol: approved when Approve is on, otherwise declined.
        private static XElement Answer(XElement request)
        {
            string id = Interlocked.Increment(ref sequence).ToString("D6");
            switch (request.Name.LocalName)
            {
                case "CC5Request":
                    return Cc5(request, id);
                case "GVPSRequest":
                    return new XElement("GVPSResponse", new XElement("Mode", (string)request.Element("Mode")),
                        new XElement("Order", new XElement("OrderID", (string)request.Element("Order").Element("OrderID")), new XElement("GroupID")),
                        new XElement("Transaction",
                            new XElement("Response", new XElement("Source", "HOST"), new XElement("Code", Approve ? "00" : "05"),
                                new XElement("ReasonCode", Approve ? "00" : "05"), new XElement("Message", Approve ? "Approved" : "Declined"),
                                new XElement("ErrorMsg", Approve ? "" : DeclineText), new XElement("SysErrMsg")),
                            new XElement("RetrefNum", id), new XElement("AuthCode", Approve ? id : ""), new XElement("ProvDate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"))));
                case "posnetRequest":
                    return new XElement("posnetResponse", new XElement("approved", Approve ? "1" : "0"),
                        new XElement("respCode", Approve ? "" : "0005"), new XElement("respText", Approve ? "" : DeclineText),
                        new XElement("hostlogkey", Approve ? "HL" + id : ""), new XElement("authCode", Approve ? id : ""));
                case "ePaymentMsg":
                    // The adapter reads HostResponse's attributes by position: AuthCode first, ResultCode fourth, the text fifth.
                    return new XElement("ePaymentMsg", new XAttribute("VersionInfo", "2.0"), new XAttribute("TT", "Response"),
                        new XAttribute("RM", "Direct"), new XAttribute("CT", "Money"),
                        new XElement("Operation", new XAttribute("ActionType", (string)request.Element("Operation").Attribute("ActionType")),
                            new XElement("OpData", new XElement("ActionInfo", new XElement("HostResponse",
                                new XAttribute("AuthCode", Approve ? id : ""), new XAttribute("ReferenceNumber", id),
                                new XAttribute("TrnxID", (string)request.Descendants("TrnxCommon").Attributes("TrnxID").FirstOrDefault()),
                                new XAttribute("ResultCode", Approve ? "0000" : "0005"), new XAttribute("ResultText", Approve ? "" : DeclineText))))));
                default:
                    throw new InvalidDataException("Unknown request " + request.Name);
            }
        }

        // A CC5 sale or pre-authorisation without card number, expiry or CV2 gets an Error reply;
        // any other request is approved or declined.
        private static XElement Cc5(XElement request, string id)
        {
            string type = (string)request.Element("Type");
            string expires = (string)request.Element("Expires");
            bool error = (type == "Auth" || type == "PreAuth") && (string.IsNullOrEmpty((string)request.Element("Number"))
                || string.IsNullOrEmpty((string)request.Element("Cvv2Val")) || expires.StartsWith("/") || expires.EndsWith("/"));
            string appr = error ? "Error" : Approve ? "Approved" : "Declined";
            return new XElement("CC5Response", new XElement("OrderId", (string)request.Element("OrderId")),
                new XElement("GroupId"), new XElement("Response", appr), new XElement("AuthCode", appr == "Approved" ? id : ""),
                new XElement("HostRefNum", id), new XElement("ProcReturnCode", error ? "99" : Approve ? "00" : "05"),
                new XElement("TransId", "TR" + id), new XElement("ErrMsg", error ? "Kart bilgileri eksik" : Approve ? "" : DeclineText));
        }
    }
}
