<%@ Page Inherits="callendar1._0CS._03.Calendar" %>
<html>
<body>
	<form runat="server">
		<ctl:RadDateInput id="MyDate" runat="server" />
		<ctl:RadCalendar id="cld_Calendar" runat="server" />
		<asp:DropDownList id="DropDownList1" runat="server" />
	</form>
</body>
</html>
