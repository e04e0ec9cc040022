/*
 * Runs the application-wide setup and three recurring background jobs. Application_Start maps
 * friendly URLs to pages and registers the jobs. RegisterCache puts a marker entry in
 * HttpRuntime.Cache and arms a one-shot timer that calls CacheItemRemoved. Each job branch ends by
 * calling RegisterCache again, so the cycle repeats: stale online members are pruned every minute,
 * old follow records are deleted daily, and queued mail is sent every minute. Session_Start adds a
 * route for each active CMS record once per application, and sessions keep the
 * Application["OnlineUsers"] counter up to date.
 */
using System;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Quaritix.DataLayer;
using System.Web.Caching;
using System.Data;
using System.Net.Mail;
using System.Configuration;

namespace Quaritix
{
    public class Global : System.Web.HttpApplication
    {
         #region :: Register Cache ::
        /// <summary>
        /// Any existing entry for the key is removed first, then a fresh one is inserted with an
        /// absolute expiry: one minute for OnlineMembers and SendMail, one day for
        /// DeleteFollowMembers. A key not in the switch gets no cache entry but still gets a
        /// one-minute timer, whose callback does nothing and does not reschedule.
        /// </summary>
        private void RegisterCache(string key)
        {
            if (HttpRuntime.Cache[key] != null)
            {
                HttpRuntime.Cache.Remove(key);
            }
            switch (key)
            {
                case "OnlineMembers":
                    HttpRuntime.Cache.Insert(
                         "OnlineMembers",
                         "sdfgdsfgsdfg",
                         null,
                         DateTime.Now.AddMinutes(1), //Geri sayım için 1dk veriyorum çünkü
                         System.Web.Caching.Cache.NoSlidingExpiration,
                         CacheItemPriority.Normal,
                         null
                   );
                    break;

                case "DeleteFollowMembers":
                    HttpRuntime.Cache.Insert(
                         "DeleteFollowMembers",
                         "sdfgdsfgsdfg1",
                         null,
                         DateTime.Now.AddDays(1),
                         System.Web.Caching.Cache.NoSlidingExpiration,
                         CacheItemPriority.Normal,
                         null
                   );

                    break;
                  
                case "SendMail":
                    HttpRuntime.Cache.Insert(
                         "SendMail",
                         "sdfgdsfgsdfg",
                         null,
                         DateTime.Now.AddMinutes(1), //Geri sayım için 1dk veriyorum çünkü
                         System.Web.Caching.Cache.NoSlidingExpiration,
                         CacheItemPriority.Normal,
                         null
                   );

                    break;
            }

            // Mono's cache neither removes expired items on time nor survives a removal callback that
            // uses the cache, so a timer runs the callback at the expiry time; a failed run is
            // registered again for the next tick.
            TimeSpan due = key == "DeleteFollowMembers" ? TimeSpan.FromDays(1) : TimeSpan.FromMinutes(1);
            // The period is infinite, so each timer fires once; the next run depends on the
            // handler calling RegisterCache again. Storing the new timer under the key replaces
            // the timer of the run that just finished.
            timers[key] = new System.Threading.Timer(s => { try { CacheItemRemoved(key, null, CacheItemRemovedReason.Expired); } catch (Exception) { RegisterCache(key); } }, null, due, System.Threading.Timeout.InfiniteTimeSpan);
        }

        // The pending timer of each job, kept so that it is not collected before it fires.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.Timer> timers = new System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.Timer>();

