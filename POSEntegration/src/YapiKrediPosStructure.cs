using System;
using System.Collections.Generic;
using System.Configuration;

namespace POSEntegration
{
    /// <summary>
    /// (en) Yapı Kredi Bank POS Class
    /// (tr) Yapı Kredi Bankası POS Class'ı
    /// </summary>
    public class YapiKrediPosStructure : IPosStructure
    {
        /// <summary>
        /// (en) Creates the Posnet client with the configured host, merchant and terminal
        /// (tr) Ayarlardaki host, üye işyeri ve terminal ile Posnet nesnesini oluşturur
        /// </summary>
        private static _PosnetDotNetModule.C_Posnet CreatePos()
        {
            // Every call builds a new client from the config, so no answer state is carried over
            // from an earlier transaction.
            _PosnetDotNetModule.C_Posnet pos = new _PosnetDotNetModule.C_Posnet();
            pos.SetURL(ConfigurationManager.AppSettings["YapiKrediHost"]);
            pos.SetMid(ConfigurationManager.AppSettings["YapiKrediMerchantId"]);
            pos.SetTid(ConfigurationManager.AppSettings["YapiKrediTerminalId"]);
            return pos;
        }

        /// <summary>
        /// (en) Checks the currency and card, returns the error result or null when valid
        /// (tr) Para birimi ve kartı kontrol eder, hata varsa sonucu döner, yoksa null
        /// </summary>
        private static BankResult ValidateCard(CreditCard card, string currencyType, out string cardExpiredate)
        {
            // The out value must be set on every path, including the early error returns, so it
            // starts empty.
            cardExpiredate = string.Empty;
            BankResult bankResult = new BankResult();
            // Each failed check returns this result with acceptance false; null is returned only
            // when every check passes.
            bankResult.isPaymentAccepted = false;
            if (string.IsNullOrEmpty(currencyType))
            {
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                return bankResult;
            }
            if (card == null)
            {
                bankResult.returnMessage = "Kredi Kartı Bilgileri Gönderilmedi!.";
                return bankResult;
            }
            if (string.IsNullOrEmpty(card.CardNumber))
            {
                bankResult.returnMessage = "Kart Numarası Gönderilmedi!";
                return bankResult;
            }
            if (string.IsNullOrEmpty(card.ExpirationMonth) || string.IsNullOrEmpty(card.ExpirationYear))
            {
                bankResult.returnMessage = "Kredi Kartı Son Kullanım Tarihi Gönderilmedi!";
                return bankResult;
            }
            // The format is two-digit year then month, e.g. year "2025" and month "07" give
            // "2507". The last two characters of the year are used, so "25" also works. The month
            // is padded to two digits, so "7" yields "2507".
            cardExpiredate = string.Format("{0}{1}", card.ExpirationYear.Substring(card.ExpirationYear.Length - 2, 2), card.ExpirationMonth.PadLeft(2, '0'));
            if (string.IsNullOrEmpty(card.CV2))
            {
                bankResult.returnMessage = "Güvenlik Kodu Gönderilmedi!";
                return bankResult;
            }
            // Null means valid; callers tell success from failure by checking for null.
            return null;
        }

        /// <summary>
        /// (en) Reads the Posnet answer into the result
        /// (tr) Posnet cevabını sonuca aktarır
        /// </summary>
        private static BankResult ReadResult(_PosnetDotNetModule.C_Posnet pos)
        {
            BankResult bankResult = new BankResult();
            List<string> messages = new List<string>();
            // Only an approved code of exactly "1" counts as success. Any other value, including
            // null, is read as a decline.
            if (pos.GetApprovedCode() == "1")
            {
                bankResult.returnMessage = "İşlem Başarılı";
                messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = true;
                // On success the auth code and host log key are stored. PosCancelPayment and
                // PosPostAuthPayment need both of them later.
                bankResult.preAuthCode = pos.GetAuthcode();
                bankResult.transId = pos.GetHostlogkey();
            }
            else
            {
                bankResult.returnMessage = pos.GetResponseText();
                messages.Add(bankResult.returnMessage);
                bankResult.isPaymentAccepted = false;
            }
            // The message is doubled with a "#--" separator, e.g. "İşlem Başarılı#--İşlem
            // Başarılı". Callers that split on "#" depend on this shape.
            bankResult.returnMessage = bankResult.returnMessage + "#";
            foreach (string message in messages)
            {
                bankResult.returnMessage = bankResult.returnMessage + "--" + message;
            }
            return bankResult;
        }

