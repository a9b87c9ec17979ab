<%@ Control Inherits="NorvaRen.Controls.DateRange" %>
<ctl:RadDateInput id="fromDateIn" runat="server" />
<ctl:RadCalendar id="fromDateCal" runat="server" />
<ctl:RadDateInput id="toDateIn" runat="server" />
<ctl:RadCalendar id="toDateCal" runat="server" />
