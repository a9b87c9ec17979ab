<%@ Page Inherits="Telerik.CalendarExamplesCSharp.Calendar.Examples.Design.Sunny.DefaultCS" %>
<%@ Register TagPrefix="uc" TagName="DateRangePicker" Src="~/Telerik/WebControls/DateRangePicker.ascx" %>
<html>
<body>
	<form runat="server">
		<uc:DateRangePicker id="DateRangePicker1" runat="server" />
		<uc:DateRangePicker id="DateRangePicker2" runat="server" />
		<asp:Button id="saveButton" runat="server" Text="Save" />
	</form>
</body>
</html>
