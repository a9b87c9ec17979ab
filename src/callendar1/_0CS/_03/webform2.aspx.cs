using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for WebForm2.
	/// </summary>
	public class WebForm2 : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadCalendar Radcalendar2;	
		protected Telerik.WebControls.RadDateInput RadDateInput1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{	
			// The minimum is set first so the selected and focused dates below are never earlier
			// than the allowed range.
			Radcalendar2.RangeMinDate = new  DateTime(2006,1,1); 
			// Selecting and focusing the minimum date itself opens the calendar on 1 January 2006,
			// the earliest day the range allows.
			Radcalendar2.SelectedDate = Radcalendar2.RangeMinDate;
			Radcalendar2.FocusedDate = Radcalendar2.RangeMinDate;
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
