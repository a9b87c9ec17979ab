<%@ Page Inherits="callendar1._0CS._03.WebForm2" %>
<html>
<body>
	<form runat="server">
		<ctl:RadCalendar id="Radcalendar2" runat="server" />
		<ctl:RadDateInput id="RadDateInput1" runat="server" />
	</form>
</body>
</html>
