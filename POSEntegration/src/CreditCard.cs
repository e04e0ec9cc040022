/*
 * Card data for a payment request, all kept as strings and passed to the bank unchanged.
 * PosRegularPayment and PosPreAuthPayment require CardNumber, ExpirationMonth, ExpirationYear and
 * CV2 to be non-empty. No format, length or date check is made on any of them.
 */
using System;

namespace POSEntegration
{ 
    public class CreditCard
    {
        private String _NameSurname;
        public String NameSurname
        {
            get { return _NameSurname; }
            set { _NameSurname = value; }
        }
        private String _CardNumber;
        public String CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        /// <summary>
        /// Month and year go into separate request fields exactly as given; no padding or
        /// conversion is applied.
        /// </summary>
        private String _ExpirationMonth;
        public String ExpirationMonth
        {
            get { return _ExpirationMonth; }
            set { _ExpirationMonth = value; }
        }
        private String _ExpirationYear;
        public String ExpirationYear
        {
            get { return _ExpirationYear; }
            set { _ExpirationYear = value; }
        }
        private String _CV2;
        public String CV2
        {
            get { return _CV2; }
            set { _CV2 = value; }
        }
        private String _CardType;
        public String CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }
    }
}
