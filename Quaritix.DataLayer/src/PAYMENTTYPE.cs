namespace Quaritix.DataLayer
{
    /// <summary>
    /// How an order is paid (ORDER.TYPEPAYMENTID).
    /// </summary>
    public enum PAYMENTTYPE : int
    {
        ONLINE = 4
    }
}
