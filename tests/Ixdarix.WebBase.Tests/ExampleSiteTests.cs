using System.IO;
using System.Net;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// HTTP requests to the example site of example/, which test.sh starts with example/start.sh.
    /// </summary>
    public class ExampleSiteTests
    {
        /// <summary>
        /// Every request goes to this loopback site, so the tests need the example site listening
        /// there before they run.
        /// </summary>
        private const string Site = "http://127.0.0.1:8080";

        /// <summary>
        /// Passing the same CookieContainer to several calls carries cookies from one response into
        /// the next request, which the sign-in tests need. setCookie receives the raw Set-Cookie
        /// header, or an empty string when the response has none.
        /// </summary>
        private static string Get(string path, CookieContainer cookies, out string setCookie)
        {
            var request = (HttpWebRequest)WebRequest.Create(Site + path);
            request.CookieContainer = cookies;
            // GetResponse throws WebException for an error status, which is how the 404 test sees
            // a missing page.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                setCookie = response.Headers["Set-Cookie"] ?? "";
                return reader.ReadToEnd();
            }
        }

        private static string Get(string path)
        {
            string setCookie;
            return Get(path, new CookieContainer(), out setCookie);
        }

        [Fact]
        public void AProductPageIsRewrittenToItsAspxPage()
        {
            // A request for /product/12.html returns a page that received 12 as fid.
            Assert.Contains("fid=12", Get("/product/12.html"));
            var notFound = Assert.Throws<WebException>(() => Get("/about.html"));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)notFound.Response).StatusCode);
        }

        [Fact]
        public void ASignedInUserIsReadFromEncryptedCookies()
        {
            var cookies = new CookieContainer();
            string setCookie;

            // The page in this response still shows UserID=0 because the request carried no
            // cookies yet. Only the Set-Cookie header shows that the sign-in happened.
            string page = Get("/default.aspx?signin=%E5%BC%A0%E4%B8%89&id=987654321", cookies, out setCookie);
            Assert.Contains("UserName=", setCookie);
            // The numeric id must not appear in plain text anywhere in the cookie header.
            Assert.DoesNotContain("987654321", setCookie);
            Assert.Contains("UserID=0", page);

            page = Get("/default.aspx", cookies, out setCookie);
            Assert.Contains("UserID=987654321", page);
            Assert.Contains("UserName=张三", page);
            // With no photo stored for the user, the page shows this default image address.
            Assert.Contains("TeacherPhoto=http://student.portal.example/mb/img/touxiang.jpg", page);

            // The sign-out response clears the cookies in the container, so the next request reads
            // as anonymous.
            Get("/default.aspx?signout=1", cookies, out setCookie);
            Assert.Contains("UserID=0", Get("/default.aspx", cookies, out setCookie));
        }

        [Fact]
        public void ACookieThatIsNotEncryptedIsNotTrusted()
        {
            var cookies = new CookieContainer();
            // Plain cookies are added by hand to test that values which are not encrypted get no
            // trust.
            cookies.Add(new Cookie("UserID", "1", "/", "127.0.0.1"));
            cookies.Add(new Cookie("UserName", "admin", "/", "127.0.0.1"));
            string setCookie;

            string page = Get("/default.aspx", cookies, out setCookie);

            Assert.Contains("UserID=0", page);
            // "UserName=<" shows an empty name directly before the next markup.
            Assert.Contains("UserName=<", page);
        }

        [Fact]
        public void AClusterIdIsCachedInMemcached()
        {
            // The first request stores cluster 3 for school 5.
            Assert.Contains("ClusterID=3", Get("/default.aspx?school=5&cluster=3"));
            // This request gives no cluster, so 3 has to come from the cache. School 6 has no
            // cache entry and falls back to 0.
            Assert.Contains("ClusterID=3", Get("/default.aspx?school=5"));
            Assert.Contains("ClusterID=0", Get("/default.aspx?school=6"));
        }
    }
}
