using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for WebForm4.
	/// </summary>
	public class WebForm4 : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadDateInput dateCheckIn;
		protected Telerik.WebControls.RadDateInput RadDateInput1;
		protected Telerik.WebControls.RadCalendar Radcalendar2;
		protected Telerik.WebControls.RadCalendar calendarCheckIn;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on every request, so the minimum of 25 December 2000 is applied again on each
			// postback.
			dateCheckIn.MinDate = new DateTime(2000,12,25);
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