        /// <summary>
        /// (en) Yapı Kredi POS Regular Payment Method
        /// (tr) Yapı Kredi POS Sıradan Ödeme Methodu
        /// </summary>
        public BankResult PosRegularPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            // The client is created before validation, so a failed check still builds it but sends
            // nothing.
            _PosnetDotNetModule.C_Posnet pos = CreatePos();
            string cardExpiredate;
            BankResult error = ValidateCard(card, currencyType, out cardExpiredate);
            if (error != null)
            {
                return error;
            }
            // The amount is sent in minor units with no separator, e.g. 12.5 becomes "12.50" and
            // then "1250". Both "," and "." are removed so the current culture's decimal mark
            // doesn't matter.
            string total = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            // The order id is left-padded with zeros to 24 characters, e.g. "123" becomes 21 zeros
            // followed by "123". Longer ids are left unchanged, and a null orderId throws here.
            orderId = orderId.PadLeft(24, '0');
            pos.DoSaleTran(card.CardNumber, cardExpiredate, card.CV2, orderId, total, currencyType, installment.ToString(), "", "");
            return ReadResult(pos);
        }

        /// <summary>
        /// (en) Yapı Kredi POS Cancel Payment Method
        /// (tr) Yapı Kredi POS İptal Ödeme Methodu
        /// </summary>
        public BankResult PosCancelPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey)
        {
            _PosnetDotNetModule.C_Posnet pos = CreatePos();
            // If either key is missing, no reverse call is made, and the result is read from a
            // client that never sent anything.
            if (!string.IsNullOrEmpty(authCode) && !string.IsNullOrEmpty(hostLogKey))
            {
                pos.DoAuthReverseTran(hostLogKey, authCode);
            }
            // Card, amount and order arguments are not used; only the host log key and auth code
            // identify the transaction.
            return ReadResult(pos);
        }

        /// <summary>
        /// (en) Yapı Kredi POS Pre-Authorization Payment Method
        /// (tr) Yapı Kredi POS Ön Provizyon Ödeme Methodu
        /// </summary>
        public BankResult PosPreAuthPayment(CreditCard card, Customer customer, Address address, decimal totalPrice, int installment, string orderId, string currencyType)
        {
            _PosnetDotNetModule.C_Posnet pos = CreatePos();
            string cardExpiredate;
            BankResult error = ValidateCard(card, currencyType, out cardExpiredate);
            if (error != null)
            {
                return error;
            }
            string total = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            orderId = orderId.PadLeft(24, '0');
            pos.DoAuthTran(card.CardNumber, cardExpiredate, card.CV2, orderId, total, currencyType, installment.ToString(), "", "");
            return ReadResult(pos);
        }

        /// <summary>
        /// (en) Yapı Kredi POS Post-Authorization Payment Method
        /// (tr) Yapı Kredi POS Provizyon Kapama Methodu
        /// </summary>
        public BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment)
        {
            _PosnetDotNetModule.C_Posnet pos = CreatePos();
            // This uses the same minor-unit amount format as the sale, e.g. 100 becomes "10000".
            string total = totalPrice.ToString("#0.00").Replace(",", "").Replace(".", "");
            string txtInstallment;
            // The installment count is sent as two digits: 3 becomes "03", 12 stays "12", and 1 or
            // less becomes "00".
            if (installment > 1)
            {
                if (installment.ToString().Length > 1)
                    txtInstallment = installment.ToString();
                else
                    txtInstallment = "0" + installment.ToString();
            }
            else
            {
                txtInstallment = "00";
            }
            // The currency check comes after the client and amount are built but before any call
            // to the bank.
            if (string.IsNullOrEmpty(currencyType))
            {
                BankResult bankResult = new BankResult();
                bankResult.returnMessage = "Para Birimi Gönderilmedi!";
                bankResult.isPaymentAccepted = false;
                return bankResult;
            }
            // The capture refers to the earlier pre-authorisation only through its host log key
            // and auth code.
            pos.DoCaptTran(hostLogKey, authCode, total, currencyType, txtInstallment, "", "");
            return ReadResult(pos);
        }
    }
}
