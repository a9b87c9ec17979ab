using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Telerik.CalendarExamplesCSharp.Calendar.Examples.Design.Sunny
{
	/// <summary>
	/// Summary description for DefaultCS.
	/// </summary>
	public class DefaultCS : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button saveButton;
		protected Telerik.WebControls.DateRangePicker DateRangePicker1;
		protected Telerik.WebControls.DateRangePicker DateRangePicker2;
	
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
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Every value is HTML-encoded before echoing, since the picker text is free text typed by
		/// the user.
		/// </summary>
		private void saveButton_Click(object sender, System.EventArgs e)
		{
			// The four values are written back to back with no separator, ahead of the page
			// markup.
			Response.Write(Server.HtmlEncode(DateRangePicker1.StartText));
			Response.Write(Server.HtmlEncode(DateRangePicker1.EndText));
			Response.Write(Server.HtmlEncode(DateRangePicker2.StartText));
			Response.Write(Server.HtmlEncode(DateRangePicker2.EndText));
		}
	}
}
