/*
 * Outcome of one bank call. isPaymentAccepted is true only when processorder returns "1" and appr
 * is "Approved". transId is set only then, and preAuthCode only by PosPreAuthPayment.
 */
using System;

namespace POSEntegration
{
    public class BankResult
    {
        private bool _isPaymentAccepted;
        public bool isPaymentAccepted
        {
            get { return _isPaymentAccepted; }
            set { _isPaymentAccepted = value; }
        }

        /// <summary>
        /// Depending on the method and branch, this may be null, a plain text, or a text followed
        /// by '#' and a list of '--' texts.
        /// </summary>
        private String _returnMessage;
        public String returnMessage
        {
            get { return _returnMessage; }
            set { _returnMessage = value; }
        }


        private String _preAuthCode;
        public String preAuthCode
        {
            get { return _preAuthCode; }
            set { _preAuthCode = value; }
        }


        private string _transId;
        public string transId
        {
            get { return _transId; }
            set { _transId = value; }
        }
    }
}
