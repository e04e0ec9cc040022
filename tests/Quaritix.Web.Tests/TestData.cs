using System;
using System.Collections.Generic;
using Xunit;

namespace Quaritix.Web.Tests
{
    /// <summary>Small helpers the job tests share (with <c>using static</c>).</summary>
    static class TestData
    {
        /// <summary>A short unique suffix for names the tests create.</summary>
        public static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>Form fields from name, value pairs.</summary>
        public static Dictionary<string, string> F(params string[] kv)
        {
            var d = new Dictionary<string, string>();
            for (int i = 0; i + 1 < kv.Length; i += 2) d[kv[i]] = kv[i + 1];
            return d;
        }

        /// <summary>An int scalar of a query with @name, value parameters.</summary>
        public static int Int(string sql, params object[] p) { return Convert.ToInt32(Db.Scalar(sql, p)); }

        /// <summary>Sets a parameter on Admin/ParameterUpdate, which also clears the site's parameter cache.</summary>
        public static void SetParameter(string code, string value)
        {
            var site = LoggedInAdmin();
            site.Get("/Admin/ParameterUpdate.aspx?ParameterId=" + Int("SELECT ID FROM SYS_PARAMETER WHERE CODE = @C", "@C", code));
            Assert.Contains("PopupClosed()", site.PostBack(F("txtParameterValue", value, "btnSave", "Kaydet")));
        }

        /// <summary>A client logged in as the seeded admin.</summary>
        public static SiteClient LoggedInAdmin()
        {
            var site = new SiteClient();
            site.Get("/Admin/Login.aspx");
            site.PostBack(F("txtLoginName", "admin", "txtPassword", "admin123", "imgLogin.x", "5", "imgLogin.y", "5"));
            Assert.Equal("/Admin/Default.aspx", site.LastUri.AbsolutePath);
            return site;
        }
    }
}