        /// <summary>
        /// Dispatches a job by cache key; value and reason are not read. Each known branch ends
        /// with RegisterCache for the same key, so an exception thrown before that point leaves
        /// rescheduling to the timer's catch.
        /// </summary>
        private void CacheItemRemoved(string key, object value, CacheItemRemovedReason reason)
        {
           
            switch (key)
            {
                case "OnlineMembers":

                    // When Application["#OnlineMemberList#"] holds no list, pruning is skipped but
                    // the job still reschedules.
                    List<OnlineMemberList> items = Application["#OnlineMemberList#"] as List<OnlineMemberList>;
                    if (items != null)
                    {
                        for (int i = 0; i < items.Count; i++)
                        {
                            OnlineMemberList item = items.ElementAtOrDefault(i);
                            if (item != null)
                            {
                                // An entry idle for 30 minutes or more is removed from both the
                                // database (by member and session) and the list. For example, an
                                // entry last active at 10:00 is removed when the job runs at
                                // 10:31.
                                if (item.LastActivity <= DateTime.Now.AddMinutes(-30))
                                {
                                    DataLayer.DALOnlineMember.DeleteOnlineMember(item.MEMBERID,item.SessionId);
                                    items.Remove(item);
                                    // Removing an entry shifts later entries down one slot, so i
                                    // steps back to recheck the same index. With entries A, B, C
                                    // and B removed at i = 1, C moves to index 1 and is examined
                                    // next.
                                    i--;
                                }

                            }
                        }
                    }


                    RegisterCache("OnlineMembers");
                    break;
                    
                case "DeleteFollowMembers":
                    // The cutoff is three days before the run. Delete is called only when
                    // getCountFollow reports matching rows.
                    if (DALFollowUsers.getCountFollow(DateTime.Now.AddDays(-3)) > 0)
                    {
                      DALFollowUsers.Delete(DateTime.Now.AddDays(-3));  
                    }

                    RegisterCache("DeleteFollowMembers");
                    break;

                case "SendMail":
                   
                    string query = string.Empty;
                    DataSet ds = new DataSet();
                    SmtpClient sc = new SmtpClient();
                    MailMessage msg = new MailMessage();
                    // Credentials come from the SmtpUser and SmtpPassword app settings and are
                    // shared by every message in this run.
                    NetworkCredential NetworkCred = new NetworkCredential(ConfigurationManager.AppSettings["SmtpUser"], ConfigurationManager.AppSettings["SmtpPassword"]);

                    // Picks queued rows that are not yet sent, have an ERRORCOUNT below 6, and
                    // whose SENDDATE has arrived. A row therefore stops being retried once six
                    // failures have been counted.
                    query = @"  
                        SELECT * 
						 FROM SYS_MAILQUEUE
						WHERE ISSENT = 0 --  daha onceden gonderilmemis olanlar
							  AND ERRORCOUNT < 6 --  5 denemeden fazla yapmasin
							  AND SENDDATE <= GETDATE() -- gonderme tarihi simdiden kucuk olanlar";

                    ds = DataLayer.SQL.RunDataset(query, false);

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each row has its own try, so a bad address or a failed send affects only
                        // that row and the loop moves on.
                        try
                        {
                            msg = new MailMessage();
                            sc = new SmtpClient();

                            msg.From = new MailAddress(dr["FROM"].ToString());

                            // With IsTest set to "1", every message goes only to TestMailAddress
                            // and the TO column is ignored.
                            if (System.Configuration.ConfigurationManager.AppSettings["IsTest"] == "1")
                            {
                                msg.To.Add(new MailAddress(System.Configuration.ConfigurationManager.AppSettings["TestMailAddress"]));
                            }
                            else
                            {
                                // Addresses are separated by ';' and empty pieces are skipped, so
                                // two addresses followed by a trailing ';' yield two recipients.
                                foreach (string mail in dr["TO"].ToString().Split(';'))
                                    if (mail != string.Empty)
                                    {
                                        msg.To.Add(new MailAddress(mail));
                                    }
                            }

                            if (dr["CC"] != null && dr["CC"].ToString() != string.Empty)
                            {
                                foreach (string mail in dr["CC"].ToString().Split(';'))
                                    if (mail != string.Empty)
                                    {
                                        msg.CC.Add(new MailAddress(mail));
                                    }
                            }

                            if (dr["BCC"] != null && dr["BCC"].ToString() != string.Empty)
                            {
                                foreach (string mail in dr["BCC"].ToString().Split(';'))
                                    if (mail != string.Empty)
                                    {
                                        msg.Bcc.Add(new MailAddress(mail));
                                    }
                            }

                            // ISO-8859-9 is the Turkish Latin-5 code page; it is used for the
                            // headers, subject and body alike.
                            msg.HeadersEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                            msg.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                            msg.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");

                            msg.IsBodyHtml = true;
                            msg.Body = dr["BODY"].ToString();
                            msg.Subject = dr["SUBJECT"].ToString();

                            sc.Host = System.Configuration.ConfigurationManager.AppSettings["SmtpServer"];
                            sc.Port = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]);
                            sc.UseDefaultCredentials = false;
                            sc.Credentials = NetworkCred;

                            sc.Send(msg);

                            // In test mode the row is not marked sent, so it stays in the queue
                            // and is picked up again on the next run.
                            if (System.Configuration.ConfigurationManager.AppSettings["IsTest"] != "1")
                            {
                                query = "UPDATE SYS_MAILQUEUE SET ISSENT = 1,SENTDATE = GETDATE() WHERE ID = @ID";
                                // Parameters are added to DataLayer.SQL before RunSQL executes the
                                // query that uses them.
                                DataLayer.SQL.AddParameter("@ID", dr["ID"]);
                                DataLayer.SQL.RunSQL(query);
                            }
                        }
                        catch (Exception ex)
                        {
                            query = "UPDATE SYS_MAILQUEUE SET LASTERRORMESSAGE = @LASTERRORMESSAGE ";
                            // ERRORCOUNT grows only outside test mode; the full exception text is
                            // stored as LASTERRORMESSAGE.
                            if (System.Configuration.ConfigurationManager.AppSettings["IsTest"] != "1") query += ", ERRORCOUNT = ERRORCOUNT + 1";
                            query += "WHERE ID = @ID";
                            DataLayer.SQL.AddParameter("@LASTERRORMESSAGE", ex.ToString());
                            DataLayer.SQL.AddParameter("@ID", dr["ID"]);
                            DataLayer.SQL.RunSQL(query);
                        }


                    }

                    RegisterCache("SendMail");
                    break;

