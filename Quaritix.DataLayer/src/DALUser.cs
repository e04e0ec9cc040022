using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Admin users (USER) of the admin area.
    /// </summary>
    public class DALUser : DALBase
    {
        /// <summary>
        /// The user with this login name and password (the MD5 hex of Functions.MD5), or null.
        /// </summary>
        public static USER GetUser(string loginName, string password)
        {
            return ctx.USER.Where(p => p.LOGINNAME == loginName && p.PASSWORD == password).FirstOrDefault();
        }
    }
}
