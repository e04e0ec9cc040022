namespace Quaritix.DataLayer
{
    /// <summary>
    /// Chat conversation states (CONVERSATION.STATUS); 0 means the conversation has ended.
    /// </summary>
    public class YazinSınıfı
    {
        public enum STATUS : byte
        {
            PASSİVE = 0
        }
    }
}
