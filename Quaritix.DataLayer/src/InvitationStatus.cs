using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Explicit values starting at 1, so 0 is not a valid status.
    /// </summary>
    public enum InvitationStatus : int
    {
        Invited = 1,
        Missed = 2,
        Ignored = 3,
        Rejected = 4,
        Accepted = 5,
        // Upper-case names used by WebService/Conversation.asmx for the same values.
        SENDED = Invited,
        MISSED = Missed,
        IGNORED = Ignored,
        REJECTED = Rejected,
        ACCEPTED = Accepted
    }
}
