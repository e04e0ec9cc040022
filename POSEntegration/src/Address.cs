/*
 * Holds the address strings a payment request may carry. The payment methods copy each non-empty
 * bAddress1, bAddress2, bCity, bState and bZipCode into the b-prefixed fields of the cc5payment
 * request, and each non-empty s-prefixed value into the s-prefixed fields. Null or empty values
 * are skipped, so any property may be left unset.
 */
using System;

namespace POSEntegration
{    
    /// <summary>
    /// A plain mutable holder with no validation: values are sent exactly as stored, with no
    /// trimming and no length limits.
    /// </summary>
    public class Address
    {
        #region #unused
        private String _bNameSurname;

        public String bNameSurname
        {
            get { return _bNameSurname; }
            set { _bNameSurname = value; }
        }
        #endregion
        /// <summary>
        /// The b-prefixed group maps one to one onto baddr1, baddr2, bcity, bstate and bzip of the
        /// request.
        /// </summary>
        private String _bAddress1;
        public String bAddress1
        {
            get { return _bAddress1; }
            set { _bAddress1 = value; }
        }

        private String _bAddress2;
        public String bAddress2
        {
            get { return _bAddress2; }
            set { _bAddress2 = value; }
        }

        private String _bCity;
        public String bCity
        {
            get { return _bCity; }
            set { _bCity = value; }
        }

        private String _bState;
        public String bState
        {
            get { return _bState; }
            set { _bState = value; }
        }

        private String _bZipCode;
        public String bZipCode
        {
            get { return _bZipCode; }
            set { _bZipCode = value; }
        }

        private String _bCompany;
        public String bCompany
        {
            get { return _bCompany; }
            set { _bCompany = value; }
        }

        private String _fax;
        public String fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        /// <summary>
        /// The s-prefixed group maps the same way onto saddr1, saddr2, scity, szip and sstate.
        /// Nothing copies b values into s fields, so each group must be filled on its own.
        /// </summary>
        private String _sAddress1;
        public String sAddress1
        {
            get { return _sAddress1; }
            set { _sAddress1 = value; }
        }

        private String _sAddress2;
        public String sAddress2
        {
            get { return _sAddress2; }
            set { _sAddress2 = value; }
        }

        private String _sCity;
        public String sCity
        {
            get { return _sCity; }
            set { _sCity = value; }
        }

        private String _sZipCode;
        public String sZipCode
        {
            get { return _sZipCode; }
            set { _sZipCode = value; }
        }

        private String _sState;
        public String sState
        {
            get { return _sState; }
            set { _sState = value; }
        }
    } 
}
