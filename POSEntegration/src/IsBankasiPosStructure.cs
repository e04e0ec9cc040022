/*
 * Sends card transactions to the bank through the ePayment cc5payment component and turns each
 * reply into a BankResult. Each of the four methods builds a fresh cc5payment from the same four
 * AppSettings keys. It checks its required inputs, returning early with a message when one is
 * missing, and copies only the non-empty optional customer and address values. It then sets the
 * amount and a chargetype of Auth, Void, PreAuth or PostAuth and calls processorder once. The
 * processorder result, appr and procreturncode are tested in one fixed order to set
 * isPaymentAccepted and returnMessage.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using ePayment;

namespace POSEntegration
{
    /// <summary>
    /// Carries no instance state. Every method reads the configuration and creates its own
    /// cc5payment, so nothing one call sets is seen by another and one instance can serve repeated
    /// calls.
    /// </summary>
    public class IsBankasiPosStructure : IPosStructure
    {
        // config: "IsBankasiHost" - api url
        // config: "IsBankasiPosName" - login
        // config: "IsBankasiPassword" - password
        // config: "IsBankasiClientId" - client id

        // POST auth
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            // Flow: check currency, then card, returning at the first miss; copy optional fields;
            // send an Auth; map the reply. Messages collects texts that are appended after a '#'
            // at the end. The early returns skip that step, so their returnMessage is the bare
            // text.
            BankResult bankResult = new BankResult();
            ePayment.cc5payment islem = new ePayment.cc5payment();
            // AppSettings gives null for a missing key, and that null is assigned unchanged;
            // nothing here checks the four settings before the request is sent.
            islem.host = System.Configuration.ConfigurationManager.AppSettings["IsBankasiHost"];
            islem.name = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPosName"];
            islem.password = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPassword"];
            islem.clientid = System.Configuration.ConfigurationManager.AppSettings["IsBankasiClientId"];
            islem.orderresult = 0; // default value for rpc style connections
            // Only paths that reach the bank call get Messages appended. The entry added on a
            // missing currency is dropped with that early return.
            List<string> Messages = new List<string>();

            // Installment is sent only above 1. For example, 3 becomes "3", while 0, 1 or a
            // negative value leave taksit unset.
            if (installment > 1)
            {
                islem.taksit = installment.ToString();
            }
            // Currency is the first required value checked, so a call missing both currency and
            // card reports only the currency message.
            if (!string.IsNullOrEmpty(currencyType))
            {
                islem.currency = currencyType;
            }
            else
            {
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                Messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            //Kredi kartı bilgileri
            if (card != null)
            {
                // A null card is caught by the outer else. Within a card, the four values are
                // checked in the order number, month, year, CV2, and the first empty one ends the
                // call with its own message.
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    islem.cardnumber = card.CardNumber;
                }
                else
                {
                    bankResult.returnMessage = "Kart Numarası Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    islem.expmonth = card.ExpirationMonth;
                }
                else
                {
                    bankResult.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    islem.expyear = card.ExpirationYear;
                }
                else
                {
                    bankResult.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    islem.cv2 = card.CV2;
                }
                else
                {
                    bankResult.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    bankResult.isPaymentAccepted = false;
                    return bankResult;
                }
            }
            else
            {
                bankResult.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            // CUSTOMER FIELDS
            if (customer != null)
            {
                // Customer and address are optional: a null object or an empty value just leaves
                // that request field unset. CustomerId is sent only when positive, so 0 is treated
                // as no id.
                if (customer.CustomerId > 0)
                {
                    islem.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    islem.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    islem.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    islem.phone = customer.Phone;
                }
            }

            // ADDRES FIELDS
            if (address != null)
            {
                // Each value goes only to its matching request field. Skipped values are not
                // replaced by defaults.
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    islem.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    islem.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    islem.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    islem.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    islem.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    islem.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    islem.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    islem.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    islem.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    islem.sstate = address.sState;
                }
            }

            // The amount is formatted with the invariant culture. For example, 12.50m becomes
            // "12.50" whatever the current thread culture is.
            islem.subtotal = totalPrice.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // chargetype selects the operation. This method sends Auth; the other methods send
            // Void, PreAuth and PostAuth.
            islem.chargetype = "Auth";
            // Unlike Void and PreAuth, an empty orderId is not an error here; oid is simply left
            // unset.
            if (!string.IsNullOrEmpty(orderId))
            {
                islem.oid = orderId;
            }
            string sonuc;
            string Response;
            string ProcReturnCode;

            // processorder sends the request, and its return string, together with appr and
            // procreturncode read right after it, drives the chain below. The chain tests, in
            // order: sonuc "1" with appr Approved, Declined or Error; then sonuc "1" with
            // procreturncode not "00"; then sonuc "0"; and finally anything else.
            sonuc = islem.processorder();
            Response = islem.appr;
            ProcReturnCode = islem.procreturncode;


            //Start signaling...
            if (sonuc == "1" & Response == "Approved")
            {
                //use this code when the paymet is sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // On approval a non-empty errmsg still becomes the message, but only the
                    // default text is added to Messages, so the tail after '#' differs between the
                    // two cases.
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    // With no errmsg, the final returnMessage is this text, then '#', then '--'
                    // and the same text again.
                    bankResult.returnMessage = "İşlem Başarılı Bir Şekilde Gönderildi ve Onaylandı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = true;
                // transId is taken only on approval; every other branch leaves it null.
                bankResult.transId = islem.transid;
            }
            else if (sonuc == "1" & Response == "Declined")
            {
                //use this code when the paymet is not sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Declined: as on approval, errmsg is shown when present but not recorded in
                    // Messages, so the result is errmsg followed by a bare '#'.
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "İşlem Başarılı Bir Şekilde Gönderildi Fakat Onay Alamadı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & Response == "Error")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Error follows the same pattern as Declined: errmsg if present, else the
                    // fixed text, with only the fixed text recorded.
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "Hatalı İşlem!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & ProcReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Reached when sonuc is "1", appr is none of the three words above and
                    // procreturncode is not "00". Here errmsg is also recorded in Messages.
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "Hatalı İşlem!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "0")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // sonuc "0" is tested only after every sonuc "1" case, and without an errmsg
                    // it falls back to a fixed connection-failure text.
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "İşlem Gönderilmedi, Bankaya Bağlantı Kurulamadı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Catch-all, for example sonuc "1" with an unlisted appr and procreturncode
                    // "00", or sonuc neither "0" nor "1". With no errmsg, returnMessage stays null
                    // and the suffix step below turns it into just "#".
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            // Appends '#' and then '--message' for each collected text. For example, Declined with
            // errmsg "X" gives "X#", while Declined with no errmsg gives the default text + "#--"
            // + the default text.
            bankResult.returnMessage = bankResult.returnMessage + "#";
            foreach (string message in Messages)
            {
                bankResult.returnMessage = bankResult.returnMessage + "--" + message;
            }

            return bankResult;
        }

        // POST void
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey)
        {
            // Sends a Void for orderId. Only orderId and currency are checked, in that order.
            // Results go through the same branch chain as PosRegularPayment but with no Messages
            // list, so returnMessage has no '#' suffix and the default texts are upper-case ASCII.
            BankResult bankResult = new BankResult();
            ePayment.cc5payment islem = new ePayment.cc5payment();
            islem.host = System.Configuration.ConfigurationManager.AppSettings["IsBankasiHost"];
            islem.name = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPosName"];
            islem.password = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPassword"];
            islem.clientid = System.Configuration.ConfigurationManager.AppSettings["IsBankasiClientId"];
            islem.orderresult = 0; // default value for rpc style connections

            // taksit follows the same rule as the sale: it is sent only for an installment above
            // 1.
            if (installment > 1)
            {
                islem.taksit = installment.ToString();
            }
            
            // orderId is checked before currency, so a call missing both reports only the order id
            // message.
            if (!string.IsNullOrEmpty(orderId))
            {
                islem.oid = orderId;
            }
            else
            {
                bankResult.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            if (!string.IsNullOrEmpty(currencyType))
            {
                islem.currency = currencyType;
            }
            else
            {
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            // FIELDS OPTIONAL
            // CUSTOMER FIELDS
            if (customer != null)
            {
                // Optional fields are copied under the same non-empty rules as in
                // PosRegularPayment.
                if (customer.CustomerId > 0)
                {
                    islem.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    islem.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    islem.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    islem.phone = customer.Phone;
                }
            }
            // ADDRES FIELDS
            if (address != null)
            {
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    islem.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    islem.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    islem.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    islem.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    islem.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    islem.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    islem.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    islem.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    islem.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    islem.sstate = address.sState;
                }
            }

            // The amount is formatted with the invariant culture, as in the sale.
            islem.subtotal = totalPrice.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Void is the operation sent; processorder below is the only bank call in this method.
            islem.chargetype = "Void";

            string sonuc;
            string Response;
            string ProcReturnCode;

            // Same branch order and conditions as PosRegularPayment; only the messages differ.
            sonuc = islem.processorder();
            Response = islem.appr;
            ProcReturnCode = islem.procreturncode;

            // Start signaling...

            if (sonuc == "1" & Response == "Approved")
            {
                //use this code when the paymet is sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    // An approved void returns errmsg when present, otherwise this fixed text,
                    // with nothing appended afterwards.
                    bankResult.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";

                }
                bankResult.isPaymentAccepted = true;
                // transId is read from this Void reply and only on approval.
                bankResult.transId = islem.transid;
            }
            else if (sonuc == "1" & Response == "Declined")
            {
                //use this code when the paymet is not sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & Response == "Error")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "HATALI ISLEM!";
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & ProcReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "HATALI ISLEM!";

                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "0")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                bankResult.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Catch-all as in the sale; with no errmsg, returnMessage is returned as null
                    // because no suffix step follows here.
                    bankResult.returnMessage = islem.errmsg;
                }
                bankResult.isPaymentAccepted = false;
            }

            return bankResult;
        }

        // POST preauth
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            // Sends a PreAuth and, on approval, returns the reply's code as preAuthCode along with
            // transId. Required checks run in the order orderId, currency, card. Every path that
            // reaches the bank ends with the '#' suffix built from Messages. Unlike the sale,
            // every outcome branch also adds its message to Messages.
            BankResult bankResult = new BankResult();
            List<string> Messages = new List<string>();
            ePayment.cc5payment islem = new ePayment.cc5payment();
            islem.host = System.Configuration.ConfigurationManager.AppSettings["IsBankasiHost"];
            islem.name = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPosName"];
            islem.password = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPassword"];
            islem.clientid = System.Configuration.ConfigurationManager.AppSettings["IsBankasiClientId"];
            islem.orderresult = 0; // default value for rpc style connections

            // ODEME PREAUTH

            if (!string.IsNullOrEmpty(orderId))
            {
                islem.oid = orderId;
            }
            else
            {
                // Early returns drop Messages, so returnMessage is the bare text.
                bankResult.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                Messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            if (installment > 1)
            {
                islem.taksit = installment.ToString();
            }

            if (!string.IsNullOrEmpty(currencyType))
            {
                islem.currency = currencyType;
            }
            else 
            {
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                Messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            // Credit card section

            if (card != null)
            {
                // Missing card values are handled differently from PosRegularPayment. Each empty
                // one sets returnMessage and isPaymentAccepted and adds its text to Messages, but
                // the method carries on and still calls processorder. The outcome branch then
                // overwrites returnMessage and isPaymentAccepted, and the card texts reappear only
                // after the '#'.
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    islem.cardnumber = card.CardNumber;
                }
                else
                {
                    bankResult.returnMessage = "Kart Numarası Gönderilmedi!";
                    Messages.Add(bankResult.returnMessage);
                    bankResult.isPaymentAccepted = false;                    
                }
                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    islem.expmonth = card.ExpirationMonth;
                }
                else
                {
                    bankResult.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    Messages.Add(bankResult.returnMessage);
                    bankResult.isPaymentAccepted = false;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    islem.expyear = card.ExpirationYear;
                }
                else
                {                    
                    // If both month and CV2 are empty, Messages gets both texts in that order,
                    // ahead of the bank's outcome text.
                    bankResult.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    Messages.Add(bankResult.returnMessage);
                    bankResult.isPaymentAccepted = false;
                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    islem.cv2 = card.CV2;
                }
                else
                {
                    bankResult.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    Messages.Add(bankResult.returnMessage);
                    bankResult.isPaymentAccepted = false;
                }
            }
            else
            {
                // A null card, unlike an empty card value, ends the call at once, before any
                // request is sent.
                bankResult.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                Messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }
            // FIELDS OPTIONAL
            // CUSTOMER FIELDS
            if (customer != null)
            {
                // Optional customer and address fields use the same rules as the sale.
                if (customer.CustomerId > 0)
                {
                    islem.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    islem.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    islem.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    islem.phone = customer.Phone;
                }
            }
            // ADDRES FIELDS
            if (address != null)
            {
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    islem.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    islem.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    islem.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    islem.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    islem.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    islem.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    islem.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    islem.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    islem.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    islem.sstate = address.sState;
                }
            }
            // The amount string uses the invariant culture, as in the other methods.
            islem.subtotal = totalPrice.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // PreAuth is the chargetype. The code value returned on approval is exposed as
            // preAuthCode.
            islem.chargetype = "PreAuth";

            string sonuc;
            string Response;
            string ProcReturnCode;

            // Same branch order and conditions as the sale. Here errmsg and the default texts
            // alike are added to Messages in every branch.
            sonuc = islem.processorder();
            Response = islem.appr;
            ProcReturnCode = islem.procreturncode;
            //Start signaling...
            if (sonuc == "1" & Response == "Approved")
            {
                //use this code when the paymet is sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "İşlem Başarılı Bir Şekilde Gönderildi ve Onaylandı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = true;
                // preAuthCode is set only in this method and only on approval.
                bankResult.preAuthCode = islem.code;
                bankResult.transId = islem.transid;
            }
            else if (sonuc == "1" & Response == "Declined")
            {
                //use this code when the paymet is not sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "İşlem Başarılı Bir Şekilde Gönderildi Fakat Onay Alamadı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & Response == "Error")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "Hatalı İşlem!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & ProcReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "Hatalı İşlem!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "0")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                else
                {
                    bankResult.returnMessage = "İşlem Gönderilmedi, Bankaya Bağlantı Kurulamadı!";
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Catch-all: with no errmsg and no earlier card text, the result is just "#";
                    // with a card text recorded, it is "#--" followed by that text.
                    bankResult.returnMessage = islem.errmsg;
                    Messages.Add(bankResult.returnMessage);
                }
                bankResult.isPaymentAccepted = false;
            }
            // Example: a missing CV2 followed by a Declined reply with errmsg "E" gives "E#--" +
            // the CV2 text + "--E".
            bankResult.returnMessage = bankResult.returnMessage + "#";
            foreach (string message in Messages)
            {
                bankResult.returnMessage = bankResult.returnMessage + "--" + message;
            }

            return bankResult;
        }


        // POST postauth
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {
            // Sends a PostAuth from an amount, a currency and authCode only. subtotal and
            // chargetype are set before the single required check; on an early return the request
            // object is just discarded.
            BankResult bankResult = new BankResult();
            ePayment.cc5payment islem = new ePayment.cc5payment();
            islem.host = System.Configuration.ConfigurationManager.AppSettings["IsBankasiHost"];
            islem.name = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPosName"];
            islem.password = System.Configuration.ConfigurationManager.AppSettings["IsBankasiPassword"];
            islem.clientid = System.Configuration.ConfigurationManager.AppSettings["IsBankasiClientId"];
            islem.orderresult = 0; // default value for rpc style connections

            // FIELDS REQUIRED
            // Payment type
            islem.subtotal = totalPrice.ToString(System.Globalization.CultureInfo.InvariantCulture);
            islem.chargetype = "PostAuth";
            // currencyType is sent when given; otherwise this fixed currency value is used.
            islem.currency = string.IsNullOrEmpty(currencyType) ? "949" : currencyType;

            // authCode is the value sent as oid. When it is empty, the call returns with the same
            // message the other methods use for a missing orderId.
            if (!string.IsNullOrEmpty(authCode))
            {
                islem.oid = authCode;
            }
            else
            {
                bankResult.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }

            string sonuc;
            string Response;
            string ProcReturnCode;

            // Same branch chain as the other methods. As in Void, no Messages suffix is built and
            // the default texts are upper-case ASCII.
            sonuc = islem.processorder();
            Response = islem.appr;
            ProcReturnCode = islem.procreturncode;


            //Start signaling...

            if (sonuc == "1" & Response == "Approved")
            {
                //use this code when the paymet is sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                }
                bankResult.isPaymentAccepted = true;
                // transId is read from this PostAuth reply on approval; preAuthCode is not set
                // here.
                bankResult.transId = islem.transid;
            }
            else if (sonuc == "1" & Response == "Declined")
            {
                //use this code when the paymet is not sucessful
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & Response == "Error")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "HATALI ISLEM!";
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "1" & ProcReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "HATALI ISLEM!";
                }
                bankResult.isPaymentAccepted = false;
            }
            else if (sonuc == "0")
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    bankResult.returnMessage = islem.errmsg;
                }
                else
                {
                    bankResult.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                bankResult.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(islem.errmsg))
                {
                    // Catch-all: with no errmsg, returnMessage is returned as null.
                    bankResult.returnMessage = islem.errmsg;
                }
                bankResult.isPaymentAccepted = false;
            }
            return bankResult;
        }
    }
}
