<%@ Page Inherits="DHTMLMenuTestWebApp.TelerikExample" %>
<html>
<body>
	<form runat="server">
		<ctl:RadCalendar id="RadCalendar1" runat="server" AutoPostBack="true" />
		<ctl:RadCalendar id="RadCalendar2" runat="server" />
	</form>
</body>
</html>
