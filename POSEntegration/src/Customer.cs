namespace POSEntegration
{
    /// <summary>
    /// (en) Customer Class
    /// (tr) Müşteri Class'ı
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// This is a plain data holder with no checks. CustomerId is copied to the request only
        /// when it is greater than 0.
        /// </summary>
        private int iD;
        /// <summary>
        /// (en) Customer Id
        /// (tr) Müşteri Kodu
        /// </summary>
        public int CustomerId
        {
            get { return iD; }
            set { iD = value; }
        }
        private string iP;
        /// <summary>
        /// (en) Customer IP
        /// (tr) Müşteri IP Numarası
        /// </summary>
        public string Ip
        {
            get { return iP; }
            set { iP = value; }
        }
        private string eMail;
        /// <summary>
        /// (en) Customer E-Mail
        /// (tr) Müşteri E-Posta
        /// </summary>
        public string EMail
        {
            get { return eMail; }
            set { eMail = value; }
        }
        private string phone;
        /// <summary>
        /// (en) Customer Phone
        /// (tr) Müşteri Telefon Numarası
        /// </summary>
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
    }
}
