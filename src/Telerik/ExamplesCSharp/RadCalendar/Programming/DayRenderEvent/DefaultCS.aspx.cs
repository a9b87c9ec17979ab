using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Telerik.ExamplesCSharp.RadCalendar.Programming.DayRenderEvent
{
	/// <summary>
	/// Summary description for DefaultCS.
	/// </summary>
	public class DefaultCS : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadCalendar Radcalendar2;
		protected System.Web.UI.WebControls.DropDownList ColorList;
		protected System.Web.UI.WebControls.DropDownList DatesList;
		protected System.Web.UI.WebControls.TextBox DayString;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;

		
		string backgroundColor = string.Empty;
		string eventString = string.Empty;
		int DayOfMonth;
		
		// variables to hold the current calendar's month start and end date.
		private DateTime startDate;
		private DateTime endDate;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Parse throws if the selected value is not an integer, and indexing throws when
			// nothing is selected (index -1).
			DayOfMonth = Int32.Parse(DatesList.Items[DatesList.SelectedIndex].Value);
			backgroundColor = ColorList.Items[ColorList.SelectedIndex].Value;
			eventString = DayString.Text ;
		}

		/// <summary>
		/// Month bounds are read after base pre-render, when the calendar view shows the month that
		/// will actually be rendered.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender (e);
			// Initialize fields with proper values
			startDate = (this.Radcalendar2.CalendarView as Telerik.WebControls.Base.Calendar.MonthView).MonthStartDate;
			endDate = (this.Radcalendar2.CalendarView as Telerik.WebControls.Base.Calendar.MonthView).MonthEndDate;
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Radcalendar2.DayRender += new Telerik.WebControls.Base.Calendar.Events.DayRenderEventHandler(this.CustomizeDay);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Colours the chosen day of the shown month and writes the typed text under its number;
		/// the neighbouring months' days are left alone.
		/// </summary>
		private void CustomizeDay( object sender, Telerik.WebControls.Base.Calendar.Events.DayRenderEventArgs e )
		{
			if (e.Day.Date >= startDate && e.Day.Date <= endDate && e.Day.Date.Day == DayOfMonth)
			{
				e.Cell.Style["background-color"] = backgroundColor;
				e.Cell.Text += "<br />" + Server.HtmlEncode(eventString);
			}
		}
	}
}
