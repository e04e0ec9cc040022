/*
 * Tests the site's background work: sending queued mail, keeping the online-member table, and
 * purging old visit logs. JobDomain writes a temporary config, loads the test assembly into a
 * fresh AppDomain, and there calls Global's non-public cache-expiry callback or Session_End by
 * reflection. FakeSmtp captures what such a job sends. MailRun seeds four queued mails in one
 * statement and polls until the running site's own sender has handled them; the MailQueueTests
 * fixture shares that single run. OnlineMemberTests combines a real login and logout with
 * JobDomain runs against rows seeded under random member IDs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using Quaritix.DataLayer;
using Xunit;

namespace Quaritix.Web.Tests
{
    /// <summary>
    /// Runs Global's background code (the cache-expiry jobs "SendMail", "OnlineMembers",
    /// "DeleteFollowMembers" and Session_End) in a new AppDomain whose config file holds the given
    /// appSettings and the site's EF settings; unloading the domain also ends the timer a job re-arms.
    /// </summary>
    public class JobDomain : MarshalByRefObject
    {
        /// <summary>
        /// The call receives a proxy to a JobDomain created inside the new domain. Its result
        /// crosses back to the caller, so T must be serializable or marshalable (as int and int[]
        /// are). The domain is unloaded and the config deleted even when the call throws.
        /// </summary>
        public static T Run<T>(IDictionary<string, string> settings, Func<JobDomain, T> call)
        {
            string config = Path.GetTempFileName();
            var xml = new StringBuilder("<?xml version=\"1.0\"?><configuration><configSections><section name=\"entityFramework\" type=\"System.Data.Entity.Internal.ConfigFile.EntityFrameworkSection, EntityFramework\" /></configSections><appSettings>");
            // The DefaultConnection value is XML-escaped, since a connection string can hold
            // quotes or ampersands.
            xml.AppendFormat("<add key=\"DefaultConnection\" value=\"{0}\" />", SecurityElement.Escape(Db.ConnectionString));
            foreach (var s in settings) xml.AppendFormat("<add key=\"{0}\" value=\"{1}\" />", s.Key, SecurityElement.Escape(s.Value));
            // The inner provider connection string sits in double quotes inside the EF string.
            // Escaping the whole value turns those quotes into &quot;, so the attribute stays
            // well-formed.
            xml.AppendFormat("</appSettings><connectionStrings><add name=\"B2CMEntities\" providerName=\"System.Data.EntityClient\" connectionString=\"{0}\" /></connectionStrings>",
                SecurityElement.Escape("metadata=res://*/B2CMModel.csdl|res://*/B2CMModel.ssdl|res://*/B2CMModel.msl;provider=System.Data.SqlClient;provider connection string=\"" + Db.ConnectionString + "\""));
            xml.Append("<entityFramework><providers><provider invariantName=\"System.Data.SqlClient\" type=\"System.Data.Entity.SqlServer.SqlProviderServices, EntityFramework.SqlServer\" /></providers></entityFramework></configuration>");
            File.WriteAllText(config, xml.ToString());
            // CodeBase is the assembly's original location as a URI, which points the domain at
            // the test bin folder.
            string bin = Path.GetDirectoryName(new Uri(typeof(JobDomain).Assembly.CodeBase).LocalPath);
            AppDomain domain = AppDomain.CreateDomain("job", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = config });
            try
            {
                // CreateInstanceAndUnwrap returns a proxy, because JobDomain derives from
                // MarshalByRefObject. Calls on it run in the new domain, under the new config.
                return call((JobDomain)domain.CreateInstanceAndUnwrap(typeof(JobDomain).Assembly.FullName, typeof(JobDomain).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        // Fires the job as the cache does on expiry, with the online-member list given; returns the
        // member ids left in that list.
        public int[] Fire(string key, int[] memberIds, string[] sessionIds, int[] idleMinutes)
        {
            var global = new Quaritix.Global();
            // Each entry's LastActivity is now minus its idle minutes; for example, 31 gives an
            // entry last active 31 minutes ago. With empty memberIds the selector never runs, so
            // sessionIds and idleMinutes may be null.
            var list = memberIds.Select((id, i) => new OnlineMemberList { MEMBERID = id, SessionId = sessionIds[i], LastActivity = DateTime.Now.AddMinutes(-idleMinutes[i]) }).ToList();
            global.Application["#OnlineMemberList#"] = list;
            // Invokes the private callback with the job key as the cache key, a null value and the
            // Expired reason.
            typeof(Quaritix.Global).GetMethod("CacheItemRemoved", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(global, new object[] { key, null, CacheItemRemovedReason.Expired });
            // Reads the same list instance that was stored, so entries the job removed from it are
            // missing from the result.
            return list.Select(p => p.MEMBERID).ToArray();
        }

        // Ends a session that holds a logged-in member and the session's EF context, as the session
        // state module does when a session times out (Mono keeps the session in HttpApplication.session).
        public void EndSession(int memberId)
        {
            var items = new SessionStateItemCollection();
            // The session holds the member under #MEMBER# and an EF context under #CTX#, both
            // created in this domain.
            items["#MEMBER#"] = new User { ID = memberId };
            items["#CTX#"] = new B2CMEntities();
            // An in-process, cookie-mode container with a 20-minute timeout and the session ID
            // "ended".
            var container = new HttpSessionStateContainer("ended", items, new HttpStaticObjectsCollection(), 20, false, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            // HttpSessionState has no public constructor over IHttpSessionState, so the non-public
            // one is found and invoked by reflection.
            var session = (HttpSessionState)typeof(HttpSessionState).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IHttpSessionState) }, null).Invoke(new object[] { container });
            var global = new Quaritix.Global();
            // OnlineUsers is set to 1 before Session_End runs.
            global.Application["OnlineUsers"] = 1;
            // Puts the session into HttpApplication's private session field.
            typeof(System.Web.HttpApplication).GetField("session", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(global, session);
            // Session_End is invoked with the application as sender and empty event args.
            typeof(Quaritix.Global).GetMethod("Session_End", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(global, new object[] { global, EventArgs.Empty });
        }
    }

    /// <summary>A minimal SMTP server on 127.0.0.1 that accepts every mail and keeps recipients and data.</summary>
    public sealed class FakeSmtp : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which Port reads back once the
        /// listener has started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Each entry pairs the recipients, joined with ";", with the raw DATA text. Entries are
        /// added under a lock on the list.
        /// </summary>
        public readonly List<KeyValuePair<string, string>> Mails = new List<KeyValuePair<string, string>>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public FakeSmtp()
        {
            listener.Start();
            // A background thread serves one client at a time. Stop makes AcceptTcpClient throw,
            // and the catches end the loop quietly.
            new Thread(() =>
            {
                try { while (true) using (var client = listener.AcceptTcpClient()) Serve(client); }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            // The 220 greeting must come first, before the client sends any command.
            writer.WriteLine("220 fake");
            string line, rcpt = "";
            while ((line = reader.ReadLine()) != null)
            {
                string cmd = line.ToUpperInvariant();
                // Keeps the text after the colon with a ";" appended; for example, "RCPT TO:<a@x>"
                // adds "<a@x>;". Several RCPT lines accumulate.
                if (cmd.StartsWith("RCPT")) rcpt += line.Substring(line.IndexOf(':') + 1).Trim() + ";";
                // After 354, lines are read until the lone "." that ends the message. The mail is
                // then stored and the recipients reset for the next one.
                if (cmd.StartsWith("DATA"))
                {
                    writer.WriteLine("354 go on");
                    var data = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line);
                    lock (Mails) Mails.Add(new KeyValuePair<string, string>(rcpt, data.ToString()));
                    rcpt = "";
                }
                // QUIT gets 221 and closes this client; the using block in the accept loop
                // disposes it.
                if (cmd.StartsWith("QUIT")) { writer.WriteLine("221 bye"); return; }
                // Every other command, and the end of DATA, is answered with 250.
                writer.WriteLine("250 ok");
            }
        }

        public void Dispose() { listener.Stop(); }
    }

    /// <summary>
    /// Puts mails in SYS_MAILQUEUE and waits (up to 150 s) until the started site's mail sender
    /// (every minute) has sent the first one; the tests then read what that run did.
    /// </summary>
    public class MailRun
    {
        /// <summary>
        /// The token starts every seeded body, so rows and log lines from this run can be told
        /// apart.
        /// </summary>
        public readonly string Token = "QTX" + Guid.NewGuid().ToString("N").Substring(0, 16);
        /// <summary>
        /// A 600-character local part in the sender address. Those mails are expected to be refused
        /// with a 500 error.
        /// </summary>
        public readonly string LongFrom = new string('a', 600) + "@quaritix.local";

        public MailRun()
        {
            // One statement, so the sender's single query sees all four rows.
            Db.Execute(@"INSERT INTO SYS_MAILQUEUE ([FROM], [TO], SUBJECT, BODY, SENDDATE, ISSENT, ERRORCOUNT, MAILCODE) VALUES
                (@FROM, @TO, @S, @B0, DATEADD(minute, -1, GETDATE()), 0, 0, @T),
                (@LONG, @TO, @S, @B1, DATEADD(minute, -1, GETDATE()), 0, 0, @T),
                (@LONG, @TO, @S, @B5, DATEADD(minute, -1, GETDATE()), 0, 5, @T),
                (@FROM, @TO, @S, @B6, DATEADD(minute, -1, GETDATE()), 0, 6, @T)",
                "@FROM", "site@quaritix.local", "@TO", "member@quaritix.local", "@LONG", LongFrom, "@S", "Test mail",
                "@B0", Token + "sent", "@B1", Token + "refused0", "@B5", Token + "refused5", "@B6", Token + "stopped6", "@T", Token);
            // Polls once a second, for up to 150 tries, until the sent row shows ISSENT True and
            // the refused5 row has reached 6. On a timeout it just stops waiting, and the
            // assertions then fail.
            for (int i = 0; i < 150 && !(Row("sent", "ISSENT").ToString() == "True" && Row("refused5", "ERRORCOUNT").ToString() == "6"); i++)
                Thread.Sleep(1000);
        }

        /// <summary>A column of the row whose body is Token + suffix.</summary>
        public object Row(string suffix, string column)
        {
            // A missing row (null) becomes "", so callers can call ToString without a null check.
            return Db.Scalar("SELECT " + column + " FROM SYS_MAILQUEUE WHERE BODY = @B", "@B", Token + suffix) ?? "";
        }

        /// <summary>The file the started site's SMTP server prints received mails to.</summary>
        public static string SmtpLog()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(MailRun).Assembly.CodeBase).LocalPath));
            while (!File.Exists(Path.Combine(dir.FullName, "scripts", "start.sh"))) dir = dir.Parent;
            return File.ReadAllText(Path.Combine(dir.FullName, ".run", "smtp.log"));
        }
    }

    /// <summary>
    /// As a class fixture, MailRun is built once and shared, so the long wait happens once for all
    /// three tests.
    /// </summary>
    public class MailQueueTests : IClassFixture<MailRun>
    {
        private readonly MailRun run;
        public MailQueueTests(MailRun run) { this.run = run; }

        [Fact]
        public void QueuedMailIsSentOnceAndMarkedSent()
        {
            Assert.Equal("True", run.Row("sent", "ISSENT").ToString());
            Assert.IsType<DateTime>(run.Row("sent", "SENTDATE"));
            // Exactly one copy of the body in the SMTP log shows it was sent once.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(MailRun.SmtpLog(), run.Token + "sent"));
        }

        [Fact]
        public void RefusedMailKeepsItsErrorAndIsRetriedWhileBelowSix()
        {
            // The refused mail stays unsent, with one error and a message containing the server's
            // 500 reply.
            Assert.Equal("False", run.Row("refused0", "ISSENT").ToString());
            Assert.Equal("1", run.Row("refused0", "ERRORCOUNT").ToString());
            Assert.Contains("500", run.Row("refused0", "LASTERRORMESSAGE").ToString());
            // A mail with five errors is still tried and reaches 6. One already at 6 is skipped:
            // no error message, and nothing in the log.
            Assert.Equal("6", run.Row("refused5", "ERRORCOUNT").ToString());
            Assert.Equal("6", run.Row("stopped6", "ERRORCOUNT").ToString());
            Assert.Equal("", run.Row("stopped6", "LASTERRORMESSAGE"));
            Assert.DoesNotContain(run.Token + "stopped6", MailRun.SmtpLog());
        }

        [Fact]
        public void IsTestSendsToTestAddressAndMarksNothing()
        {
            // Uses its own row and token, separate from the fixture's run.
            string token = "QTX" + Guid.NewGuid().ToString("N").Substring(0, 16);
            Db.Execute("INSERT INTO SYS_MAILQUEUE ([FROM], [TO], SUBJECT, BODY, SENDDATE, ISSENT, ERRORCOUNT) VALUES (@F, @TO, 'Test', @B, GETDATE(), 0, 0)",
                "@F", "site@quaritix.local", "@TO", "member@quaritix.local", "@B", token);
            using (var smtp = new FakeSmtp())
            {
                // Points the job at FakeSmtp with IsTest 1 and a test address. The empty user and
                // password are passed as given.
                JobDomain.Run(new Dictionary<string, string> { { "SmtpServer", "127.0.0.1" }, { "SmtpPort", smtp.Port.ToString() },
                    { "SmtpUser", "" }, { "SmtpPassword", "" }, { "IsTest", "1" }, { "TestMailAddress", "tester@quaritix.local" } },
                    job => job.Fire("SendMail", new int[0], null, null));
                // Single picks this row's mail among any others that were due and sent in the same
                // run.
                var mail = smtp.Mails.Single(m => m.Value.Contains(token));
                // The only recipient is the test address, not the member's address.
                Assert.Equal("<tester@quaritix.local>;", mail.Key);
            }
            // Both columns are joined into one string: still unsent with no error count.
            Assert.Equal("False 0", Db.Scalar("SELECT ISSENT FROM SYS_MAILQUEUE WHERE BODY = @B", "@B", token) + " " + Db.Scalar("SELECT ERRORCOUNT FROM SYS_MAILQUEUE WHERE BODY = @B", "@B", token));
        }
    }

    public class OnlineMemberTests
    {
        [Fact]
        public void VisitsAreLoggedAndSessionEndRemovesTheOnlineRow()
        {
            string login = LoginTests.CreateMember("secret1");
            int id = Convert.ToInt32(Db.Scalar("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
            var site = new SiteClient();
            site.Get("/giris");
            LoginTests.LoginMember(site, login, "secret1");
            site.Get("/anasayfa");
            // At least one visit row is logged for the page, since the exact count is not
            // asserted.
            Assert.True(Db.Count("SELECT COUNT(*) FROM SYS_FOLLOWMEMBERS WHERE MEMBERID = @M AND PAGETITLE = '~/anasayfa'", "@M", id) >= 1);
            Assert.Equal(1, Db.Count("SELECT COUNT(*) FROM SYS_ONLINEMEMBER WHERE MEMBERID = @M", "@M", id));


            // Default's logout page method removes the row and ends the session.
            site.PostJson("/Default.aspx/logout", "{\"username\":\"" + login + "\"}");
            Assert.Equal(0, Db.Count("SELECT COUNT(*) FROM SYS_ONLINEMEMBER WHERE MEMBERID = @M", "@M", id));
            site.Get("/anasayfa");
            // After logout, the home page redirects to Login.aspx.
            Assert.Equal("/Login.aspx", site.LastUri.AbsolutePath);
        }

        [Fact]
        public void SessionEndRemovesTheMembersOnlineRow()
        {
            // A random ID between 3,000,000 and 3,999,999 that is used only here. The other
            // background tests draw from 1–2 million and 2–3 million.
            int member = new Random().Next(3000000, 4000000);
            Db.Execute("INSERT INTO SYS_ONLINEMEMBER (MEMBERID, SESSIONID, ACTIVE) VALUES (@M, 'timedout', 1)", "@M", member);
            // The lambda returns 0 only because Run needs a result.
            JobDomain.Run(new Dictionary<string, string>(), job => { job.EndSession(member); return 0; });

            Assert.Equal(0, Db.Count("SELECT COUNT(*) FROM SYS_ONLINEMEMBER WHERE MEMBERID = @M", "@M", member));
        }

        [Fact]
        public void IdleOnlineMemberIsPurgedAndActiveOneKept()
        {
            int idle = new Random().Next(1000000, 2000000), active = idle + 1;
            // Seeds online rows for two adjacent IDs, one per session.
            Db.Execute("INSERT INTO SYS_ONLINEMEMBER (MEMBERID, SESSIONID, ACTIVE) VALUES (@I, 'idle', 1), (@A, 'active', 1)", "@I", idle, "@A", active);
            // The idle member was last active 31 minutes ago and the active one 5 minutes ago.
            int[] left = JobDomain.Run(new Dictionary<string, string>(), job => job.Fire("OnlineMembers", new[] { idle, active }, new[] { "idle", "active" }, new[] { 31, 5 }));

            // Only the active member is left in the list, and only the idle member's row is gone
            // from the table.
            Assert.Equal(new[] { active }, left);
            Assert.Equal(0, Db.Count("SELECT COUNT(*) FROM SYS_ONLINEMEMBER WHERE MEMBERID = @I", "@I", idle));
            Assert.Equal(1, Db.Count("SELECT COUNT(*) FROM SYS_ONLINEMEMBER WHERE MEMBERID = @A", "@A", active));
        }

        [Fact]
        public void VisitsOlderThanThreeDaysArePurged()
        {
            int member = new Random().Next(2000000, 3000000);
            // One visit is four days old and one two days old. The four-day row must be deleted.
            Db.Execute("INSERT INTO SYS_FOLLOWMEMBERS (MEMBERID, PAGETITLE, PROCESSDATE) VALUES (@M, 'old', DATEADD(day, -4, GETDATE())), (@M, 'new', DATEADD(day, -2, GETDATE()))", "@M", member);
            JobDomain.Run(new Dictionary<string, string>(), job => job.Fire("DeleteFollowMembers", new int[0], null, null));

            Assert.Equal("new", Db.Scalar("SELECT PAGETITLE FROM SYS_FOLLOWMEMBERS WHERE MEMBERID = @M", "@M", member));
        }
    }
}
