<%@ Page Inherits="callendar1._0CS._03.WebForm1" %>
<html>
<body>
	<form runat="server">
		<asp:ListBox id="ListBox1" runat="server" />
		<ctl:CallbackPanel id="CallbackPanel1" runat="server">
			<asp:TextBox id="firstInput" runat="server" />
			<asp:TextBox id="secondInput" runat="server" />
			<asp:Button id="Button1" runat="server" Text="Select" />
		</ctl:CallbackPanel>
		<ctl:RadCalendar id="Radcalendar2" runat="server" />
	</form>
</body>
</html>
