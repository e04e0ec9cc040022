/*
 * Runs integration tests of the Quaritix data-layer classes against the database named by the
 * DefaultConnection setting. Tests that write rows give them names or codes starting with the
 * per-run Tag and remove them in finally blocks. Removal goes through the DAL or through the raw
 * Sql helper. The DAL keeps one static context, so tests call DALBase.ResetContext after raw
 * deletes, and before reads that must come from the database rather than from tracked entities.
 * Several tests read rows already in the database (categories 10499–10502 and 34772, and their
 * contents).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Linq;
using Quaritix.DataLayer;
using Xunit;

// The DAL shares one static context and one static SQL parameter list, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quaritix.DataLayer.Tests
{
    /// <summary>
    /// Data-layer rules through the DAL against PostgreSQL via the SQL Server stand-in (scripts/db.sh
    /// must have run). Each test makes its own rows with unique names and deletes them at the end.
    /// </summary>
    public class DalTests
    {
        /// <summary>
        /// "t" plus the first 10 hex digits of a GUID, made once per run, so rows from this run do
        /// not clash with rows another run left behind.
        /// </summary>
        private static readonly string Tag = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>Runs a statement on the DefaultConnection (test set-up and clean-up only).</summary>
        private static object Sql(string sql, params object[] namevalues)
        {
            using (var con = new SqlConnection(ConfigurationManager.AppSettings["DefaultConnection"]))
            using (var cmd = new SqlCommand(sql, con))
            {
                // Reads the arguments as name/value pairs: a name at each even index and its value
                // at the next one. An odd trailing element is ignored. For example, ("@ID", 5)
                // adds one parameter.
                for (int i = 0; i + 1 < namevalues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)namevalues[i], namevalues[i + 1]);
                con.Open();
                // ExecuteScalar returns the first column of the first row, or null when there is
                // none. Only the SELECT MAX(ID) call below uses the returned value.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Adds a member through the DAL and returns it.</summary>
        private static MEMBER NewMember(string login, bool active)
        {
            // The password is stored as Functions.MD5 of the text, the same form the login lookups
            // below are given.
            var m = new MEMBER
            {
                LOGINNAME = login, NAME = "Test", SURNAME = "Üye", PASSWORD = Functions.MD5("secret1"), EMAIL = login + "@test.local",
                EMAILACTIVATED = true, LASTLOGINDATE = DateTime.Now, MEMBERDATE = DateTime.Now, SHOWFRIENDLIST = true, ISACTIVE = active
            };
            // The tests read m.ID afterwards, so they rely on Update filling in the new ID on this
            // object.
            DALMember.Update(m);
            return m;
        }

        private static void DeleteMember(int id)
        {
            // The raw delete bypasses the DAL context, so the reset afterwards drops any tracked
            // copy of the member.
            Sql("DELETE FROM SYS_MEMBER WHERE ID=@ID", "@ID", id);
            DALBase.ResetContext();
        }

        [Fact]
        public void Login_finds_only_active_member_with_right_password_and_name_checks_ignore_case()
        {
            MEMBER active = NewMember(Tag + "a", true), inactive = NewMember(Tag + "i", false);
            try
            {
                // GetActiveMember needs the right hash and an active member. The two nulls below
                // come from a wrong password and from the inactive member.
                Assert.Equal(active.ID, DALMember.GetActiveMember(Tag + "a", Functions.MD5("secret1")).ID);
                Assert.Null(DALMember.GetActiveMember(Tag + "a", Functions.MD5("wrong")));
                Assert.Null(DALMember.GetActiveMember(Tag + "i", Functions.MD5("secret1")));
                // GetMember finds the inactive member with the right password, so only
                // GetActiveMember filters on activity.
                Assert.Equal(inactive.ID, DALMember.GetMember(Tag + "i", Functions.MD5("secret1")).ID);

                // A padded, upper-cased name still counts 1, so the check trims and ignores case.
                // Passing the member's own ID as the second argument excludes that member, giving
                // 0.
                Assert.Equal(1, DALMember.LoginNameControl(" " + (Tag + "A").ToUpper() + " "));
                Assert.Equal(0, DALMember.LoginNameControl(Tag + "a", active.ID));
                Assert.Equal(1, DALMember.MailControl((Tag + "a@TEST.local").ToUpper()));
                Assert.Equal(0, DALMember.MailControl(Tag + "a@test.local", active.ID));
                Assert.Equal(0, DALMember.MailControl(Tag + "x@test.local"));
            }
            finally { DeleteMember(active.ID); DeleteMember(inactive.ID); }
        }

        [Fact]
        public void City_sort_moves_find_the_neighbours_and_max_sort()
        {
            // Starts after the current maximum, so the three cities take sorts start+1 to start+3
            // with no rows between them.
            int start = DALCity.GetMaxSort();
            var cities = Enumerable.Range(1, 3).Select(i => new CITY { NAME = Tag + i, STATUS = true, SORT = start + i, COUNTRYID = 1 }).ToList();
            cities.ForEach(c => DALCity.Update(c));
            try
            {
                Assert.Equal(start + 3, DALCity.GetMaxSort());
                // For the middle city (start+2), "up" gives the city at start+1 and "down" gives
                // the one at start+3. There is nothing below the maximum, so that lookup gives
                // null.
                Assert.Equal(cities[0].ID, DALCity.GetItemOnUpItemBySort(start + 2).ID);
                Assert.Equal(cities[2].ID, DALCity.GetItemOnDownItemBySort(start + 2).ID);
                Assert.Null(DALCity.GetItemOnDownItemBySort(start + 3));
            }
            finally { cities.ForEach(c => DALCity.Delete(c.ID)); }
        }

        [Fact]
        public void Update_with_a_detached_item_saves_its_values()
        {
            var city = new CITY { NAME = Tag + "c", STATUS = true, SORT = 1, COUNTRYID = 1 };
            DALCity.Update(city);
            try
            {
                // A new object carrying an existing ID, never loaded through the DAL, is saved as
                // an update of that row.
                DALCity.Update(new CITY { ID = city.ID, NAME = Tag + "d", STATUS = true, SORT = 1, COUNTRYID = 1 });
                // Reset before the read, so the name comes from the database and not from an
                // entity the context already holds.
                DALBase.ResetContext();
                Assert.Equal(Tag + "d", DALCity.Get(city.ID).NAME);
            }
            finally { DALCity.Delete(city.ID); }
        }

        [Fact]
        public void Subscriptions_count_only_while_they_run()
        {
            MEMBER m = NewMember(Tag + "s", true);
            try
            {
                // A subscription that ended a year ago does not count for today, so the lookup
                // gives null. The one running now is found with price 120.
                DALMemberMagazine.Update(new SYS_MEMBERMAGAZINE { MEMBERID = m.ID, STARTDATE = DateTime.Now.AddYears(-2), ENDDATE = DateTime.Now.AddYears(-1), PRICE = 10, YEAR = DateTime.Now.Year - 2 });
                Assert.Null(DALMemberMagazine.GetByYearAndMember(m.ID, DateTime.Now));
                DALMemberMagazine.Update(new SYS_MEMBERMAGAZINE { MEMBERID = m.ID, STARTDATE = DateTime.Now.AddDays(-1), ENDDATE = DateTime.Now.AddYears(1), PRICE = 120, YEAR = DateTime.Now.Year });
                Assert.Equal(120, DALMemberMagazine.GetByYearAndMember(m.ID, DateTime.Now).PRICE);

                // A membership ending today still counts, but the one that ended yesterday does
                // not, so only category 10499 is returned.
                DALMembership.Update(new MEMBERSHIP { MEMBERID = m.ID, CATEGORYID = 10499, STARTDATE = DateTime.Today.AddDays(-10), ENDDATE = DateTime.Today, PRICE = 100, DESCRIPTION = Tag });
                DALMembership.Update(new MEMBERSHIP { MEMBERID = m.ID, CATEGORYID = 34770, STARTDATE = DateTime.Today.AddYears(-2), ENDDATE = DateTime.Today.AddDays(-1), PRICE = 50, DESCRIPTION = Tag });
                Assert.Equal(new[] { 10499 }, DALMembership.GetMemberRootCategory(m.ID));
            }
            finally
            {
                DALMemberMagazine.DeleteByMemberId(m.ID);
                // Memberships are deleted by category and member ID, one call per category.
                DALMembership.Delete(10499, m.ID);
                DALMembership.Delete(34770, m.ID);
                DeleteMember(m.ID);
            }
        }

        [Fact]
        public void Category_paging_query_pages_the_contents_under_10499_and_counts_them()
        {
            // The same filters give the count and the rows. The paged call with arguments 1 and 1
            // must return exactly all[1], the second row in the same order as the full list.
            int count = DALCategory.GetAllRootByIsShowWithAdoCount(true, null);
            var all = DALCategory.GetAllRootByIsShowWithAdo(true, null, 0, 1000);
            var page = DALCategory.GetAllRootByIsShowWithAdo(true, null, 1, 1);

            Assert.True(count >= 2);
            Assert.Equal(count, all.Count);
            Assert.Contains(all, c => c.ID == 10501 && c.PARENTID == 10500 && c.ACTIVE);
            Assert.Equal(all[1].ID, Assert.Single(page).ID);
            Assert.True(DALCategory.GetAllRootByIsShowWithAdoCount(true, true) >= 2);
            Assert.Equal(DALCategory.GetAllRootByIsShowWithAdoCount(true, true), DALCategory.GetAllRootByIsShowWithAdo(true, true, 0, 1000).Count);
        }

        [Fact]
        public void Content_search_is_limited_to_the_split_category_list()
        {
            // The category ids go in as one comma-separated string, and the results come only from
            // the categories in that list.
            var both = DALContent.SearchContentBySql("işçi", true, true, "10501,10502");
            var one = DALContent.SearchContentBySql("işçi", true, true, "10502");

            Assert.Equal(new[] { 10501, 10502 }, both.Select(c => c.CATEGORYID).OrderBy(i => i));
            Assert.Equal(10502, Assert.Single(one).CATEGORYID);
            // With the third argument false, the same search returns nothing.
            Assert.Empty(DALContent.SearchContentBySql("işçi", true, false, "10501,10502"));
        }

        [Fact]
        public void Online_member_row_is_inserted_updated_and_deleted()
        {
            string session = Tag + "sess";
            // Member ID -1, so no real member row is needed.
            DALOnlineMember.InsertOnlineMember(-1, session);
            try
            {
                DataTable t = DALOnlineMember.GetOnlineMemberByMemberIdAndSessionId(-1, session).Tables[0];
                // A new row starts with ACTIVE true, and the update below sets it to false.
                Assert.True((bool)Assert.Single(t.Rows.Cast<DataRow>())["ACTIVE"]);
                DALOnlineMember.UpdateOnlineMember(-1, session, false);
                Assert.False((bool)DALOnlineMember.GetOnlineMemberByMemberIdAndSessionId(-1, session).Tables[0].Rows[0]["ACTIVE"]);
            }
            finally { DALOnlineMember.DeleteOnlineMember(-1, session); }
            // Outside the try block, so this runs only if the delete did not throw, and shows the
            // row is gone.
            Assert.Equal(0, DALOnlineMember.GetOnlineMemberByMemberIdAndSessionId(-1, session).Tables[0].Rows.Count);
        }

        [Fact]
        public void Password_reset_mail_is_queued_from_its_template()
        {
            string to = Tag + "@mail.local", code = Guid.NewGuid().ToString();
            // Queues the mail through the DAL. The test then finds it with raw SQL, because the
            // new ID is not returned.
            DALMailQueue.GetMailforMailQueuePasswordReset("Ali", "Veli", code, to);
            try
            {
                DALBase.ResetContext();
                // TO is bracketed because it is a reserved word in SQL. MAX(ID) picks the newest
                // mail for this unique recipient.
                MAILQUEUE q = DALMailQueue.Get(Convert.ToInt32(Sql("SELECT MAX(ID) FROM SYS_MAILQUEUE WHERE [TO]=@TO", "@TO", to)));
                Assert.Equal("PasswordReset", q.MAILCODE);
                Assert.False(q.ISSENT);
                // The body holds the reset link ending with the code and the joined first and last
                // name, and no "#" character remains.
                Assert.Contains("http://127.0.0.1:8080/ResetPassword.aspx?CODE=" + code, q.BODY);
                Assert.Contains("Ali Veli", q.BODY);
                Assert.DoesNotContain("#", q.BODY);
            }
            finally { Sql("DELETE FROM SYS_MAILQUEUE WHERE [TO]=@TO", "@TO", to); }
        }

        [Fact]
        public void Function_imports_return_route_content_search_and_magazine_search_rows()
        {
            // The parent chain of 10501 goes 10500, then 10499, then null for the root's missing
            // parent.
            Assert.Equal(new int?[] { 10500, 10499, null }, DALCategory.GetCategoryParents(10501).Select(r => r.ParentId));

            using (var ctx = new B2CMEntities())
            {
                var routes = ctx.PRC_GetCategoryRoutes(10501).ToList();
                // The routes list the category itself first and then each ancestor up to the root,
                // so routes[2] is the root.
                Assert.Equal(new[] { 10501, 10500, 10499 }, routes.Select(r => r.ID));
                Assert.Equal("İş Kanunu", routes[2].NAME);

                // Searches under root 10499 with an "and" of two words. The quoted wildcard phrase
                // is searched with no root given.
                Assert.Equal(new[] { 10501, 10502 }, ctx.SP_ContentSearch_Result(10499, null, "işçi and sözleşmesine").Select(r => r.CATEGORYID));
                Assert.Equal(new[] { 34772 }, ctx.SP_ContentSearch_Result(null, null, "\"*Danıştay idari*\"").Select(r => r.CATEGORYID));

                var article = Assert.Single(ctx.SP_MagazineSearch_Result("kıdem and brüt"));
                Assert.Equal("Kıdem Tazminatı Hesabı", article.SUBJECT);
                // The magazine row must carry the current year.
                Assert.Equal(DateTime.Now.Year, article.YEAR);
                Assert.Empty(ctx.SP_MagazineSearch_Result("kıdem and yokboyle"));
            }
        }

        [Fact]
        public void Parameter_written_through_the_DAL_is_read_back_by_a_new_context()
        {
            var p = new PARAMETER { CODE = Tag, VALUE = "değer 1", DESCRIPTION = "test" };
            // Update returns a positive count on success.
            Assert.True(DALParameter.Update(p) > 0);
            try
            {
                // Reset so the read goes through a fresh context, not the one that saved the row.
                DALBase.ResetContext();
                PARAMETER read = DALParameter.Get(Tag);
                Assert.Equal(p.ID, read.ID);
                Assert.Equal("değer 1", read.VALUE);
            }
            finally { Sql("DELETE FROM SYS_PARAMETER WHERE CODE=@CODE", "@CODE", Tag); DALBase.ResetContext(); }
        }

        [Fact]
        public void Non_query_throws_when_the_command_fails()
        {
            var p = new PARAMETER { CODE = Tag + "nq", VALUE = "1", DESCRIPTION = "test" };
            // Saved through the DAL first, so p.ID is an ID that already exists when the raw
            // insert below reuses it.
            DALParameter.Update(p);
            try
            {
                // A second row with the same ID breaks the primary key, so nothing is written.
                Assert.ThrowsAny<Exception>(() => SQL.RunNonQuery("INSERT INTO SYS_PARAMETER (ID, CODE) VALUES (@ID, @CODE)",
                    new[] { new SqlParameter("@ID", p.ID), new SqlParameter("@CODE", p.CODE) }));
            }
            finally { Sql("DELETE FROM SYS_PARAMETER WHERE CODE=@CODE", "@CODE", p.CODE); DALBase.ResetContext(); }
        }
    }
}
