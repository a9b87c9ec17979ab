using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace DHTMLMenuTestWebApp
{
	/// <summary>
	/// Summary description for TelerikExample.
	/// </summary>
	public class TelerikExample : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadCalendar RadCalendar2;
		protected Telerik.WebControls.RadCalendar RadCalendar1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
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
			this.RadCalendar1.SelectionChanged += new Telerik.WebControls.Base.Calendar.Events.SelectedDatesEventHandler(this.RadCalendar1_SelectionChanged);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// The second calendar cannot go earlier than the date chosen in the first one.
		/// </summary>
		private void RadCalendar1_SelectionChanged(object sender, Telerik.WebControls.Base.Calendar.Events.SelectedDatesEventArgs e)
		{
			// With no date selected, SelectedDate holds whatever the calendar reports for an empty
			// selection, and that becomes the minimum.
			RadCalendar2.RangeMinDate = RadCalendar1.SelectedDate; 
		
		}
	}
}
