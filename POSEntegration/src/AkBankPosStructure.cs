/*
 * Builds one card-payment request per call on a cc5payment object and turns the reply into a
 * BankResult. There are four operations: regular authorization, void, pre-authorization and
 * post-authorization. Each public method creates its own cc5payment and fills its connection
 * fields from AppSettings. It copies the validated inputs onto the object, calls processorder,
 * then reads appr, procreturncode, errmsg and transid to pick an outcome. No state is kept on the
 * class between calls. A failed input check returns at once with a single message, while a
 * completed call builds returnMessage as the branch message, a "#" marker and every collected
 * message prefixed with "--".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using ePayment;

namespace POSEntegration
{
    /// <summary>
    /// Implements IPosStructure. All four methods end with the same reply-classification ladder and
    /// message trailer, so a change to how one outcome is reported has to be made in each of the
    /// four places to keep results consistent.
    /// </summary>
    public class AkbankPosStructure : IPosStructure
    {
        /// <summary>
        /// Sends an "Auth" charge. Currency is checked first, then the card object, then card
        /// number, expiry month, expiry year and CV2 in that order. The first missing value ends
        /// the method before processorder is reached. Customer, address and orderId are optional
        /// and are copied only when present.
        /// </summary>
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            // ret is filled by exactly one path below. retMessages gathers the messages that end
            // up after the "#" marker once processorder has run.
            var ret = new BankResult();
            var retMessages = new List<string>();

            // A fresh request object for this call only. It is a local and is never stored on the
            // class, so values set here are not seen by later calls.
            cc5payment akOdeme = new cc5payment();
            // Connection settings come from the AkBank-prefixed AppSettings keys. A key that is
            // absent from configuration yields null, and nothing here checks these values before
            // processorder.
            akOdeme.host = ConfigurationManager.AppSettings["AkBankHost"];
            akOdeme.name = ConfigurationManager.AppSettings["AkBankPosName"];
            akOdeme.password = ConfigurationManager.AppSettings["AkBankPassword"];
            akOdeme.clientid = ConfigurationManager.AppSettings["AkBankClientId"];
            akOdeme.orderresult = 0;
            #region NULL KONTROLLER


            // Only values above 1 set taksit. An installment of 0, 1 or a negative number leaves
            // taksit unassigned on the request.
            if (installment > 1)
            {
                akOdeme.taksit = installment.ToString();

            }
            // Currency is required. Null or empty ends the call with a "currency not sent" message
            // and isPaymentAccepted false, before the card is looked at.
            if (!string.IsNullOrEmpty(currencyType))
            {
                akOdeme.currency = currencyType;

            }
            else
            {
                // Early returns hand back only this one message. The "#" and "--" trailer built at
                // the end of the method is not added on these paths, so callers can receive
                // returnMessage in two shapes.
                ret.returnMessage = "Para Birimi Gönderilmedi!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }


            // A null card is answered by the else branch below. A non-null card must carry all
            // four fields, and only the first empty one, in the order number, month, year, CV2, is
            // reported.
            if (card != null)
            {
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    akOdeme.cardnumber = card.CardNumber;
                }
                else
                {
                    ret.returnMessage = "Kart Numarası Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;
                    return ret;

                }

                // Expiry month and year are strings passed through exactly as given. There is no
                // range or format check beyond being non-empty.
                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    akOdeme.expmonth = card.ExpirationMonth;
                }
                else
                {
                    ret.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;
                    return ret;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    akOdeme.expyear = card.ExpirationYear;
                }
                else
                {
                    ret.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;
                    return ret;

                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    akOdeme.cv2 = card.CV2;
                }
                else
                {
                    ret.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;
                    return ret;
                }
            }
            else
            {
                ret.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }
            // Customer data is optional, and a null customer skips the whole block. CustomerId
            // must be greater than zero to be sent as userid, so an id of 0 is treated the same as
            // no id.
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    akOdeme.userid = customer.CustomerId.ToString();

                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    akOdeme.email = customer.EMail;

                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    akOdeme.ip = customer.Ip;

                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    akOdeme.phone = customer.Phone;

                }
            }
            // Each of the b- and s-prefixed address fields is copied on its own. An empty field
            // leaves the matching cc5payment field unassigned instead of setting it to an empty
            // string. A null address skips the whole block.
            if (address != null)
            {
              

                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    akOdeme.baddr1 = address.bAddress1;

                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    akOdeme.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    akOdeme.bcity = address.bCity;

                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    akOdeme.bzip = address.bZipCode;

                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    akOdeme.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    akOdeme.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    akOdeme.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    akOdeme.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    akOdeme.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    akOdeme.sstate = address.sState;
                }
              }
          
            // The amount is formatted with the invariant culture, so 12.50m is sent as "12.50"
            // whatever the server's culture is.
            akOdeme.subtotal =totalPrice.ToString(CultureInfo.InvariantCulture);
            // This charge type is what separates this method's request from the void,
            // pre-authorization and post-authorization requests built below.
            akOdeme.chargetype = "Auth";
          
            // Here an empty orderId is allowed and simply leaves oid unset. PosCancelPayment and
            // PosPreAuthPayment reject an empty orderId instead.
            if (!string.IsNullOrEmpty(orderId))
            {
                akOdeme.oid = orderId;
            }
            #endregion

           // processorder is called once. Its string result, together with appr and procreturncode
           // read straight after it, decides which branch below runs.
           var  returnResult = akOdeme.processorder();
            var  approval = akOdeme.appr;
            var returnCode = akOdeme.procreturncode;

            // The branches are tested top to bottom and the first match wins. A result of "1" is
            // split by appr into Approved, Declined and Error, then by procreturncode. "0" and any
            // other result come last. Only this Approved branch sets isPaymentAccepted to true.
            if (returnResult == "1" && approval == "Approved")
            {

                // A non-empty errmsg replaces the fixed text, here and in every branch below, so
                // the reply's own message wins whenever there is one.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = true;
                // transid is copied only on approval. On every other path transId keeps whatever
                // value a new BankResult starts with.
                ret.transId = akOdeme.transid;
            }
            else if (returnResult == "1" && approval == "Declined")
            {
                // Declined means the result was "1" but appr reports no approval. The fallback
                // text says the transaction was sent but not approved.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;

            }
            else if (returnResult == "1" && approval == "Error")
            {
                // Error from appr with a result of "1". The fallback text only says the
                // transaction was erroneous.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "1" && returnCode != "00")
            {
                // Reached only when the result is "1" and appr matched none of the three values
                // above. For example, result "1", an empty appr and procreturncode "99" land here,
                // while the same reply with code "00" skips on to the final else.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "0")
            {
                // A result of "0" gets a fallback text saying the transaction could not be sent
                // because no connection to the bank was made.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else
            {
                // Catch-all for every other result, including "1" with an unrecognised appr and
                // code "00". No fallback text is added here, so with an empty errmsg the list
                // stays empty and returnMessage ends up as just "#".
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                ret.isPaymentAccepted = false;
            }
             // Appends the marker after the branch message. For an approval with an empty errmsg
             // the result is "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!#--ISLEM BASARILI
             // BIR SEKILDE GONDERILDI VE ONAYLANDI!", the same text before and after "#".
             ret.returnMessage += "#";
            foreach (var retMessage in retMessages)
            {
                // Each branch adds at most one message, so this loop runs zero or one time and the
                // trailer holds at most one "--" part.
                ret.returnMessage = ret.returnMessage + "--" + retMessage;

            }
            return ret;
        }

        /// <summary>
        /// Sends a "Void" request for the order named by orderId. orderId is checked first, then
        /// currency. Customer and address are copied under the same optional rules as in
        /// PosRegularPayment, and no card fields are placed on this request.
        /// </summary>
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey)
        {
            var ret = new BankResult();
            var retMessages = new List<string>();

            // A separate request object from any earlier payment call. Its connection fields are
            // read again from AppSettings on every call.
            cc5payment akOdeme = new cc5payment();
            akOdeme.host = ConfigurationManager.AppSettings["AkbankHost"];
            akOdeme.name = ConfigurationManager.AppSettings["AkbankPosName"];
            akOdeme.password = ConfigurationManager.AppSettings["AkbankPassword"];
            akOdeme.clientid = ConfigurationManager.AppSettings["AkbankClientId"];
            akOdeme.orderresult = 0;
            // Amount and charge type are set here before validation. Nothing is sent until
            // processorder, so an early return below leaves these assignments with no effect.
            akOdeme.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            akOdeme.chargetype = "Void";

            #region NULL KONTROLLER

            // Same installment rule as the regular payment: only values above 1 set taksit.
            if (installment > 1)
            {
                akOdeme.taksit = installment.ToString();

            }

            // orderId is required here and is checked before currency. If both are missing, the
            // reported message is the missing-order-id one.
            if (!string.IsNullOrEmpty(orderId))
            {
                akOdeme.oid = orderId;
            }
            else
            {
                ret.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }

            // Currency is required. Without it the call returns before any customer or address
            // data is copied.
            if (!string.IsNullOrEmpty(currencyType))
            {
                akOdeme.currency = currencyType;

            }
            else
            {
                ret.returnMessage = "Para Birimi Gönderilmedi!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }



            // Optional customer fields. A positive CustomerId, and e-mail, IP and phone, are each
            // sent only when present.
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    akOdeme.userid = customer.CustomerId.ToString();

                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    akOdeme.email = customer.EMail;

                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    akOdeme.ip = customer.Ip;

                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    akOdeme.phone = customer.Phone;

                }
            }
            // Optional address fields, copied one by one with empty values left unassigned, as in
            // PosRegularPayment.
            if (address != null)
            {


                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    akOdeme.baddr1 = address.bAddress1;

                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    akOdeme.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    akOdeme.bcity = address.bCity;

                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    akOdeme.bzip = address.bZipCode;

                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    akOdeme.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    akOdeme.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    akOdeme.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    akOdeme.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    akOdeme.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    akOdeme.sstate = address.sState;
                }
            }

            #endregion

            // The single request for the void. The three reply values read here feed the same
            // ladder as the other methods.
            var returnResult = akOdeme.processorder();
            var approval = akOdeme.appr;
            var returnCode = akOdeme.procreturncode;

            // First match wins, as in PosRegularPayment. Only this branch reports the void as
            // accepted and copies transid.
            if (returnResult == "1" && approval == "Approved")
            {

                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = true;
                ret.transId = akOdeme.transid;
            }
            else if (returnResult == "1" && approval == "Declined")
            {
                // A void that was sent but not approved falls here, with errmsg preferred over the
                // fixed text.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;

            }
            else if (returnResult == "1" && approval == "Error")
            {
                // Error reported through appr. The fallback text is the generic
                // erroneous-transaction message.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "1" && returnCode != "00")
            {
                // Result "1" with an appr outside the three known values and a procreturncode
                // other than "00".
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "0")
            {
                // Result "0": the fallback text reports that no connection to the bank was made.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else
            {
                // Any other result. Only a non-empty errmsg adds a message here.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                ret.isPaymentAccepted = false;
            }
            // Same trailer as the regular payment: the marker, then each collected message after
            // "--".
            ret.returnMessage += "#";

            foreach (var retMessage in retMessages)
            {
                // At most one message is in the list, so at most one "--" part is appended.
                ret.returnMessage = ret.returnMessage + "--" + retMessage;

            }
            return ret;
        }

        /// <summary>
        /// Sends a "PreAuth" request. Checks run in the order orderId, currency, card. On approval
        /// it returns the reply's code as preAuthCode alongside transId.
        /// </summary>
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            var ret = new BankResult();
            // Created per call like the other methods. Here the request object is built before the
            // message list, which makes no difference because neither is used until later.
            var akOdeme = new cc5payment();
            var retMessages = new List<string>();

           
            akOdeme.host = ConfigurationManager.AppSettings["AkbankHost"];
            akOdeme.name = ConfigurationManager.AppSettings["AkbankPosName"];
            akOdeme.password = ConfigurationManager.AppSettings["AkbankPassword"];
            akOdeme.clientid = ConfigurationManager.AppSettings["AkbankClientId"];
            akOdeme.orderresult = 0;
            // Amount and charge type are fixed before validation. An early return discards them
            // together with the request object.
            akOdeme.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            akOdeme.chargetype = "PreAuth";
            #region NULL KONTROLLER


            // Installment counts above 1 only are sent as taksit.
            if (installment > 1)
            {
                akOdeme.taksit = installment.ToString();

            }
            // orderId is required for a pre-authorization and is checked before currency.
            if (!string.IsNullOrEmpty(orderId))
            {
                akOdeme.oid = orderId;
            }
            else
            {
                ret.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }
            // Currency is required. A missing currency returns before the card is examined.
            if (!string.IsNullOrEmpty(currencyType))
            {
                akOdeme.currency = currencyType;

            }
            else
            {
                ret.returnMessage = "Para Birimi Gönderilmedi!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }


            // A null card returns at once with the card-details message.
            if (card != null)
            {
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    akOdeme.cardnumber = card.CardNumber;
                }
                else
                {
                    ret.returnMessage = "Kart Numarası Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;

                }

                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    akOdeme.expmonth = card.ExpirationMonth;
                }
                else
                {
                    ret.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    akOdeme.expyear = card.ExpirationYear;
                }
                else
                {
                    ret.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;

                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    akOdeme.cv2 = card.CV2;
                }
                else
                {
                    ret.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    retMessages.Add(ret.returnMessage);
                    ret.isPaymentAccepted = false;

                }
            }
            else
            {
                ret.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }
            // Optional customer fields, with the same positive-id rule for userid.
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    akOdeme.userid = customer.CustomerId.ToString();

                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    akOdeme.email = customer.EMail;

                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    akOdeme.ip = customer.Ip;

                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    akOdeme.phone = customer.Phone;

                }
            }
            // Optional address fields. A null address sends none of them.
            if (address != null)
            {


                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    akOdeme.baddr1 = address.bAddress1;

                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    akOdeme.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    akOdeme.bcity = address.bCity;

                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    akOdeme.bzip = address.bZipCode;

                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    akOdeme.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    akOdeme.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    akOdeme.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    akOdeme.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    akOdeme.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    akOdeme.sstate = address.sState;
                }
            }

          
            #endregion

            // One call to processorder. Its result and the reply's appr and procreturncode are
            // read together right after it.
            var returnResult = akOdeme.processorder();
            var approval = akOdeme.appr;
            var returnCode = akOdeme.procreturncode;

            // Only this branch reports success and fills preAuthCode and transId.
            if (returnResult == "1" && approval == "Approved")
            {

                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = true;
                // preAuthCode is set only in this method and only on approval, taken from the
                // reply's code field.
                ret.preAuthCode = akOdeme.code;
                ret.transId = akOdeme.transid;


            }
            else if (returnResult == "1" && approval == "Declined")
            {
                // Sent but not approved. errmsg wins over the fixed text when present.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;

            }
            else if (returnResult == "1" && approval == "Error")
            {
                // appr of Error with a result of "1", given the generic fallback text.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "1" && returnCode != "00")
            {
                // Unknown appr with a result of "1" and a return code other than "00".
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "0")
            {
                // Result "0" reports that no connection to the bank was made, unless errmsg says
                // otherwise.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else
            {
                // Remaining results. The list stays empty when errmsg is empty.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                ret.isPaymentAccepted = false;
            }
            // Builds the "#" and "--" trailer for every path that reached processorder.
            ret.returnMessage += "#";

            foreach (var retMessage in retMessages)
            {
                ret.returnMessage = ret.returnMessage + "--" + retMessage;

            }
            return ret;
        }

        /// <summary>
        /// Sends a "PostAuth" request built from the amount, the currency and the authCode
        /// argument, which goes out as oid. No customer, card or address fields are set on this
        /// request.
        /// </summary>
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {
            var ret = new BankResult();
            var akOdeme = new cc5payment();
            var retMessages = new List<string>();

            // Connection fields are read from the Akbank-prefixed AppSettings keys, the same keys
            // used by the void and pre-authorization methods.
            akOdeme.host = ConfigurationManager.AppSettings["AkbankHost"];
            akOdeme.name = ConfigurationManager.AppSettings["AkbankPosName"];
            akOdeme.password = ConfigurationManager.AppSettings["AkbankPassword"];
            akOdeme.clientid = ConfigurationManager.AppSettings["AkbankClientId"];
            akOdeme.orderresult = 0;
            akOdeme.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            akOdeme.chargetype = "PostAuth";
            // The currency is taken from the currencyType argument, defaulting to "949" when empty.
            akOdeme.currency = string.IsNullOrEmpty(currencyType) ? "949" : currencyType;

              // An empty authCode ends the call with the same order-id-required message the other
              // methods use for a missing orderId. Only one input is checked before sending.
              if (!string.IsNullOrEmpty(authCode))
            {
                akOdeme.oid = authCode;
            }
            else
            {
                ret.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                retMessages.Add(ret.returnMessage);
                ret.isPaymentAccepted = false;
                return ret;
            }
            
            // One processorder call. Its result drives the same ladder as the other methods.
            var returnResult = akOdeme.processorder();
            var approval = akOdeme.appr;
            var returnCode = akOdeme.procreturncode;

            // First match wins. Only approval sets isPaymentAccepted to true and copies transid.
            if (returnResult == "1" && approval == "Approved")
            {

                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = true;
                ret.transId = akOdeme.transid;
            }
            else if (returnResult == "1" && approval == "Declined")
            {
                // Sent but not approved. errmsg is preferred over the fixed text.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);
                }
                else
                {
                    ret.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;

            }
            else if (returnResult == "1" && approval == "Error")
            {
                // appr reported Error. The fallback text is the generic erroneous-transaction
                // message.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "1" && returnCode != "00")
            {
                // Unknown appr with a result of "1" and a return code other than "00".
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "HATALI ISLEM!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else if (returnResult == "0")
            {
                // Result "0", reported as no connection to the bank when errmsg is empty.
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                else
                {
                    ret.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                    retMessages.Add(ret.returnMessage);
                }
                ret.isPaymentAccepted = false;
            }
            else
            {
                // Any other result. No fallback text is added, so returnMessage may end up as just
                // "#".
                if (!string.IsNullOrEmpty(akOdeme.errmsg))
                {
                    ret.returnMessage = akOdeme.errmsg;
                    retMessages.Add(ret.returnMessage);

                }
                ret.isPaymentAccepted = false;
            }
            // Marker and "--" trailer, in the same format as the other three methods.
            ret.returnMessage += "#";

            foreach (var retMessage in retMessages)
            {
                ret.returnMessage = ret.returnMessage + "--" + retMessage;

            }
            return ret;
        }
    }
}
