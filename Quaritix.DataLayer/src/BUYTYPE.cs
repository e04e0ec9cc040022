namespace Quaritix.DataLayer
{
    /// <summary>
    /// What an order or order detail sells (ORDER.TYPEID, ORDERDETAIL.TYPEID).
    /// </summary>
    public enum BUYTYPE : int
    {
        MAGAZINE = 3
    }
}
