<%@ Control Inherits="Telerik.WebControls.DateRangePicker" %>
<asp:TextBox id="firstInput" runat="server" />
<img id="firstImage" runat="server" src="calendar.gif" alt="Pick the start" tabindex="0" />
<asp:TextBox id="secondInput" runat="server" />
<img id="secondImage" runat="server" src="calendar.gif" alt="Pick the end" tabindex="0" />
<ctl:RadCalendar id="Radcalendar2" runat="server" style="display: none" />
<script type="text/javascript">
window['<%= ClientID %>'] =
{
	calendar: document.getElementById('<%= Radcalendar2.ClientID %>'),
	ToggleCalendar: function (e, inputId)
	{
		var style = this.calendar.style;
		style.display = style.display == 'none' || this.inputId != inputId ? '' : 'none';
		this.inputId = inputId;
	},
	ChangeInput: function (date)
	{
		document.getElementById(this.inputId).value = date;
		this.calendar.style.display = 'none';
	}
};
</script>
