/*
 * Writes and reads named cookies in the current HTTP context, passing each value through
 * Globals.Encrypt on write and Globals.Decrypt on read. Writes go to the response; reads come from
 * the request.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Utils
{
    public class SafeCookie
    {
        /// <summary>
        /// 设置指定的Cookie
        /// </summary>
        public static void SetCookie(string CookieName, string CookieValue)
        {
            CookieValue = Globals.Encrypt(CookieValue);
            System.Web.HttpContext.Current.Response.Cookies[CookieName].Value = CookieValue;
        }
        public static void SetCookie(string CookieName, string CookieValue, DateTime ExpireTime)
        {
            // Expires is set before delegating, because the two-argument overload sets only the
            // value.
            System.Web.HttpContext.Current.Response.Cookies[CookieName].Expires = ExpireTime;
            SetCookie(CookieName, CookieValue);
        }
        public static string GetCookie(string CookieName)
        {
            string objStr = null;
            if (System.Web.HttpContext.Current.Request.Cookies[CookieName] != null)
            {
                objStr = Globals.Decrypt(System.Web.HttpContext.Current.Request.Cookies[CookieName].Value);
            }
            // A missing cookie and an empty decrypted value both yield an empty string, never
            // null.
            if (string.IsNullOrEmpty(objStr))
            {
                return "";
            }
            else
                return objStr;
        }

        /// <summary>
        /// 删除Cookie
        /// </summary>
        public static void DelCookie(string CookieName)
        {
            // Deletion rewrites the cookie with an empty value and an expiry that is already in
            // the past.
            SafeCookie.SetCookie(CookieName, "", DateTime.Now.AddMilliseconds(-1));
        }
    }
}
