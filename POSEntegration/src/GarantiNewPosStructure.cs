/*
 * Sends card transactions to a Garanti virtual POS as XML: a sale, a pre-authorisation, a void and
 * a post-authorisation capture. Each public method reads the terminal, password, user, merchant
 * and host from appSettings. It builds a SHA-1 HashData from the password, a zero-padded terminal
 * id, the order id and the amount (and the card number, except in the capture), then posts the XML
 * as a form field named data. The reply's ReasonCode is mapped to a Turkish message and an
 * accepted flag in a new BankResult. GetSHA1, GetHexaDecimal and XmlText are shared helpers, and
 * no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using POSEntegration;
using System.Configuration;

namespace POSEntegration
{
    /// <summary>
    /// Holds no fields, so each call stands alone, and calls made in any order or at the same time
    /// share only the configuration they read.
    /// </summary>
    public class GarantiNewPosStructure : IPosStructure
    {

        /// <summary>
        /// Charges the card with one "sales" request and returns whether the bank approved it.
        /// Failures in the network or parsing steps are caught and reported through returnMessage.
        /// Failures while the request is still being prepared, such as a null customer or card or a
        /// short expiry year, are thrown to the caller.
        /// </summary>
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            BankResult result = new BankResult();
            List<string> returnResultList = new List<string>();

            // A missing password, user or merchant key gives null, which string concatenation
            // turns into empty text in both the hash input and the XML.
            string terminalID = System.Configuration.ConfigurationManager.AppSettings["GarantiTerminal"];
            string password = System.Configuration.ConfigurationManager.AppSettings["GarantiPassword"];
            string user = System.Configuration.ConfigurationManager.AppSettings["GarantiUserID"];
            string merchantID = System.Configuration.ConfigurationManager.AppSettings["GarantiMerchantID"];
            string mode = "PROD";
            string version = "v0.01";
            string terminalid_ = "";
            // A missing GarantiTerminal setting gives null here, and reading its Length then throws outside
            // the try block.
            int terminalIDLen = terminalID.Length;
            // Left-pads the terminal id with zeros to nine characters for the inner hash only:
            // "1234567" gives "001234567", and an id of nine or more characters is used unchanged.
            // The unpadded id still goes into the outer hash and into <ID>.
            while (terminalIDLen < 9)
            {
                terminalid_ += "0";
                terminalIDLen++;
            }
            terminalid_ += terminalID;

            // ProvUserID is this fixed value in every request built by this class, while the
            // configured GarantiUserID goes into <UserID>.
            string provID = "PROVAUT";
            string ipAdr = customer.Ip;
            string email = customer.EMail;
            string orderid = orderId;
            string cardnmbr = card.CardNumber;
            // Month and two-digit year, as in the pre-authorisation: "07" and "2027" give "0727".
            string cardexp = card.ExpirationMonth.PadLeft(2, '0') + card.ExpirationYear.Substring(card.ExpirationYear.Length - 2, 2);
            string cardcvv2 = card.CV2;
            // "#0.00" always gives two decimals, so with both separators removed the amount is
            // sent in minor units: 45.5m becomes "45.50" and then "4550", under a comma-decimal
            // culture too.
            string intAmount = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            string txntype = "sales";
            // 949 is the ISO 4217 numeric code for the Turkish lira, and it is written as is
            // whatever currencyType holds.
            string currencycode = "949";
            string cardHolderPresentCode = "0";
            string motoInd = "N";
            string installmentCount = "";
            // An installment of 1, 0 or less leaves <InstallmentCnt> empty; 3 sends "3".
            if (installment > 1)
            {
                installmentCount = installment.ToString();
            }


            string garantiHost = ConfigurationManager.AppSettings["GarantiHost"];
            // The inner hash is the SHA-1 of the password followed by the padded terminal id, as
            // 40 uppercase hex digits. With terminal "1234567" the input is the password followed
            // by "001234567".
            string hasheddata = GetSHA1(password + terminalid_).ToUpper();
            // Joins the order id, unpadded terminal id, card number, minor-unit amount and inner
            // hash with no separators, then hashes and uppercases the result again. The same
            // strings are written into the XML below, so any change to how the order id, card
            // number or amount is formed must be made once, here, for both to stay in step.
            string hashstr = orderid + terminalID + cardnmbr + intAmount + hasheddata;
            string hash = GetSHA1(hashstr).ToUpper();
            string strXML = null;
            // Customer and card values pass through XmlText, so & or < become entities and a null
            // becomes an empty element. Configuration values, the hash and the fixed strings are
            // inserted as they are. The AddressList always carries one entry of type S with every
            // other field empty.
            strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><GVPSRequest>" +
                    "<Mode>" + mode + "</Mode>" +
                    "<Version>" + version + "</Version>" +
                    "<Terminal><ProvUserID>" + provID + "</ProvUserID>" +
                    "<HashData>" + hash + "</HashData>" +
                    "<UserID>" + user + "</UserID>" +
                    "<ID>" + terminalID + "</ID>" +
                    "<MerchantID>" + merchantID +
                    "</MerchantID></Terminal><Customer>" +
                    "<IPAddress>" + XmlText(ipAdr) + "</IPAddress>" +
                    "<EmailAddress>" + XmlText(email) + "</EmailAddress></Customer>" +
                    "<Card><Number>" + XmlText(cardnmbr) + "</Number>" +
                    "<ExpireDate>" + XmlText(cardexp) + "</ExpireDate>" +
                    "<CVV2>" + XmlText(cardcvv2) + "</CVV2></Card>" +
                    "<Order><OrderID>" + XmlText(orderid) + "</OrderID><GroupID></GroupID>"+
                    "<AddressList><Address><Type>S</Type><Name></Name><LastName></LastName><Company></Company><Text></Text><District></District><City></City><PostalCode></PostalCode><Country></Country><PhoneNumber></PhoneNumber></Address></AddressList>"+
                    "</Order><Transaction>" +
                    "<Type>" + txntype + "</Type>" +
                    "<InstallmentCnt>" + installmentCount + "</InstallmentCnt>" +
                    "<Amount>" + intAmount + "</Amount>" +
                    "<CurrencyCode>" + currencycode + "</CurrencyCode>" +
                    "<CardholderPresentCode>" + cardHolderPresentCode + "</CardholderPresentCode>" +
                    "<MotoInd>" + motoInd + "</MotoInd>" +
                    "</Transaction></GVPSRequest>";

            try
            {
                // The XML becomes the value of a form field named data. ContentLength is the UTF-8
                // byte count, so multi-byte characters such as Turkish letters are counted
                // correctly.
                string vars = "data=" + strXML;
                // A missing GarantiHost setting makes Create throw here, inside the try, so it is
                // reported as the message rather than thrown.
                WebRequest request = WebRequest.Create(garantiHost);
                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes(vars);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();

                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                // GetResponse throws a WebException for a failed connection or an HTTP error
                // status. The catch below handles it, and isPaymentAccepted keeps whatever value
                // the new BankResult had.
                WebResponse response = request.GetResponse();

                Console.WriteLine(((HttpWebResponse)response).StatusDescription);

                dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                response.Close();

                Console.WriteLine(responseFromServer);

                XmlDocument rDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // reply. A reply that is not well-formed XML throws XmlException, which is caught
                // below.
                rDoc.XmlResolver = null;
                rDoc.LoadXml(responseFromServer);

                // If any of the three elements is missing, SelectSingleNode returns null and
                // reading InnerText throws NullReferenceException. The catch then puts that
                // exception's message in returnMessage.
                XmlElement sReasonCode = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ReasonCode") as XmlElement;
                returnResultList.Add(sReasonCode.InnerText);
                XmlElement sMessage = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/Message") as XmlElement;
                returnResultList.Add(sMessage.InnerText);
                XmlElement sErrorMsg = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ErrorMsg") as XmlElement;
                result.returnMessage = sErrorMsg.InnerText;
                returnResultList.Add(sErrorMsg.InnerText);
                // Only reason code "00" sets isPaymentAccepted to true. Each listed code gets its
                // own Turkish text, and any other code, including an empty one, gets the generic
                // failure text. Codes are compared as exact strings, so "0" or " 00" fall to the
                // else branch.
                if (sReasonCode.InnerText == "00")
                {
                    result.returnMessage = "İşlem Başarılı";
                    result.isPaymentAccepted = true;
                    returnResultList.Add("İşlem Başarılı");
                }
                else if (sReasonCode.InnerText == "05")
                {
                    result.returnMessage = "İşlem Onaylanmadı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "06")
                {
                    result.returnMessage = "İşleminiz Kabul Edilmedi.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "12")
                {
                    result.returnMessage = "Geçersiz İşlem.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "13")
                {
                    result.returnMessage = "Geçersiz Tutar.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "14")
                {
                    result.returnMessage = "Kart Numarası Hatalı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "16")
                {
                    result.returnMessage = "Bakiye Yetersiz.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else
                {
                    result.returnMessage = "İşlem Başarısız";
                    result.isPaymentAccepted = false;
                    returnResultList.Add("İşlem Başarısız");
                }
            }
            catch (Exception e)
            {
                // Any exception from the request, the response or the parsing becomes the message.
                // isPaymentAccepted is not set here, so it keeps the value the new BankResult had.
                result.returnMessage =e.Message;
                returnResultList.Add(e.Message);
            }

            // Reached both after a parsed reply and after a caught exception, so once the request
            // XML is built a result is always returned.
            return result;
        }

        /// <summary>
        /// Reserves the amount with a "preauth" request built like the sale. Unlike the sale, it
        /// appends every collected reply field to returnMessage, and an unlisted reason code keeps
        /// the bank's ErrorMsg text.
        /// </summary>
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            BankResult result = new BankResult();
            List<string> returnResultList = new List<string>();

            string terminalID = System.Configuration.ConfigurationManager.AppSettings["GarantiTerminal"];
            string password = System.Configuration.ConfigurationManager.AppSettings["GarantiPassword"];
            string user = System.Configuration.ConfigurationManager.AppSettings["GarantiUserID"];
            string merchantID = System.Configuration.ConfigurationManager.AppSettings["GarantiMerchantID"];
            string mode = "PROD";
            string version = "v0.01";
            string terminalid_ = "";
            // Adds exactly one zero rather than padding to nine. "12345678" gives "012345678", as
            // the loop in the other methods does, but "1234567" gives "01234567" where they give
            // "001234567", so the inner hash differs for such ids. A null setting does not throw
            // here; the result is "0".
            terminalid_ = "0" + terminalID;

            string provID = "PROVAUT";
            string ipAdr = customer.Ip;
            string email = customer.EMail;
            string orderid = orderId;
            string cardnmbr = card.CardNumber;
            // Takes the last two digits of the year and pads the month to two, so month "5" with
            // year "2027" or "27" gives "0527".
            string cardexp = card.ExpirationMonth.PadLeft(2, '0') + card.ExpirationYear.Substring(card.ExpirationYear.Length - 2, 2);
            string cardcvv2 = card.CV2;
            // Same minor-unit conversion as the sale: 1234.5m gives "1234.50" and then "123450".
            // The pattern has no group separator, so thousands are never split.
            string intAmount = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            string txntype = "preauth";
            string currencycode = "949";
            string cardHolderPresentCode = "0";
            string motoInd = "N";
            string installmentCount = "";
            if (installment > 1)
            {
                installmentCount = installment.ToString();
            }


            string garantiHost = ConfigurationManager.AppSettings["GarantiHost"];
            // Uses the id built above, so this inner hash equals the one in the other methods only
            // when the terminal id has eight characters.
            string hasheddata = GetSHA1(password + terminalid_).ToUpper();
            string hashstr = orderid + terminalID + cardnmbr + intAmount + hasheddata;
            string hash = GetSHA1(hashstr).ToUpper();
            string strXML = null;
            strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><GVPSRequest>" +
                    "<Mode>" + mode + "</Mode>" +
                    "<Version>" + version + "</Version>" +
                    "<Terminal><ProvUserID>" + provID + "</ProvUserID>" +
                    "<HashData>" + hash + "</HashData>" +
                    "<UserID>" + user + "</UserID>" +
                    "<ID>" + terminalID + "</ID>" +
                    "<MerchantID>" + merchantID +
                    "</MerchantID></Terminal><Customer>" +
                    "<IPAddress>" + XmlText(ipAdr) + "</IPAddress>" +
                    "<EmailAddress>" + XmlText(email) + "</EmailAddress></Customer>" +
                    "<Card><Number>" + XmlText(cardnmbr) + "</Number>" +
                    "<ExpireDate>" + XmlText(cardexp) + "</ExpireDate>" +
                    "<CVV2>" + XmlText(cardcvv2) + "</CVV2></Card>" +
                    "<Order><OrderID>" + XmlText(orderid) + "</OrderID><GroupID></GroupID>" +
                    "<AddressList><Address><Type>S</Type><Name></Name><LastName></LastName><Company></Company><Text></Text><District></District><City></City><PostalCode></PostalCode><Country></Country><PhoneNumber></PhoneNumber></Address></AddressList>" +
                    "</Order><Transaction>" +
                    "<Type>" + txntype + "</Type>" +
                    "<InstallmentCnt>" + installmentCount + "</InstallmentCnt>" +
                    "<Amount>" + intAmount + "</Amount>" +
                    "<CurrencyCode>" + currencycode + "</CurrencyCode>" +
                    "<CardholderPresentCode>" + cardHolderPresentCode + "</CardholderPresentCode>" +
                    "<MotoInd>" + motoInd + "</MotoInd>" +
                    "</Transaction></GVPSRequest>";

            try
            {
                string vars = "data=" + strXML;
                WebRequest request = WebRequest.Create(garantiHost);
                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes(vars);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();

                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                WebResponse response = request.GetResponse();

                Console.WriteLine(((HttpWebResponse)response).StatusDescription);

                dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                response.Close();

                Console.WriteLine(responseFromServer);

                XmlDocument rDoc = new XmlDocument();
                rDoc.XmlResolver = null;
                rDoc.LoadXml(responseFromServer);

                // A missing ReasonCode, Message or ErrorMsg throws when InnerText is read. The
                // items already added stay in the list for the trailer built after the catch.
                XmlElement sReasonCode = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ReasonCode") as XmlElement;
                returnResultList.Add(sReasonCode.InnerText);
                XmlElement sMessage = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/Message") as XmlElement;
                returnResultList.Add(sMessage.InnerText);
                XmlElement sErrorMsg = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ErrorMsg") as XmlElement;
                result.returnMessage = sErrorMsg.InnerText;
                returnResultList.Add(sErrorMsg.InnerText);
                if (sReasonCode.InnerText == "00")
                {
                    result.returnMessage = "İşlem Başarılı";
                    result.isPaymentAccepted = true;
                    returnResultList.Add("İşlem Başarılı");
                }
                else if (sReasonCode.InnerText == "05")
                {
                    result.returnMessage = "İşlem Onaylanmadı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "06")
                {
                    result.returnMessage = "İşleminiz Kabul Edilmedi.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "12")
                {
                    result.returnMessage = "Geçersiz İşlem.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "13")
                {
                    result.returnMessage = "Geçersiz Tutar.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "14")
                {
                    result.returnMessage = "Kart Numarası Hatalı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "16")
                {
                    result.returnMessage = "Bakiye Yetersiz.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else
                {
                    // Here an unlisted code keeps the bank's ErrorMsg as the message instead of a
                    // generic text. With reason code "99" and ErrorMsg "X" the message is "X"
                    // before the trailer is added.
                    result.isPaymentAccepted = false;
                    result.returnMessage = sErrorMsg.InnerText;
                    returnResultList.Add(result.returnMessage);
                }
            }
            catch (Exception e)
            {
                // The exception text replaces any message set so far. Items collected before the
                // failure stay in the list and still go into the trailer below.
                result.returnMessage = e.Message;
                returnResultList.Add(e.Message);
            }
            // Appends "#", then "--" and each collected item in order: reason code, Message,
            // ErrorMsg, then the chosen text. For code "05" with Message "M" and ErrorMsg "E" the
            // result is "İşlem Onaylanmadı.#--05--M--E--İşlem Onaylanmadı.". This also runs after
            // the catch, so an exception gives its text, "#", any items read, and the text again.
            result.returnMessage += "#";
            foreach (var item in returnResultList)
            {
                result.returnMessage = result.returnMessage + "--" + item;
            }
            return result;
        }

        /// <summary>
        /// Voids an order with a "void" request that carries the same card, amount and hash layout
        /// as the sale. Reason code "16" has no branch of its own here and gets the generic failure
        /// text.
        /// </summary>
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType,string authCode,string hostLogKey)
        {
            BankResult result = new BankResult();
            List<string> returnResultList = new List<string>();

            string terminalID = System.Configuration.ConfigurationManager.AppSettings["GarantiTerminal"];
            string password = System.Configuration.ConfigurationManager.AppSettings["GarantiPassword"];
            string user = System.Configuration.ConfigurationManager.AppSettings["GarantiUserID"];
            string merchantID = System.Configuration.ConfigurationManager.AppSettings["GarantiMerchantID"];
            string mode = "PROD";
            string version = "v0.01";
            string terminalid_ = "";
            int terminalIDLen = terminalID.Length;
            while (terminalIDLen < 9)
            {
                terminalid_ += "0";
                terminalIDLen++;
            }
            terminalid_ += terminalID;

            string provID = "PROVAUT";
            string ipAdr = customer.Ip;
            string email = customer.EMail;
            string orderid = orderId;
            string cardnmbr = card.CardNumber;
            string cardexp = card.ExpirationMonth.PadLeft(2, '0') + card.ExpirationYear.Substring(card.ExpirationYear.Length - 2, 2);
            string cardcvv2 = card.CV2;
            // Both separators are removed, as in the sale. The same string goes into both the hash
            // and <Amount>, so the two always match each other.
            string intAmount = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            string txntype = "void";
            string currencycode = "949";
            string cardHolderPresentCode = "0";
            string motoInd = "N";
            string installmentCount = "";
            // Here an installment of 1 is sent as "1", and only 0 or less leaves the element
            // empty, unlike the sale and the pre-authorisation.
            if (installment > 0)
            {
                installmentCount = installment.ToString();
            }


            string garantiHost = ConfigurationManager.AppSettings["GarantiHost"];
            // Built the same way as in the sale, so for the same order, card, amount and terminal
            // the void's HashData equals the sale's.
            string hasheddata = GetSHA1(password + terminalid_).ToUpper();
            string hashstr = orderid + terminalID + cardnmbr + intAmount + hasheddata;
            string hash = GetSHA1(hashstr).ToUpper();
            string strXML = null;
            strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><GVPSRequest>" +
                    "<Mode>" + mode + "</Mode>" +
                    "<Version>" + version + "</Version>" +
                    "<Terminal><ProvUserID>" + provID + "</ProvUserID>" +
                    "<HashData>" + hash + "</HashData>" +
                    "<UserID>" + user + "</UserID>" +
                    "<ID>" + terminalID + "</ID>" +
                    "<MerchantID>" + merchantID +
                    "</MerchantID></Terminal><Customer>" +
                    "<IPAddress>" + XmlText(ipAdr) + "</IPAddress>" +
                    "<EmailAddress>" + XmlText(email) + "</EmailAddress></Customer>" +
                    "<Card><Number>" + XmlText(cardnmbr) + "</Number>" +
                    "<ExpireDate>" + XmlText(cardexp) + "</ExpireDate>" +
                    "<CVV2>" + XmlText(cardcvv2) + "</CVV2></Card>" +
                    "<Order><OrderID>" + XmlText(orderid) + "</OrderID><GroupID></GroupID>" +
                    "<AddressList><Address><Type>S</Type><Name></Name><LastName></LastName><Company></Company><Text></Text><District></District><City></City><PostalCode></PostalCode><Country></Country><PhoneNumber></PhoneNumber></Address></AddressList>" +
                    "</Order><Transaction>" +
                    "<Type>" + txntype + "</Type>" +
                    "<InstallmentCnt>" + installmentCount + "</InstallmentCnt>" +
                    "<Amount>" + intAmount + "</Amount>" +
                    "<CurrencyCode>" + currencycode + "</CurrencyCode>" +
                    "<CardholderPresentCode>" + cardHolderPresentCode + "</CardholderPresentCode>" +
                    "<MotoInd>" + motoInd + "</MotoInd>" +
                    "</Transaction></GVPSRequest>";

            try
            {
                string vars = "data=" + strXML;
                WebRequest request = WebRequest.Create(garantiHost);
                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes(vars);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();

                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                WebResponse response = request.GetResponse();

                Console.WriteLine(((HttpWebResponse)response).StatusDescription);

                dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                response.Close();

                Console.WriteLine(responseFromServer);

                XmlDocument rDoc = new XmlDocument();
                rDoc.XmlResolver = null;
                rDoc.LoadXml(responseFromServer);

                XmlElement sReasonCode = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ReasonCode") as XmlElement;
                returnResultList.Add(sReasonCode.InnerText);
                XmlElement sMessage = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/Message") as XmlElement;
                returnResultList.Add(sMessage.InnerText);
                XmlElement sErrorMsg = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ErrorMsg") as XmlElement;
                result.returnMessage = sErrorMsg.InnerText;
                returnResultList.Add(sErrorMsg.InnerText);
                if (sReasonCode.InnerText == "00")
                {
                    result.returnMessage = "İşlem Başarılı";
                    result.isPaymentAccepted = true;
                    returnResultList.Add("İşlem Başarılı");
                }
                else if (sReasonCode.InnerText == "05")
                {
                    result.returnMessage = "İşlem Onaylanmadı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "06")
                {
                    result.returnMessage = "İşleminiz Kabul Edilmedi.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "12")
                {
                    result.returnMessage = "Geçersiz İşlem.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "13")
                {
                    result.returnMessage = "Geçersiz Tutar.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "14")
                {
                    result.returnMessage = "Kart Numarası Hatalı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else
                {
                    result.returnMessage = "İşlem Başarısız";
                    result.isPaymentAccepted = false;
                    returnResultList.Add("İşlem Başarısız");
                }
            }
            catch (Exception e)
            {
                // As in the sale, the exception text becomes the message and the accepted flag is
                // left untouched.
                result.returnMessage = e.Message;
                returnResultList.Add(e.Message);
            }

            return result;
        }

        /// <summary>
        /// The interface's capture hands on to the capture below, with authCode as the order id
        /// (the cc5 classes send authCode as the oid too).
        /// </summary>
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {
            return PosPostAuthPayment(totalPrice, authCode);
        }

        /// <summary>
        /// Sends a "postauth" for the pre-authorised order, with its amount and no card.
        /// </summary>
        public BankResult PosPostAuthPayment(decimal totalPrice, string orderId)
        {
            // Needs only the settings and the two arguments. Customer, card and installment data
            // are not part of this request.
            BankResult result = new BankResult();
            List<string> returnResultList = new List<string>();

            string terminalID = System.Configuration.ConfigurationManager.AppSettings["GarantiTerminal"];
            string password = System.Configuration.ConfigurationManager.AppSettings["GarantiPassword"];
            string user = System.Configuration.ConfigurationManager.AppSettings["GarantiUserID"];
            string merchantID = System.Configuration.ConfigurationManager.AppSettings["GarantiMerchantID"];
            string terminalid_ = "";
            // A null GarantiTerminal throws here, before the try, as in the sale and the void.
            int terminalIDLen = terminalID.Length;
            while (terminalIDLen < 9)
            {
                terminalid_ += "0";
                terminalIDLen++;
            }
            terminalid_ += terminalID;

            string garantiHost = ConfigurationManager.AppSettings["GarantiHost"];
            string hasheddata = GetSHA1(password + terminalid_).ToUpper();
            // Amount in minor units as in the pre-authorisation; the hash has no card number here.
            string intAmount = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            // The outer hash joins the order id, unpadded terminal id, amount and inner hash, with
            // no card number. With order "A1", terminal "1234567" and 10m, the input is "A1" +
            // "1234567" + "1000" followed by the inner hash.
            string hash = GetSHA1(orderId + terminalID + intAmount + hasheddata).ToUpper();
            // Mode, version, ProvUserID, currency and the fixed codes are written inline. Customer
            // and card elements are sent empty and the order has no AddressList. <InstallmentCnt>
            // is always empty, whatever installment the interface overload received.
            string strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><GVPSRequest><Mode>PROD</Mode><Version>v0.01</Version>" +
                    "<Terminal><ProvUserID>PROVAUT</ProvUserID><HashData>" + hash + "</HashData><UserID>" + user + "</UserID>" +
                    "<ID>" + terminalID + "</ID><MerchantID>" + merchantID + "</MerchantID></Terminal>" +
                    "<Customer><IPAddress></IPAddress><EmailAddress></EmailAddress></Customer><Card><Number></Number><ExpireDate></ExpireDate><CVV2></CVV2></Card>" +
                    "<Order><OrderID>" + XmlText(orderId) + "</OrderID><GroupID></GroupID></Order>" +
                    "<Transaction><Type>postauth</Type><InstallmentCnt></InstallmentCnt><Amount>" + intAmount + "</Amount><CurrencyCode>949</CurrencyCode>" +
                    "<CardholderPresentCode>0</CardholderPresentCode><MotoInd>N</MotoInd></Transaction></GVPSRequest>";

            try
            {
                string vars = "data=" + strXML;
                WebRequest request = WebRequest.Create(garantiHost);
                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes(vars);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();

                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                WebResponse response = request.GetResponse();

                Console.WriteLine(((HttpWebResponse)response).StatusDescription);

                dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                response.Close();

                Console.WriteLine(responseFromServer);

                XmlDocument rDoc = new XmlDocument();
                rDoc.XmlResolver = null;
                rDoc.LoadXml(responseFromServer);

                XmlElement sReasonCode = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ReasonCode") as XmlElement;
                returnResultList.Add(sReasonCode.InnerText);
                XmlElement sMessage = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/Message") as XmlElement;
                returnResultList.Add(sMessage.InnerText);
                XmlElement sErrorMsg = rDoc.SelectSingleNode("//GVPSResponse/Transaction/Response/ErrorMsg") as XmlElement;
                result.returnMessage = sErrorMsg.InnerText;
                returnResultList.Add(sErrorMsg.InnerText);
                // Same mapping as in the void: "16" has no branch and gets the generic failure
                // text.
                if (sReasonCode.InnerText == "00")
                {
                    result.returnMessage = "İşlem Başarılı";
                    result.isPaymentAccepted = true;
                    returnResultList.Add("İşlem Başarılı");
                }
                else if (sReasonCode.InnerText == "05")
                {
                    result.returnMessage = "İşlem Onaylanmadı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "06")
                {
                    result.returnMessage = "İşleminiz Kabul Edilmedi.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "12")
                {
                    result.returnMessage = "Geçersiz İşlem.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "13")
                {
                    result.returnMessage = "Geçersiz Tutar.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else if (sReasonCode.InnerText == "14")
                {
                    result.returnMessage = "Kart Numarası Hatalı.";
                    result.isPaymentAccepted = false;
                    returnResultList.Add(result.returnMessage);
                }
                else
                {
                    result.returnMessage = "İşlem Başarısız";
                    result.isPaymentAccepted = false;
                    returnResultList.Add("İşlem Başarısız");
                }
            }
            catch (Exception e)
            {
                result.returnMessage = e.Message;
                returnResultList.Add(e.Message);
            }

            return result;
        }


        /// <summary>
        /// Returns the SHA-1 of the text as 40 lowercase hex digits, and each caller uppercases it
        /// before use.
        /// </summary>
        public string GetSHA1(string SHA1Data)
        {
            SHA1 sha = new SHA1CryptoServiceProvider();
            // The text becomes bytes through the ISO-8859-9 (Turkish Latin) code page, so each
            // Turkish letter hashes as one byte, and plain digits and Latin letters give the same
            // bytes as ASCII.
            byte[] dataBytes = Encoding.GetEncoding("ISO-8859-9").GetBytes(SHA1Data);
            byte[] hashBytes = sha.ComputeHash(dataBytes);
            return GetHexaDecimal(hashBytes);
        }

        /// <summary>
        /// Each byte gives exactly two characters, so an empty array gives an empty string and a
        /// 20-byte SHA-1 gives 40.
        /// </summary>
        public string GetHexaDecimal(byte[] bytes)
        {
            StringBuilder s = new StringBuilder();
            int length = bytes.Length;
            for (int n = 0; n <= length - 1; n++)
            {
                // "{0,2:x}" right-aligns the lowercase hex in two characters, so a byte below 16
                // gets a leading space that becomes "0". For example, 10 gives " a" and then "0a",
                // and 255 gives "ff".
                s.Append(String.Format("{0,2:x}", bytes[n]).Replace(" ", "0"));
            }
            return s.ToString();
        }

        /// <summary>
        /// Escapes &amp;, &lt;, &gt;, double quotes and apostrophes as XML entities through
        /// SecurityElement.Escape. A null value stays null, and concatenating null into the request
        /// gives an empty element.
        /// </summary>
        private static string XmlText(string value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value);
        }
    }
}
