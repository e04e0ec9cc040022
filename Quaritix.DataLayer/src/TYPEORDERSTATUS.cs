namespace Quaritix.DataLayer
{
    /// <summary>
    /// Order status ids of ORD_TYPEORDERSTATUS (ORDER.TYPEORDERSTATUSID).
    /// </summary>
    public enum TYPEORDERSTATUS : int
    {
        WAITINGFORPREPARE = 6
    }
}
