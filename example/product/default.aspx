<%@ Page Language="C#" %>
<%-- Where URLRewrite sends /product/N.html. --%>
<html>
<body>
<p>fid=<%= Server.HtmlEncode(Request.QueryString["fid"]) %></p>
</body>
</html>
