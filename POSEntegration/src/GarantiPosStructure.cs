/*
 * Submits card transactions through a cc5payment request object from the ePayment library, with
 * one method per transaction kind: direct sale ("Auth"), void ("Void"), pre-authorization
 * ("PreAuth") and capture ("PostAuth"). Each method builds a fresh cc5payment, loads the host and
 * credentials from appSettings, checks the required arguments and copies optional customer and
 * address data onto the request. It then calls processorder once and maps the returned status,
 * appr text, procreturncode and errmsg onto a new BankResult through the same ordered branch
 * chain. A failed check returns early with a Turkish message and isPaymentAccepted false, and no
 * request is sent. No state is kept between calls, so the methods may be called in any order.
 */
using System;
using System.Configuration;
using System.Globalization;
using POSEntegration;
using ePayment;

namespace POSEntegration
{
    /// <summary>
    /// Implements IPosStructure and declares no fields, so instances are stateless and each request
    /// object lives only for the duration of one method call.
    /// </summary>
    public class GarantiPosStructure : IPosStructure
    {
        #region Ödeme işlemleri
        /// <summary>
        /// Sends a direct sale with chargetype "Auth". It requires a non-empty currencyType and a
        /// non-null card with number, expiry month, expiry year and CV2, checked in that order, so
        /// the first missing item decides the message. For example, a card with an empty CV2 and an
        /// empty currency returns "Para Birimi Gönderilmedi!" (currency not sent). customer,
        /// address and orderId are optional.
        /// </summary>
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            //installment ve customer objeleri null gelse de işlem yapılacaktır...
            BankResult result = new BankResult();
            // A new request object per call keeps one payment's fields from carrying over into
            // another; it is discarded after its single processorder call.
            cc5payment cc5 = new cc5payment();
            // AppSettings.Get returns null for a missing key, and that null is assigned as is;
            // none of the four settings is checked here.
            cc5.host = ConfigurationManager.AppSettings.Get("GarantiHost");
            cc5.name = ConfigurationManager.AppSettings.Get("GarantiPosName");
            cc5.password = ConfigurationManager.AppSettings.Get("GarantiPassword");
            cc5.clientid = ConfigurationManager.AppSettings.Get("GarantiClientId");
            // orderresult is set to 0 in all four methods before the request is sent.
            cc5.orderresult = 0;
            // An installment of 0, 1 or a negative number leaves taksit unset; 6 sends taksit "6".
            if (installment > 1)
            {
                cc5.taksit = installment.ToString();
            }
            // Currency is checked before the card, so a call that is missing both reports the
            // currency message.
            if (!string.IsNullOrEmpty(currencyType))
            {
                cc5.currency = currencyType;
            }
            else
            {
                // Every early return hands back a BankResult with only returnMessage and
                // isPaymentAccepted set; transId stays at its initial value and processorder is
                // never reached.
                result.returnMessage = "Para Birimi Gönderilmedi!";
                result.isPaymentAccepted = false;
                return result;
            }
            // A null card returns before any customer or address data is copied onto the request.
            if (card != null)
            {
                // The card fields are copied as given: only emptiness is checked here, with no
                // format, length or expiry-date check.
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    cc5.cardnumber = card.CardNumber;
                }
                else
                {
                    result.returnMessage = "Kart Numarası Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    cc5.expmonth = card.ExpirationMonth;
                }
                else
                {
                    result.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    cc5.expyear = card.ExpirationYear;
                }
                else
                {
                    result.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    cc5.cv2 = card.CV2;
                }
                else
                {
                    result.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
            }
            else
            {
                result.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                result.isPaymentAccepted = false;
                return result;
            }
            // Customer data is optional. Each field is copied only when present, and a CustomerId
            // of zero or below leaves userid unset; for example, CustomerId 42 becomes userid
            // "42".
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    cc5.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    cc5.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    cc5.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    cc5.phone = customer.Phone;
                }
            }
            // The b- and s-prefixed address fields are copied one to one onto the matching request
            // fields; empty values are skipped rather than sent as empty strings.
            if (address != null)
            {
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    cc5.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    cc5.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    cc5.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    cc5.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    cc5.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    cc5.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    cc5.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    cc5.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    cc5.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    cc5.sstate = address.sState;
                }
            }

            // The amount is formatted with the invariant culture, so 12.50 is always sent as
            // "12.50" whatever the server's culture settings are.
            cc5.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            // chargetype selects the transaction kind; the other methods use "Void", "PreAuth" and
            // "PostAuth".
            cc5.chargetype = "Auth";

            // Unlike the void and pre-authorization methods, an empty orderId is not an error
            // here; the request is sent without oid.
            if (!string.IsNullOrEmpty(orderId))
            {
                cc5.oid = orderId;
            }

            // processorder is the only call that submits the request; every step before it only
            // fills fields. Its return value is compared with "1" and "0" below, and any other
            // value falls through to the final else.
            var resultMsg = cc5.processorder();

            // The return code and approval text are captured right after processorder and drive
            // the branch chain below.
            var procReturnCode = cc5.procreturncode;
            var payMsg = cc5.appr;
            // Branches are tested in order and the first match wins, so status "1" with appr
            // "Approved" is accepted whatever procreturncode holds. For example, "Approved" with
            // code "05" still counts as accepted. In every branch a non-empty errmsg replaces the
            // fixed fallback text, even on approval.
            if (resultMsg == "1" & payMsg == "Approved")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                }
                result.isPaymentAccepted = true;
                // transId is copied only in this approved branch; declined or failed results leave
                // it at its initial value.
                result.transId = cc5.transid;
            }
            else if (resultMsg == "1" & payMsg == "Declined")
            {
                // Status "1" with appr "Declined": the fixed fallback text says the request was
                // sent but was not approved.
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & payMsg == "Error")
            {
                // Status "1" with appr "Error" falls back to "HATALI ISLEM!" (erroneous
                // transaction) when errmsg is empty.
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & procReturnCode != "00")
            {
                // Reached only when appr is none of Approved, Declined or Error. Any
                // procreturncode other than "00" then counts as a failure; for example, an empty
                // appr with code "12" gives "HATALI ISLEM!".
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "0")
            {
                // Status "0" falls back to a message saying the transaction could not be sent
                // because no connection to the bank was made.
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                result.isPaymentAccepted = false;
            }
            else
            {
                // The catch-all covers any other status, and status "1" with an unrecognized appr
                // and procreturncode "00". Only errmsg is copied, so with no errmsg returnMessage
                // keeps whatever value BankResult starts with, and this path never accepts the
                // payment.
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                result.isPaymentAccepted = false;
            }
            return result;
        }

        /// <summary>
        /// Sends a void with chargetype "Void". orderId and currencyType are required and checked
        /// in that order; customer and address stay optional, with the same field-by-field copying
        /// as the sale.
        /// </summary>
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey)
        {
            var result = new BankResult();
            cc5payment cc5 = new cc5payment();
            cc5.host = ConfigurationManager.AppSettings.Get("GarantiHost");
            cc5.name = ConfigurationManager.AppSettings.Get("GarantiPosName");
            cc5.password = ConfigurationManager.AppSettings.Get("GarantiPassword");
            cc5.clientid = ConfigurationManager.AppSettings.Get("GarantiClientId");
            // subtotal and chargetype are set before validation; an early return simply drops this
            // partly filled request, since nothing has been submitted yet.
            cc5.orderresult = 0;
            cc5.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            cc5.chargetype = "Void";
            // The installment rule matches the sale: only values above 1 set taksit.
            if (installment > 1)
            {
                cc5.taksit = installment.ToString();
            }
            // A null or empty orderId returns "Sipariş Id gönderilmesi zorunludur!" (order id is
            // required) before currency is examined.
            if (!string.IsNullOrEmpty(orderId))
            {
                cc5.oid = orderId;
            }
            else
            {
                result.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                result.isPaymentAccepted = false;
                return result;
            }
            if (!string.IsNullOrEmpty(currencyType))
            {
                cc5.currency = currencyType;
            }
            else
            {
                result.returnMessage = "Para Birimi Gönderilmedi!";
                result.isPaymentAccepted = false;
                return result;
            }

            // The customer fields follow the same rules as in the sale: each is copied only when
            // present, and userid is set only for a positive CustomerId.
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    cc5.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    cc5.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    cc5.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    cc5.phone = customer.Phone;
                }
            }
            // The address fields are copied exactly as in the sale, with empty values skipped.
            if (address != null)
            {
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    cc5.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    cc5.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    cc5.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    cc5.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    cc5.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    cc5.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    cc5.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    cc5.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    cc5.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    cc5.sstate = address.sState;
                }
            }

            // The branch chain is the same as in the sale; here isPaymentAccepted true reports
            // that the Void request itself was approved.
            var resultMsg = cc5.processorder();

            var procReturnCode = cc5.procreturncode;
            var payMsg = cc5.appr;
            if (resultMsg == "1" & payMsg == "Approved")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                }
                result.isPaymentAccepted = true;
                // As in the sale, transId is set only when the void is approved.
                result.transId = cc5.transid;
            }
            else if (resultMsg == "1" & payMsg == "Declined")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & payMsg == "Error")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & procReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "0")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                result.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                result.isPaymentAccepted = false;
            }
            return result;
        }
        #endregion
        #region Garanti Otorizasyon Tutma

        /// <summary>
        /// Places a pre-authorization with chargetype "PreAuth". The checks run in this order:
        /// orderId, then currencyType, then the card fields in the same order as the sale; customer
        /// and address stay optional. It is the only method that also fills preAuthCode on
        /// approval.
        /// </summary>
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            BankResult result = new BankResult();
            cc5payment cc5 = new cc5payment();
            cc5.host = ConfigurationManager.AppSettings.Get("GarantiHost");
            cc5.name = ConfigurationManager.AppSettings.Get("GarantiPosName");
            cc5.password = ConfigurationManager.AppSettings.Get("GarantiPassword");
            cc5.clientid = ConfigurationManager.AppSettings.Get("GarantiClientId");
            cc5.orderresult = 0;
            // As in the void, the amount and charge type are set before the checks; an early
            // return just drops the request.
            cc5.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            cc5.chargetype = "PreAuth";
            if (installment > 1)
            {
                cc5.taksit = installment.ToString();
            }
            if (!string.IsNullOrEmpty(orderId))
            {
                cc5.oid = orderId;
            }
            else
            {
                result.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                result.isPaymentAccepted = false;
                return result;
            }
            if (!string.IsNullOrEmpty(currencyType))
            {
                cc5.currency = currencyType;
            }
            else
            {
                result.returnMessage = "Para Birimi Gönderilmedi!";
                result.isPaymentAccepted = false;
                return result;
            }
            // Card checks match the sale: a null card or any empty field among number, month, year
            // and CV2 returns early with its own message.
            if (card != null)
            {
                if (!string.IsNullOrEmpty(card.CardNumber))
                {
                    cc5.cardnumber = card.CardNumber;
                }
                else
                {
                    result.returnMessage = "Kart Numarası Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.ExpirationMonth))
                {
                    cc5.expmonth = card.ExpirationMonth;
                }
                else
                {
                    result.returnMessage = "Kredi Kartı Son Kullanım Ayı Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.ExpirationYear))
                {
                    cc5.expyear = card.ExpirationYear;
                }
                else
                {
                    result.returnMessage = "Kredi Kartı Son Kullanım Yılı Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
                if (!string.IsNullOrEmpty(card.CV2))
                {
                    cc5.cv2 = card.CV2;
                }
                else
                {
                    result.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                    result.isPaymentAccepted = false;
                    return result;
                }
            }
            else
            {
                result.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                result.isPaymentAccepted = false;
                return result;
            }
            if (customer != null)
            {
                if (customer.CustomerId > 0)
                {
                    cc5.userid = customer.CustomerId.ToString();
                }
                if (!string.IsNullOrEmpty(customer.EMail))
                {
                    cc5.email = customer.EMail;
                }
                if (!string.IsNullOrEmpty(customer.Ip))
                {
                    cc5.ip = customer.Ip;
                }
                if (!string.IsNullOrEmpty(customer.Phone))
                {
                    cc5.phone = customer.Phone;
                }
            }
            if (address != null)
            {
                if (!string.IsNullOrEmpty(address.bAddress1))
                {
                    cc5.baddr1 = address.bAddress1;
                }
                if (!string.IsNullOrEmpty(address.bAddress2))
                {
                    cc5.baddr2 = address.bAddress2;
                }
                if (!string.IsNullOrEmpty(address.bCity))
                {
                    cc5.bcity = address.bCity;
                }
                if (!string.IsNullOrEmpty(address.bZipCode))
                {
                    cc5.bzip = address.bZipCode;
                }
                if (!string.IsNullOrEmpty(address.bState))
                {
                    cc5.bstate = address.bState;
                }
                if (!string.IsNullOrEmpty(address.sAddress1))
                {
                    cc5.saddr1 = address.sAddress1;
                }
                if (!string.IsNullOrEmpty(address.sAddress2))
                {
                    cc5.saddr2 = address.sAddress2;
                }
                if (!string.IsNullOrEmpty(address.sCity))
                {
                    cc5.scity = address.sCity;
                }
                if (!string.IsNullOrEmpty(address.sZipCode))
                {
                    cc5.szip = address.sZipCode;
                }
                if (!string.IsNullOrEmpty(address.sState))
                {
                    cc5.sstate = address.sState;
                }
            }
            
            // processorder submits the pre-authorization; the response fields are read right after
            // it, as in the other methods.
            var resultMsg = cc5.processorder();

            var procReturnCode = cc5.procreturncode;
            var payMsg = cc5.appr;
            // The branch order and the errmsg-first rule are the same as in the sale; only the
            // approved branch differs.
            if (resultMsg == "1" & payMsg == "Approved")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                }
                result.isPaymentAccepted = true;
                // preAuthCode comes from cc5.code and, like transId, is captured only in the
                // approved branch; every other outcome leaves both unset.
                result.preAuthCode = cc5.code;
                result.transId = cc5.transid;
            }
            else if (resultMsg == "1" & payMsg == "Declined")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & payMsg == "Error")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & procReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "0")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                result.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                result.isPaymentAccepted = false;
            }
            return result;
        }
        /// <summary>
        /// Captures a prior authorization with chargetype "PostAuth". No card, customer or address
        /// data is sent; the request carries the credentials, amount, currency and the authCode
        /// reference, and authCode is the only argument whose absence stops the call.
        /// </summary>
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {
            BankResult result = new BankResult();
            cc5payment cc5 = new cc5payment();
            cc5.host = ConfigurationManager.AppSettings.Get("GarantiHost");
            cc5.name = ConfigurationManager.AppSettings.Get("GarantiPosName");
            cc5.password = ConfigurationManager.AppSettings.Get("GarantiPassword");
            cc5.clientid = ConfigurationManager.AppSettings.Get("GarantiClientId");
            // orderresult and the invariant-culture subtotal are set exactly as in the other three
            // methods.
            cc5.orderresult = 0;
            // Same invariant-culture decimal formatting as in the other methods.
            cc5.subtotal = totalPrice.ToString(CultureInfo.InvariantCulture);
            cc5.chargetype = "PostAuth";
            // The currency is taken from the currencyType argument, defaulting to "949" when empty.
            cc5.currency = string.IsNullOrEmpty(currencyType) ? "949" : currencyType;
            // authCode is sent in the oid field, so an empty or null authCode returns the
            // order-id-required message.
            if (!string.IsNullOrEmpty(authCode))
            {
                cc5.oid = authCode;
            }
            else
            {
                result.returnMessage = "Sipariş Id gönderilmesi zorunludur!";
                result.isPaymentAccepted = false;
                return result;
            }
            
            // The branch chain is the same as in the other methods; on approval transId is set,
            // but unlike the pre-authorization no preAuthCode is filled.
            var resultMsg = cc5.processorder();

            var procReturnCode = cc5.procreturncode;
            var payMsg = cc5.appr;
            if (resultMsg == "1" & payMsg == "Approved")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI VE ONAYLANDI!";
                }
                result.isPaymentAccepted = true;
                // transId here belongs to the capture response and is set only when the capture is
                // approved.
                result.transId = cc5.transid;
            }
            else if (resultMsg == "1" & payMsg == "Declined")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM BASARILI BIR SEKILDE GONDERILDI FAKAT ONAY ALAMADI !";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & payMsg == "Error")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "1" & procReturnCode != "00")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "HATALI ISLEM!";
                }
                result.isPaymentAccepted = false;
            }
            else if (resultMsg == "0")
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                else
                {
                    result.returnMessage = "ISLEM GONDERILEMEDI,BANKAYA BAGLANTI KURULAMADI!";
                }
                result.isPaymentAccepted = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(cc5.errmsg))
                {
                    result.returnMessage = cc5.errmsg;
                }
                result.isPaymentAccepted = false;
            }
            return result;
        }
        #endregion
    }
}
