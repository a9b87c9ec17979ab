<%@ Page Inherits="callendar1._0CS._03.WebForm3" AutoEventWireup="true" %>
<html>
<body>
	<form runat="server">
		Check-in <ctl:RadDateInput id="dateCheckIn" runat="server" />
		<ctl:RadCalendar id="calendarCheckIn" runat="server" />
		Check-out
		<ctl:RadComboBox id="comboCalendar" runat="server">
			<Items>
				<ctl:RadComboBoxItem id="Radcomboboxitem1" Text="Pick a date" />
			</Items>
			<ItemTemplate>
				<ctl:RadCalendar id="calendarCheckOut" runat="server" AutoPostBack="true" OnSelectionChanged="calendarCheckOut_SelectionChanged" OnDefaultViewChanged="calendarCheckOut_NavigationChanged" />
			</ItemTemplate>
		</ctl:RadComboBox>
	</form>
</body>
</html>
