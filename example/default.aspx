<%@ Page Language="C#" %>
<%@ Import Namespace="Ixdarix.WebBase.Utils" %>
<%@ Import Namespace="Ixdarix.WebBase.Data.CommonDataLayer" %>
<script runat="server">
    // The example's own data layer: the cluster id of a school is cached under "school:ID".
    public class SchoolDataLayer : BaseDataLayer
    {
        public override string GetClusterCacheKey(int id)
        {
            return "school:" + id;
        }
    }

    protected string ClusterLine = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // default.aspx?signin=NAME&id=ID signs a user in; the cookies are read on the next request.
        if (Request.QueryString["signin"] != null)
        {
            SafeCookie.SetCookie("UserName", Request.QueryString["signin"]);
            SafeCookie.SetCookie("UserID", Request.QueryString["id"]);
        }
        // default.aspx?signout=1 deletes them.
        if (Request.QueryString["signout"] != null)
        {
            SafeCookie.DelCookie("UserName");
            SafeCookie.DelCookie("UserID");
        }
        // default.aspx?school=ID[&cluster=N] sets, then reads, the school's cluster id.
        if (Request.QueryString["school"] != null)
        {
            int school = int.Parse(Request.QueryString["school"]);
            var layer = new SchoolDataLayer();
            if (Request.QueryString["cluster"] != null)
            {
                layer.SetClusterCache(school, int.Parse(Request.QueryString["cluster"]));
            }
            ClusterLine = "ClusterID=" + layer.GetCacheClusterID(school);
        }
    }
</script>
<html>
<body>
<p>UserID=<%= UserCookieDataInfo.UserID %></p>
<p>UserName=<%= Server.HtmlEncode(UserCookieDataInfo.UserName) %></p>
<p>TeacherPhoto=<%= Server.HtmlEncode(TeacherDataInfo.TeacherPhoto) %></p>
<p><%= ClusterLine %></p>
</body>
</html>
