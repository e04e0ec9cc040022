namespace Quaritix.DataLayer
{
    /// <summary>
    /// A member's id and name, projected from MEMBER for lists of members.
    /// </summary>
    public class Member
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public string SURNAME { get; set; }
    }
}
