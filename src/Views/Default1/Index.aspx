<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
<ul>
<% foreach (MvcApplication1.Models.Item item in (IEnumerable)Model) { %>
<li><%: item.ID %> <%: item.Name %></li>
<% } %>
</ul>
</body>
</html>
