/*
 * Pairs two text boxes with one shared calendar. Each image's click or keypress calls a script
 * object stored on window under this control's ClientID and passes the matching text box's
 * ClientID. Selecting a date in the calendar calls ChangeInput on that same object.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// Summary description for DateRangePicker
	/// </summary>
	public class DateRangePicker : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.TextBox firstInput;
		protected RadCalendar Radcalendar2;
		protected System.Web.UI.HtmlControls.HtmlImage firstImage;
		protected System.Web.UI.HtmlControls.HtmlImage secondImage;
		protected System.Web.UI.WebControls.TextBox secondInput;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Keying by ClientID lets several pickers share one page. For example, a ClientID of
			// "DateRangePicker1" gives the prefix window['DateRangePicker1'].ToggleCalendar.
			string javascriptFunction = string.Format("window['{0}'].ToggleCalendar", this.ClientID);
			this.firstImage.Attributes["onclick"] = string.Format("{0}(event, '{1}')", javascriptFunction, this.firstInput.ClientID);
			this.firstImage.Attributes["onkeypress"] = string.Format("{0}(event, '{1}')", javascriptFunction, this.firstInput.ClientID);			
			this.secondImage.Attributes["onclick"] = string.Format("{0}(event, '{1}')", javascriptFunction, this.secondInput.ClientID);
			this.secondImage.Attributes["onkeypress"] = string.Format("{0}(event, '{1}')", javascriptFunction, this.secondInput.ClientID);			
			// Both inputs use one calendar; the script object decides which text box gets the
			// date.
			Radcalendar2.ClientEvents.OnDateSelected = string.Format("window['{0}'].ChangeInput", this.ClientID);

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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Returns the text as typed, without parsing, so it may be empty or not a date.
		/// </summary>
		public string StartText
		{
			get
			{
				return this.firstInput.Text;
			}
			set
			{
				this.firstInput.Text = value;
			}
		}
		public string EndText
		{
			get
			{
				return this.secondInput.Text;
			}
			set
			{
				this.secondInput.Text = value;
			}
		}



	}
}
