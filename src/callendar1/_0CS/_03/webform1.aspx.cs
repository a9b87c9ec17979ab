using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.ListBox ListBox1;
		protected Telerik.WebControls.CallbackPanel CallbackPanel1;	
		protected System.Web.UI.WebControls.TextBox firstInput;
		protected System.Web.UI.WebControls.TextBox secondInput;
		protected System.Web.UI.WebControls.Button Button1;
		protected Telerik.WebControls.RadCalendar Radcalendar2;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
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
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// The typed text is parsed with the server culture, so the same input can mean different
		/// dates on differently configured servers.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{		
			// Empty or invalid text writes nothing.
			DateTime dt;
			if (DateTime.TryParse(this.firstInput.Text, out dt))
			{
				Response.Write("Selected date: "+ dt);
			}
			
		}

	

	}
}
