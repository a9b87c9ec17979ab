using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using System.Web.UI;
using Telerik.WebControls.Base.Calendar.Events;

namespace callendar1._0CS._03
{
	/// <summary>
	/// Summary description for WebForm3.
	/// </summary>
	public class WebForm3 : System.Web.UI.Page
	{
		protected Telerik.WebControls.RadComboBox comboCalendar;
		protected Telerik.WebControls.RadComboBoxItem Radcomboboxitem1;
		protected Telerik.WebControls.RadDateInput dateCheckIn;
		protected Telerik.WebControls.RadCalendar calendarCheckOut;
		protected Telerik.WebControls.RadCalendar calendarCheckIn;

		/// <summary>
		/// InitializeComponent below wires nothing, so this runs only if the page markup or
		/// AutoEventWireup binds it.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if (!IsPostBack)
			{
				// Only on the first request, so a date the user entered survives postbacks instead
				// of being reset to today.
				dateCheckIn.SelectedDate = DateTime.Now;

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

		}
		#endregion

		/// <summary>
		/// A month change posts back and would close the drop-down, so it is reopened to keep the
		/// calendar in view.
		/// </summary>
		protected void calendarCheckOut_NavigationChanged(object sender, DefaultViewChangedEventArgs e)
		{
			// Open the combobox so the user might see the selected date
			comboCalendar.OpenDropDownOnLoad = true;
		}
	
		/// <summary>
		/// Writes the picked date into the combo text with the short "d" pattern of the current
		/// culture, then lets the list stay closed.
		/// </summary>
		public void calendarCheckOut_SelectionChanged(object sender, SelectedDatesEventArgs e)
		{
			// The calendar lives inside the combo's item template, so it is looked up through the
			// combo rather than used from the field.
			RadCalendar calendar = (RadCalendar)comboCalendar.FindControl("calendarCheckOut");

			comboCalendar.SelectedItem.Text = calendar.SelectedDate.ToString("d");

			// Closing it here hides the list once a date has actually been chosen.
			comboCalendar.OpenDropDownOnLoad = false;
		}

	





	}
}
