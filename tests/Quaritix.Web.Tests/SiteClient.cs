using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

// The site shares state between requests (sessions, the static SQL parameter table), so the test
// classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Quaritix.Web.Tests
{
    /// <summary>
    /// A small browser for the started site: GETs pages, keeps cookies, follows redirects and posts
    /// the first form of the last page back with its fields (__VIEWSTATE, __EVENTVALIDATION, ...).
    /// </summary>
    public class SiteClient
    {
        private readonly Uri baseUri;
        private readonly CookieContainer cookies = new CookieContainer();

        public Uri LastUri { get; private set; }
        public HttpStatusCode LastStatus { get; private set; }
        public string LastBody { get; private set; }

        public SiteClient(string baseUrl = "http://127.0.0.1:8080")
        {
            baseUri = new Uri(baseUrl);
        }

        /// <summary>GETs a path (or absolute URL), follows redirects and returns the body.</summary>
        public string Get(string path)
        {
            return Send("GET", new Uri(baseUri, path), null, null);
        }

        /// <summary>
        /// Posts the first form of the last page to its action with its current values; fields
        /// override or add values (name a submit button in fields to press it).
        /// </summary>
        public string PostBack(IDictionary<string, string> fields, string eventTarget = null, string eventArgument = null)
        {
            Match form = Regex.Match(LastBody ?? "", @"<form\b([^>]*)>(.*?)</form>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!form.Success) throw new InvalidOperationException("No form on " + LastUri);
            string action = Attr(form.Groups[1].Value, "action");
            Uri target = string.IsNullOrEmpty(action) ? LastUri : new Uri(LastUri, WebUtility.HtmlDecode(action));

            var values = new List<KeyValuePair<string, string>>();
            string html = form.Groups[2].Value;
            foreach (Match m in Regex.Matches(html, @"<input\b([^>]*)>", RegexOptions.IgnoreCase))
            {
                string a = m.Groups[1].Value, name = Attr(a, "name"), type = (Attr(a, "type") ?? "text").ToLowerInvariant();
                if (name == null || type == "submit" || type == "image" || type == "button" || type == "reset" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(a, @"\bchecked\b", RegexOptions.IgnoreCase)) continue;
                string value = Attr(a, "value");
                values.Add(Pair(name, value == null ? (type == "checkbox" || type == "radio" ? "on" : "") : WebUtility.HtmlDecode(value)));
            }
            foreach (Match m in Regex.Matches(html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Groups[1].Value, "name");
                if (name == null) continue;
                string first = null, selected = null;
                foreach (Match o in Regex.Matches(m.Groups[2].Value, @"<option\b([^>]*)>(.*?)(?=<option\b|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    string v = Attr(o.Groups[1].Value, "value") ?? Regex.Replace(o.Groups[2].Value, "</option>.*", "", RegexOptions.Singleline).Trim();
                    v = WebUtility.HtmlDecode(v);
                    if (first == null) first = v;
                    if (Regex.IsMatch(o.Groups[1].Value, @"\bselected\b", RegexOptions.IgnoreCase)) selected = v;
                }
                if (selected != null || first != null) values.Add(Pair(name, selected ?? first));
            }
            foreach (Match m in Regex.Matches(html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Groups[1].Value, "name");
                if (name != null) values.Add(Pair(name, WebUtility.HtmlDecode(m.Groups[2].Value.StartsWith("\n") ? m.Groups[2].Value.Substring(1) : m.Groups[2].Value)));
            }

            var all = new Dictionary<string, string>();
            if (eventTarget != null) { all["__EVENTTARGET"] = eventTarget; all["__EVENTARGUMENT"] = eventArgument ?? ""; }
            if (fields != null) foreach (var f in fields) all[f.Key] = f.Value;
            values.RemoveAll(p => all.ContainsKey(p.Key));
            foreach (var f in all) values.Add(f);

            var body = new StringBuilder();
            foreach (var p in values)
            {
                if (body.Length > 0) body.Append('&');
                body.Append(WebUtility.UrlEncode(p.Key)).Append('=').Append(WebUtility.UrlEncode(p.Value ?? ""));
            }
            return Send("POST", target, Encoding.UTF8.GetBytes(body.ToString()), "application/x-www-form-urlencoded; charset=utf-8");
        }

        /// <summary>Posts a form-encoded body to a path (e.g. a web service method) and returns the reply.</summary>
        public string Post(string path, string form)
        {
            return Send("POST", new Uri(baseUri, path), Encoding.UTF8.GetBytes(form), "application/x-www-form-urlencoded");
        }

        /// <summary>
        /// Posts the last page back as multipart/form-data: its hidden fields, the given fields (a button
        /// named to press it) and one file, as a file upload does.
        /// </summary>
        public string PostFile(IDictionary<string, string> fields, string fileField, string fileName, byte[] file)
        {
            var all = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(LastBody, @"<input type=""hidden"" name=""([^""]+)""[^>]*value=""([^""]*)"""))
                all[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var f in fields) all[f.Key] = f.Value;
            string boundary = "----q" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            Action<string> write = t => { byte[] b = Encoding.UTF8.GetBytes(t); body.Write(b, 0, b.Length); };
            foreach (var f in all) write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(file, 0, file.Length);
            write("\r\n--" + boundary + "--\r\n");
            return Send("POST", LastUri, body.ToArray(), "multipart/form-data; boundary=" + boundary);
        }

        /// <summary>Posts a JSON body to a path (a page method or script service) and returns the reply.</summary>
        public string PostJson(string path, string json)
        {
            return Send("POST", new Uri(baseUri, path), Encoding.UTF8.GetBytes(json), "application/json; charset=utf-8");
        }

        /// <summary>The value of the input named name in html, or null when there is none.</summary>
        public static string Field(string html, string name)
        {
            foreach (Match m in Regex.Matches(html ?? "", @"<input\b([^>]*)>", RegexOptions.IgnoreCase))
                if (Attr(m.Groups[1].Value, "name") == name)
                    return WebUtility.HtmlDecode(Attr(m.Groups[1].Value, "value") ?? "");
            return null;
        }

        // Sends one request and follows redirects (as GETs), keeping cookies and the Referer.
        private string Send(string method, Uri uri, byte[] data, string contentType)
        {
            Uri referer = LastUri;
            for (int hop = 0; hop < 20; hop++)
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);
                req.Method = method;
                req.CookieContainer = cookies;
                req.AllowAutoRedirect = false;
                req.Timeout = 120000;
                req.UserAgent = "Quaritix.Web.Tests";
                if (referer != null) req.Referer = referer.ToString();
                if (data != null)
                {
                    req.ContentType = contentType;
                    req.ContentLength = data.Length;
                    using (var s = req.GetRequestStream()) s.Write(data, 0, data.Length);
                }
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException ex) when (ex.Response != null) { resp = (HttpWebResponse)ex.Response; }
                using (resp)
                {
                    LastUri = uri;
                    LastStatus = resp.StatusCode;
                    using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) LastBody = r.ReadToEnd();
                    int code = (int)resp.StatusCode;
                    string location = resp.Headers["Location"];
                    if (code < 300 || code > 399 || string.IsNullOrEmpty(location)) return LastBody;
                    uri = new Uri(uri, location);
                    method = "GET";
                    data = null;
                }
            }
            throw new InvalidOperationException("Too many redirects at " + uri);
        }

        private static KeyValuePair<string, string> Pair(string k, string v)
        {
            return new KeyValuePair<string, string>(WebUtility.HtmlDecode(k), v);
        }

        // The value of attribute name in a tag's attribute text (quoted or bare), or null.
        private static string Attr(string attrs, string name)
        {
            Match m = Regex.Match(attrs, @"(?:^|\s)" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
        }
    }
}
