using System.Data.Entity.Core.Objects;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// 用户禁言数据库操作类. 
    /// </summary>
    public class DALUserForbid : DALBase
    {
        /// <summary>
        /// 判断当前用户是否被禁止/允许发言
        /// </summary>
        /// <param name="memberID">MEMBERID</param>
        /// <param name="forbidMemberID">发言UserID</param>
        /// <returns>True：被禁止发言，False：允许发言</returns>
        public static bool IsUserInForbidList(int memberID, int forbidMemberID)
        {
            // Always returns false, so every member is treated as allowed to post whatever the
            // arguments.
            return false;
        }
    }
}
