<%@ Page Inherits="Telerik.ExamplesCSharp.RadCalendar.Programming.DayRenderEvent.DefaultCS" %>
<html>
<body>
	<form runat="server">
		<ctl:RadCalendar id="Radcalendar2" runat="server" />
		Day
		<asp:DropDownList id="DatesList" runat="server">
			<asp:ListItem>1</asp:ListItem>
			<asp:ListItem>2</asp:ListItem>
			<asp:ListItem>3</asp:ListItem>
			<asp:ListItem>4</asp:ListItem>
			<asp:ListItem>5</asp:ListItem>
			<asp:ListItem>6</asp:ListItem>
			<asp:ListItem>7</asp:ListItem>
			<asp:ListItem>8</asp:ListItem>
			<asp:ListItem>9</asp:ListItem>
			<asp:ListItem>10</asp:ListItem>
			<asp:ListItem>11</asp:ListItem>
			<asp:ListItem>12</asp:ListItem>
			<asp:ListItem>13</asp:ListItem>
			<asp:ListItem>14</asp:ListItem>
			<asp:ListItem>15</asp:ListItem>
			<asp:ListItem>16</asp:ListItem>
			<asp:ListItem>17</asp:ListItem>
			<asp:ListItem>18</asp:ListItem>
			<asp:ListItem>19</asp:ListItem>
			<asp:ListItem>20</asp:ListItem>
			<asp:ListItem>21</asp:ListItem>
			<asp:ListItem>22</asp:ListItem>
			<asp:ListItem>23</asp:ListItem>
			<asp:ListItem>24</asp:ListItem>
			<asp:ListItem>25</asp:ListItem>
			<asp:ListItem>26</asp:ListItem>
			<asp:ListItem>27</asp:ListItem>
			<asp:ListItem>28</asp:ListItem>
			<asp:ListItem>29</asp:ListItem>
			<asp:ListItem>30</asp:ListItem>
			<asp:ListItem>31</asp:ListItem>
		</asp:DropDownList>
		Colour
		<asp:DropDownList id="ColorList" runat="server">
			<asp:ListItem>Yellow</asp:ListItem>
			<asp:ListItem>LightGreen</asp:ListItem>
			<asp:ListItem>#ff9999</asp:ListItem>
		</asp:DropDownList>
		Text
		<asp:TextBox id="DayString" runat="server" />
		<asp:LinkButton id="LinkButton1" runat="server" Text="Show" />
	</form>
</body>
</html>
