using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for WebForm8.
	/// </summary>
	public class WebForm8 : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadCalendar RadCalendar1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Index 1 is the second special day declared in the markup, so the markup must define
			// at least two or this line throws.
			RadCalendar1.SpecialDays[1].Repeatable = Telerik.WebControls.Base.Calendar.Enumerations.RecurringEvents.Yearly ;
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