                default:
                    break;
            }
        }
         #endregion

        /// <summary>
        /// OnlineUsers starts at 0 here so that Session_Start and Session_End can cast it to int
        /// and adjust it.
        /// </summary>
        protected void Application_Start(object sender, EventArgs e)
        {
            Application["OnlineUsers"] = 0;

            #region :: Route Table Insert ::

            // Each route maps a Turkish path segment to a page; for example, ChangePassword.aspx
            // is served at "sifredegistir".
            RouteTable.Routes.MapPageRoute("ForgetPasswordRoute", "sifremiunuttum", "~/ForgetPassword.aspx");
            RouteTable.Routes.MapPageRoute("ResetPasswordRoute", "sifredegistir", "~/ChangePassword.aspx");
            RouteTable.Routes.MapPageRoute("MemberInfoRoute", "bilgilerim", "~/MyInfo.aspx");
            RouteTable.Routes.MapPageRoute("RegisterRoute", "kayit", "~/NewMember.aspx");
            RouteTable.Routes.MapPageRoute("DefaultRoute", "anasayfa", "~/Default.aspx");
            RouteTable.Routes.MapPageRoute("LoginRoute", "giris", "~/Login.aspx");
            RouteTable.Routes.MapPageRoute("ActivationCodeResetRoute", "aktivasyonkodugonder", "~/ActivationCodeReset.aspx");
            RouteTable.Routes.MapPageRoute("OnlineMemberTagRoute", "onlinekullanicilar", "~/OnlineMembers.aspx");
            RouteTable.Routes.MapPageRoute("AllMemberTagRoute", "tumkullanicilar", "~/AllMembers.aspx");
            RouteTable.Routes.MapPageRoute("MagazineTagRoute", "dergiler", "~/magazinList.aspx");
            RouteTable.Routes.MapPageRoute("BookTagRoute", "kitaplar", "~/bookList.aspx");
            RouteTable.Routes.MapPageRoute("FriendInviteTagRoute", "arkadaşdavetlerim", "~/FriendInvites.aspx");

            RouteTable.Routes.MapPageRoute("MyMessagesTagRoute", "mesajlarim", "~/MyMessages.aspx");
            RouteTable.Routes.MapPageRoute("MyFriendsTagRoute", "arkadaslarim", "~/MyFriends.aspx");

            RouteTable.Routes.MapPageRoute("ArticleMainTagRoute", "makaleler", "~/ArticleMain.aspx");
            RouteTable.Routes.MapPageRoute("MyArticleMainTagRoute", "makalelerim", "~/MyArticles.aspx");
            RouteTable.Routes.MapPageRoute("MyArticleCommmentMainTagRoute", "makaleyorumlarım", "~/MyArticleComments.aspx");

            // Arms the three jobs once per application start; from then on each job reschedules
            // itself.
            RegisterCache("OnlineMembers");
            RegisterCache("DeleteFollowMembers");
            RegisterCache("SendMail");
            #endregion
        }


        protected void Session_Start(object sender, EventArgs e)
        {
            #region :: CMSLar ::
            // CMS routes are added once per application, on the first session. Each active
            // record's METAURL becomes both the route name and its URL, handled by CMS.aspx with
            // "?ID=" and the record ID in the virtual path, which CMS.aspx parses back. Any
            // exception is swallowed and the flag is still set, so a failed load is not retried
            // while the application runs.
            if (Application["#CMSADDED#"] == null)
            {
                try
                {
                    foreach (DataLayer.CMS item in DALCMS.GetActives())
                    {
                        RouteTable.Routes.Add(
                            item.METAURL,
                            new Route(item.METAURL, new PageRouteHandler("~/CMS.aspx?ID=" + item.ID.ToString())));
                    }
                }
                catch (Exception)
                {
                }
                Application["#CMSADDED#"] = 1;
            }

            #endregion

            // The lock serialises the read-modify-write of the shared counter across concurrent
            // sessions.
            Application.Lock();
            Application["OnlineUsers"] = (int)Application["OnlineUsers"] + 1;
            Application.UnLock();
        }

        /// <summary>
        /// The request, authentication, error and end handlers are empty.
        /// </summary>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Decrements the counter under the same lock, then removes this user's ONLINEMEMBER row
        /// using the context kept in Session["#CTX#"], which the using block disposes. Any failure,
        /// such as a session with no stored user, is swallowed.
        /// </summary>
        protected void Session_End(object sender, EventArgs e)
        {
            Application.Lock();
            Application["OnlineUsers"] = (int)Application["OnlineUsers"] - 1;
            Application.UnLock();

            try
           {
               using (var ctx = Session["#CTX#"] as B2CMEntities)
               {
                   DataLayer.User user = Session["#MEMBER#"] as DataLayer.User;
                   // Only a positive ID leads to a lookup, and at most the first matching row is
                   // deleted.
                   int userID = user.ID;
                   if (userID > 0)
                   {
                       var item = ctx.ONLINEMEMBER.Where(p => p.MEMBERID == userID).FirstOrDefault();
                       if (item != null)
                       {
                           ctx.ONLINEMEMBER.DeleteObject(item);
                           ctx.SaveChanges();
                       }
                   }
               }
           }
           catch 
           {
           }
           
            
        }

        protected void Application_End(object sender, EventArgs e)
        {
        }
    }
}
