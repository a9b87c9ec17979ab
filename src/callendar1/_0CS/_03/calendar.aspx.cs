using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for Calendar.
	/// </summary>
	public class Calendar : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadDateInput MyDate;
		protected Telerik.WebControls.RadCalendar cld_Calendar;
		protected System.Web.UI.WebControls.DropDownList DropDownList1;
		
		/// <summary>
		/// Runs on every request, postbacks included, so any date the user picked is replaced by
		/// the current date before the response is written.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{	
			cld_Calendar.SelectedDate = DateTime.Now ;
			// Written straight into the response stream, so the long date text appears ahead of
			// the page markup, in the server's culture.
			Response.Write (cld_Calendar.SelectedDate.ToLongDateString());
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
