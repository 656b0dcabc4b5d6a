/*
 * Handles requests for .html-style paths by taking the numeric id out of the lower-cased URL and
 * running the matching .aspx page in the same request through Server.Execute. The checks run in a
 * fixed order and the first pattern that matches wins. Blogtopic URLs carry three ids, which
 * GetAry collects, and anything unmatched gets status 404.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Web;

namespace Ixdarix.WebBase.Utils
{
    class URLRewrite : IHttpHandler
    {
        public bool IsReusable
        {
            // Instances can be reused because the handler keeps no fields and all the work uses
            // locals.
            get { return true; }
        }

        public void ProcessRequest(HttpContext Context)
        {
            string url = Context.Request.RawUrl.ToLower();
            if (Regex.Match(url, @"/product/[0-9]+\Shtml").Success)
            {
                // \S matches any single non-space character, normally the dot. The id is the first
                // run of digits anywhere in the URL, so /product/15.html runs
                // /product/default.aspx?fid=15.
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "default.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }
            else
            if (Regex.Match(url, @"/notice/[0-9]+\Shtml").Success)
            {
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "default.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }
            else if (Regex.Match(url, @"/film/[0-9]+\Shtml").Success)
            {
                // The target is relative to the matched folder, so /film/7.html becomes
                // /film/../product/film.aspx?fid=7.
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "../product/film.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }
            else if (Regex.Match(url, @"/book/[0-9]+\Shtml").Success)
            {
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "../product/book.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }
            else if (Regex.Match(url, @"/vip/[0-9]+\Shtml").Success)
            {
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "../product/vip.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }
            else if (Regex.Match(url, @"/speciality/[0-9]+\Shtml").Success)
            {
                string s = Regex.Replace(url, @"[0-9]+\Shtml", "../product/speciality.aspx?fid=" + Regex.Match(url, "[0-9]+").ToString(), RegexOptions.IgnoreCase);
                Context.Server.Execute(s);
            }

            else if (Regex.Match(url, @"/blogtopic/[0-9]+-[0-9]+-[0-9]+\Shtml").Success)
            {
                // For /blogtopic/11-1-1.html the digit runs are 11, 1 and 1, which are used as the
                // topic id, page and user id.
                ArrayList myAry = GetAry(url);//blogtopic_11-1-1.htm tID,fPage,fUserId
                Context.Server.Execute("/topic/showtopic.aspx?fid=" + myAry[0].ToString().Replace("-", "") + "&page=" + myAry[1].ToString().Replace("-", "") + "&fuserid=" + myAry[2].ToString().Replace("-", ""));
            }
            else
            {
                Context.Response.StatusCode = 404;//未匹配的地址返回404
            }

        }

        private ArrayList GetAry(string input)
        {
            Regex re;
            Match mc;
            ArrayList newAry = new ArrayList();
            re = new Regex("[0-9]+", RegexOptions.IgnoreCase);
            // Walks every non-overlapping match from left to right, so the list keeps the order in
            // which the numbers appear.
            for (mc = re.Match(input); mc.Success; mc = mc.NextMatch())
            {
                newAry.Add(mc.Groups[0].ToString());
            }
            return newAry;
        }
    }
}
