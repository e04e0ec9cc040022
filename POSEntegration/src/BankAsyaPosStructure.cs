using System;
using System.Xml;
using System.Net;
using System.IO;
using System.Configuration;

namespace POSEntegration
{
    /// <summary>
    /// (en) Bank Asya POS Class'ı
    /// (tr) Bank Asya Bankası POS Class'ı
    /// </summary>
    public class BankAsyaPosStructure : IPosStructure
    {
        #region IposStructure Members

        /// <summary>
        /// (en) Bank Asya POS Regular Payment Method
        /// (tr) Bank Asya POS Sıradan Ödeme Methodu
        /// </summary>
        /// <param name="card">(en) Client's credit card | (tr) Müşterinin kredi kartı</param>
        /// <param name="customer">(en) Client | (tr) Müşteri Bilgileri</param>
        /// <param name="address">(en) Client's address | (tr) Müşterinin adresi</param>
        /// <param name="totalPrice">(en) Total Payment | (tr) Toplam Tutar</param>
        /// <param name="installment">(en) Installment number | (tr) Taksit sayısı</param>
        /// <param name="orderId">(en) Order Id | (tr) Sipariş Kodu</param>
        /// <param name="currencyType">(tr) Para birimi </param>
        /// <returns>(en) BankResult result | (tr) Bankadan dönen sonuç</returns>
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            return BankAsyaRequest("Sale", card, totalPrice, installment, orderId, currencyType);
        }
        // Sends an ePaymentMsg of the given action type to BankAsyaHost and maps its reply. A cancel
        // and a capture carry no card.
        private BankResult BankAsyaRequest(string actionType, CreditCard card, decimal totalPrice, int installment, string orderId, string currencyType)
        {

            BankResult bankResult = new BankResult();
            string xml = "";
            XmlNode node = null;

            XmlDocument doc = new XmlDocument();
            // This template holds every element and attribute that the lookups below expect.
            // Removing any of them makes SelectSingleNode return null, and the attribute
            // assignment then throws.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><ePaymentMsg VersionInfo=\"2.0\" TT=\"Request\" RM=\"Direct\" CT=\"Money\"><Operation ActionType=\"" + actionType + "\"><OpData><MerchantInfo MerchantId=\"\" MerchantPassword=\"\" /><ActionInfo><TrnxCommon TrnxID=\"\" Protocol=\"156\"><AmountInfo Amount=\"0\" Currency=\"792\" /></TrnxCommon><PaymentTypeInfo><InstallmentInfo NumberOfInstallments=\"0\" /></PaymentTypeInfo></ActionInfo><PANInfo PAN=\"\" ExpiryDate=\"\" CVV2=\"\" BrandID=\"\" /><OrderInfo><OrderLine>0</OrderLine></OrderInfo><OrgTrnxInfo /><CustomData></CustomData></OpData></Operation></ePaymentMsg>");

            node = doc.SelectSingleNode("//ePaymentMsg/Operation/OpData/MerchantInfo");
            node.Attributes["MerchantId"].Value = ConfigurationManager.AppSettings.Get("BankAsyaMerchantId");
            node.Attributes["MerchantPassword"].Value = ConfigurationManager.AppSettings.Get("BankAsyaMerchantPassword");

            node = doc.SelectSingleNode("//ePaymentMsg/Operation/OpData/ActionInfo/TrnxCommon");
            // The order id goes in as given, with no padding or empty check.
            node.Attributes["TrnxID"].Value = orderId;

            node = doc.SelectSingleNode("//ePaymentMsg/Operation/OpData/ActionInfo/TrnxCommon/AmountInfo");
            // "####.00" always gives two decimals but drops a leading zero, e.g. 1234.5 becomes
            // "1234.50" and 0.5 becomes ".50". The comma is then replaced so that cultures using a
            // decimal comma still produce a dot.
            string total = totalPrice.ToString("####.00");
            total = total.Replace(",", ".");
            node.Attributes["Amount"].Value = total;
            // The amount is written before the currency check, but nothing is sent when the
            // currency is missing.
            if (!string.IsNullOrEmpty(currencyType))
            {
                node.Attributes["Currency"].Value = currencyType;
            }
            else
            {
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            node = doc.SelectSingleNode("//ePaymentMsg/Operation/OpData/ActionInfo/PaymentTypeInfo/InstallmentInfo");
            // A count of 1 or less is sent as "0"; larger counts are sent as they are.
            if (installment > 1)
            {
                node.Attributes["NumberOfInstallments"].Value = installment.ToString();
            }
            else
            {
                node.Attributes["NumberOfInstallments"].Value = "0";
            }
            node = doc.SelectSingleNode("//ePaymentMsg/Operation/OpData/PANInfo");
            if (card != null)
            {
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    node.Attributes["PAN"].Value = card.CardNumber;
                }
                else
                {
                    bankResult.returnMessage = "Kart Numarası Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                if (!string.IsNullOrEmpty(card.ExpirationMonth) && !string.IsNullOrEmpty(card.ExpirationYear))
                {
                    // The expiry is year followed by a two-digit month, e.g. "2025" and "7" give
                    // "202507". The year is not shortened here, unlike the Yapı Kredi format.
                    if (card.ExpirationMonth.Length > 1)
                        node.Attributes["ExpiryDate"].Value = card.ExpirationYear + card.ExpirationMonth;
                    else
                        node.Attributes["ExpiryDate"].Value = card.ExpirationYear + "0" + card.ExpirationMonth;
                }
                else
                {
                    bankResult.returnMessage = "Kredi Kartı Son Kullanım Tarihi Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    node.Attributes["CVV2"].Value = card.CV2;
                }
                else
                {
                    bankResult.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                // BrandID is set only for card types "1" and "2"; any other type leaves it empty.
                if (card.CardType == "1") node.Attributes["BrandID"].Value = "VISA";
                if (card.CardType == "2") node.Attributes["BrandID"].Value = "MASTER";
            }
            else if (actionType == "Sale" || actionType == "PreAuth")
            {
                bankResult.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            // Checks run in a fixed order: currency, then card number, expiry and CV2, with no
            // card returning early for a sale or pre-authorisation. The first failure ends the
            // method before any request is sent.
            xml = doc.OuterXml;
            string Url = "";

            Url = ConfigurationManager.AppSettings.Get("BankAsyaHost");
            // The configured host must contain the "[DATA]" placeholder. The whole XML is put into
            // the URL, escaped as URL data.
            Url = Url.Replace("[DATA]", Uri.EscapeDataString(xml));
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(Url);
            // Timeout is in milliseconds, so 20000 means 20 seconds. A timeout, or a failed
            // response, is thrown out of this method instead of being returned as a result.
            webrequest.Timeout = 20000;
            webrequest.KeepAlive = false;
            WebResponse webresponse = webrequest.GetResponse();
            Stream GelenVeri = webresponse.GetResponseStream();
            StreamReader reader = new StreamReader(GelenVeri);
            string responseFromServer = reader.ReadToEnd();
            webresponse.Close();


            XmlDocument xmlResult = new XmlDocument();
            // Any response that is not XML makes LoadXml throw.
            xmlResult.LoadXml(responseFromServer);

            // HostResponse must exist or reading xe.Attributes throws.
            XmlElement xe = xmlResult.SelectSingleNode("//ePaymentMsg/Operation/OpData/ActionInfo/HostResponse") as XmlElement;
            XmlAttributeCollection xatt = xe.Attributes;
            // Attributes are read by position: index 3 must be ResultCode and index 0 AuthCode. If
            // the order differs, the result keeps its defaults, with no message.
            if (xatt.Item(3).Name == "ResultCode")
            {
                // Only "0000" counts as accepted. Any other code is returned as a failure.
                if (xatt.Item(3).Value == "0000")
                {
                    bankResult.isPaymentAccepted = true;
                    bankResult.returnMessage = "İşlem Başarılı";
                    if (xatt.Item(0).Name == "AuthCode")
                        { 
                            bankResult.preAuthCode = xatt.Item(0).Value;
                        }
                }
                else
                {
                    // Index 4 holds the bank's error text when the response has one.
                    if (xatt.Item(4) != null)
                    {
                        bankResult.isPaymentAccepted = false;
                        bankResult.returnMessage = xatt.Item(4).Value;
                    }
                    else
                    {
                        bankResult.returnMessage = "İşlem Başarısız" + xatt.Item(3).Value;
                    }
                }

            }

            return bankResult;
        }
        /// <summary>
        /// (en) Bank Asya POS Cancel Payment Method
        /// (tr) Bank Asya POS İptal Ödeme Methodu
        /// </summary>
        /// <param name="card">(en) Client's credit card | (tr) Müşterinin kredi kartı</param>
        /// <param name="customer">(en) Client | (tr) Müşteri Bilgileri</param>
        /// <param name="address">(en) Client's address | (tr) Müşterinin adresi</param>
        /// <param name="totalPrice">(en) Total Payment | (tr) Toplam Tutar</param>
        /// <param name="installment">(en) Installment number | (tr) Taksit sayısı</param>
        /// <param name="orderId">(en) Order Id | (tr) Sipariş Kodu</param>
        /// <param name="currencyType">(tr) Para birimi</param>
        /// <returns>(en) BankResult result | (tr) Bankadan dönen sonuç</returns>
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey)
        {
            // The cancel refers to the original order by its order id.
            return BankAsyaRequest("Void", null, totalPrice, installment, orderId, currencyType);
        }
        /// <summary>
        /// (en) Bank Asya POS Pre-Authorization Payment Method
        /// (tr) Bank Asya POS Ön Provizyon Ödeme Methodu
        /// </summary>
        /// <param name="card">(en) Client's credit card | (tr) Müşterinin kredi kartı</param>
        /// <param name="customer">(en) Client | (tr) Müşteri Bilgileri</param>
        /// <param name="address">(en) Client's address | (tr) Müşterinin adresi</param>
        /// <param name="totalPrice">(en) Total Payment | (tr) Toplam Tutar</param>
        /// <param name="installment">(en) Installment number | (tr) Taksit sayısı</param>
        /// <param name="orderId">(en) Order Id | (tr) Sipariş Kodu</param>
        /// <param name="currencyType">(tr) Para birimi</param>
        /// <returns>(en) BankResult result | (tr) Bankadan dönen sonuç</returns>
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            BankResult bankResult = new BankResult();
            // The order id and currency are checked before any card data is read, and an empty
            // value of either returns without contacting the bank.
            if (!string.IsNullOrEmpty(orderId))
            {
                return BankAsyaRequest("PreAuth", card, totalPrice, installment, orderId, currencyType);
            }
            else
            {
                bankResult.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }
        }
        /// <summary>
        /// (en) Bank Asya POS Post-Authorization Payment Method
        /// (tr) Bank Asya POS Provizyon Kapama Methodu
        /// </summary>
        /// <param name="totalPrice">(en) Total Payment | (tr) Toplam Tutar</param>
        /// <param name="installment">(en) Installment number | (tr) Taksit sayısı</param>
        /// <param name="currencyType">(tr) Para birimi </param>
        /// <returns>(en) BankResult result | (tr) Bankadan dönen sonuç</returns>
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {

            BankResult bankResult = new BankResult();
            // The auth code argument is sent as the order id, and an empty value is rejected
            // before any request. hostLogKey is not used.
            if (!string.IsNullOrEmpty(authCode))
            {
                return BankAsyaRequest("PostAuth", null, totalPrice, installment, authCode, currencyType);
            }
            else
            {
                bankResult.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }
        }
        #endregion
    }
}
