/*
 * Declares the four bank operations, sale, cancel, pre-authorisation and its capture, that a POS
 * class implements, each answering with a BankResult.
 */
namespace POSEntegration
{
    /// <summary>
    /// (tr) Farklı banka yapıları için standart POS Class'ı. Bankaların Gerekli Methodları eklenmelidir.
    /// </summary>
    public interface IPosStructure
    {
        BankResult PosRegularPayment(CreditCard card, Customer customer, POSEntegration.Address address, decimal totalPrice, int installment, string orderId, string currencyType);
        /// <summary>
        /// Yapı Kredi reverses only when both authCode and hostLogKey are non-empty, while Bank
        /// Asya voids by orderId alone.
        /// </summary>
        BankResult PosCancelPayment(CreditCard card, Customer customer, POSEntegration.Address address, decimal totalPrice, int installment, string orderId, string currencyType, string authCode, string hostLogKey);
        BankResult PosPreAuthPayment(CreditCard card, Customer customer, POSEntegration.Address address, decimal totalPrice, int installment, string orderId, string currencyType);
        /// <summary>
        /// No card is passed; Bank Asya sends authCode as the order id.
        /// </summary>
        BankResult PosPostAuthPayment(string hostLogKey, string authCode, decimal totalPrice, string currencyType, int installment);
    }
}
