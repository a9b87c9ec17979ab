<%@ Page Inherits="r.a.d.calendarTest.WebForm1" %>
<html>
<head>
	<style>.today { background: #9cf; }</style>
</head>
<body>
	<form runat="server">
		<ctl:RadCalendar id="Radcalendar2" runat="server">
			<VisualSettings>
				<ctl:RichUIDisplayInfo ID="TodayStyle" DefaultCssClass="today" />
			</VisualSettings>
		</ctl:RadCalendar>
	</form>
</body>
</html>
