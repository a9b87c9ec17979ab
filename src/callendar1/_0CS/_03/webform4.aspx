<%@ Page Inherits="callendar1._0CS._03.WebForm4" %>
<html>
<body>
	<form runat="server">
		Check-in <ctl:RadDateInput id="dateCheckIn" runat="server" />
		<ctl:RadCalendar id="calendarCheckIn" runat="server" />
		<ctl:RadDateInput id="RadDateInput1" runat="server" />
		<ctl:RadCalendar id="Radcalendar2" runat="server" />
		<input type="submit" value="Check" />
	</form>
</body>
</html>
