<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="DateRange" Src="Controls/DateRange.ascx" %>
<html>
<head>
	<meta charset="utf-8" />
	<style>.radCalSelect { background: #fc6; } .otherMonth { color: #aaa; } .titlebar { font-weight: bold; }</style>
	<script type="text/javascript">
	function onDateClick(date, calendarId)
	{
		document.getElementById(calendarId.replace(/Cal$/, 'In')).value = date;
	}
	</script>
</head>
<body>
	<form runat="server">
		<uc:DateRange id="range" runat="server" />
		<input type="submit" value="Show" />
		<% if (IsPostBack) { %>
		From <%= range.FromDate.ToString("yyyy-MM-dd") %> to <%= range.ToDate.ToString("yyyy-MM-dd") %>
		<% } %>
	</form>
</body>
</html>
