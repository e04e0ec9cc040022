using System.Web;

namespace Quaritix.DataLayer
{
    /// <summary>
    /// Base of the DAL classes: gives them the shared ctx context.
    /// </summary>
    public class DALBase
    {
        private const string SessionKey = "#CTX#";

        // Context used when there is no HttpContext or session (timers, tests).
        private static B2CMEntities sharedCtx;

        /// <summary>
        /// One context per request, so each request reads the current rows; the newest is also kept
        /// in Session["#CTX#"] (Global.Session_End disposes it). Without a session, one shared static
        /// context. Created on first use.
        /// </summary>
        protected static B2CMEntities ctx
        {
            get
            {
                HttpContext http = HttpContext.Current;
                if (http != null && http.Session != null)
                {
                    B2CMEntities sessionCtx = http.Items[SessionKey] as B2CMEntities;
                    if (sessionCtx == null)
                    {
                        sessionCtx = new B2CMEntities();
                        http.Items[SessionKey] = sessionCtx;
                        http.Session[SessionKey] = sessionCtx;
                    }
                    return sessionCtx;
                }
                if (sharedCtx == null)
                {
                    sharedCtx = new B2CMEntities();
                }
                return sharedCtx;
            }
        }

        /// <summary>
        /// Drops the current context (the session's, or the shared one) so the next use of ctx
        /// creates a fresh one.
        /// </summary>
        public static void ResetContext()
        {
            HttpContext http = HttpContext.Current;
            if (http != null && http.Session != null)
            {
                http.Items.Remove(SessionKey);
                http.Session.Remove(SessionKey);
            }
            else
            {
                sharedCtx = null;
            }
        }
    }
}
