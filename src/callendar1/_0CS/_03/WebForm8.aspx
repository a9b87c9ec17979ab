<%@ Page Inherits="callendar1._0CS._03.WebForm8" %>
<html>
<head>
	<style>.special { background: #fc6; }</style>
</head>
<body>
	<form runat="server">
		<ctl:RadCalendar id="RadCalendar1" runat="server" FocusedDate="2006-12-01">
			<VisualSettings>
				<ctl:RichUIDisplayInfo ID="Special" DefaultCssClass="special" />
			</VisualSettings>
			<SpecialDays>
				<ctl:RadCalendarDay Date="2006-12-06" DisplaySettingsID="Special" />
				<ctl:RadCalendarDay Date="2006-12-25" DisplaySettingsID="Special" />
			</SpecialDays>
		</ctl:RadCalendar>
	</form>
</body>
</html>
