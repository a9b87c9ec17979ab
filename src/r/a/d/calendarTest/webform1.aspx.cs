using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace r.a.d.calendarTest
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadCalendar Radcalendar2;
		

		private void Page_Load(object sender, System.EventArgs e)
		{
			if	(!IsPostBack) 
			{
				// Added only on the first request; later requests rely on the calendar keeping its
				// special days in view state.
				Telerik.WebControls.RadCalendarDay day1 = new Telerik.WebControls.RadCalendarDay(Radcalendar2);
				day1.DisplaySettingsID = "TodayStyle";
				// Yearly repeat marks the same day and month in every year.
				day1.Repeatable = Telerik.WebControls.Base.Calendar.Enumerations.RecurringEvents.Yearly ;
				Radcalendar2.SpecialDays.Add(day1);
			}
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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
