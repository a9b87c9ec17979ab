/*
 * Exposes a from/to date pair through two date inputs, alongside two calendars that get identical
 * styling on the first request. FromDate and ToDate read and write the inputs' SelectedDate
 * directly and never touch the calendars. On first load, Page_Load passes each calendar to
 * SetVisualSettings. That method sets layout, navigation images and texts, and a Danish culture,
 * then registers five named visual settings that its own ID properties refer to.
 */
namespace NorvaRen.Controls
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.WebControls;
	using Telerik.WebControls.Base.Calendar.Enumerations;

	/// <summary>
	///		Summary description for DateRange.
	/// </summary>
	public class DateRange : System.Web.UI.UserControl
	{
		
		
		protected Telerik.WebControls.RadDateInput fromDateIn;
		protected Telerik.WebControls.RadCalendar toDateCal;
		protected Telerik.WebControls.RadCalendar fromDateCal;
		protected Telerik.WebControls.RadDateInput toDateIn;

		/// <summary>
		/// Passes straight through to fromDateIn; nothing here checks that FromDate is before
		/// ToDate.
		/// </summary>
		public DateTime FromDate
		{
			get
			{
				return this.fromDateIn.SelectedDate;
			}
			set
			{
				this.fromDateIn.SelectedDate= value;
			}
		}
		
		public DateTime ToDate
		{
			get
			{
				return this.toDateIn.SelectedDate ;
			}
			set
			{
				this.toDateIn.SelectedDate = value;
			}
		}
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Styling runs only on the first request; on postbacks SetVisualSettings is not called
			// again.
			if (!IsPostBack)
			{
				SetVisualSettings(fromDateCal);
				SetVisualSettings(toDateCal);
			}
		}

		private void SetVisualSettings(Telerik.WebControls.RadCalendar calObj)
		{
			
			// This ID and the other *SettingsID values name entries built later in this method, so
			// they must match exactly: VisualSetting1, VisualSetting2, OtherMonth, TitleBar or
			// TableLayout.
			calObj.SelectorVisualSettingsID="VisualSetting2";
			calObj.EnableColumnSelectors=true;
			calObj.ForeColor = System.Drawing.Color.Black;
			calObj.Font.Names = new string[]{"Tahoma","Verdana","Arial"};
			calObj.NavigationNextImage="arrowRight.gif";
			calObj.FastNavigationNextImage="fastNavRight.gif";
			calObj.NavigationPrevImage="arrowLeft.gif";
			calObj.FastNavigationPrevImage="fastNavLeft.gif";
			calObj.NavigationPrevText="Previous";
			calObj.NavigationNextText="Next";
			calObj.FastNavigationPrevText="Previous Fast";
			calObj.FastNavigationNextText="Next Fast";
			calObj.TitleAlign=System.Web.UI.WebControls.HorizontalAlign.Center;
			calObj.WeekEndSettingsID="VisualSetting1";		
			calObj.Style.Add("border-color","#ececec");
			calObj.CssClass="calendarWrapper";
			calObj.BorderWidth=System.Web.UI.WebControls.Unit.Pixel(0);
			calObj.BorderStyle=System.Web.UI.WebControls.BorderStyle.Solid;
			calObj.DefaultViewCellSettingsID="VisualSetting1";		
			calObj.Skin="Default";
			calObj.UseWeekNumbersAsSelectors=true;
			calObj.EnableRowSelectors=true;
			calObj.TitleFormat="MMMM yyyy";
			calObj.EnableMultiSelect=false;
			calObj.AutoPostBackOnNavigation=true;
			calObj.OtherMonthSettingsID="OtherMonth";
			calObj.DefaultCellPadding=0;
			calObj.DefaultCellSpacing=0;
			calObj.TitleVisualSettingsID="TitleBar";
			calObj.DefaultViewSettingsID="TableLayout";
			// The calendar's culture is fixed to Danish whatever the browser sends.
			calObj.CultureInfo = new System.Globalization.CultureInfo("da-DK");
			calObj.OperationType= OperationType.Flicker ;			
			
			// The switch on the index gives each of the five entries its ID and CSS classes.
			// Indexes 1, 3 and 4 set only DefaultCssClass. A new entry needs a larger array and a
			// new case, or it is added without an ID.
			Telerik.WebControls.RichUIDisplayInfo[] displaySettings = new Telerik.WebControls.RichUIDisplayInfo[5];
			for (int i=0;i<displaySettings.Length;i++)
			{
				displaySettings[i]	= new Telerik.WebControls.RichUIDisplayInfo();			
				switch (i)
				{
					case 0 : 	
						displaySettings[i].ID="VisualSetting1";
						displaySettings[i].HoverCssClass="radCalHover";
						displaySettings[i].DisableCssClass="radCalDisable";
						displaySettings[i].SelectCssClass="radCalSelect";
						displaySettings[i].DefaultCssClass="radCalDefault";																							
						break;
					case 1 : 
						displaySettings[i].ID="VisualSetting2";							 	
						displaySettings[i].DefaultCssClass="DaysOfWeek";
						break;
					case 2 : 
						displaySettings[i].ID="OtherMonth";
						displaySettings[i].HoverCssClass="otherMonth";
						displaySettings[i].DisableCssClass="otherMonth";
						displaySettings[i].SelectCssClass="otherMonth";
						displaySettings[i].DefaultCssClass="otherMonth";
						break;
					case 3 : 
						displaySettings[i].ID="TitleBar";
						displaySettings[i].DefaultCssClass="titlebar";
						break;
					case 4 : 
						displaySettings[i].ID="TableLayout";
						displaySettings[i].DefaultCssClass="TableLayout";
						break;					
				}				
			}		
			// Each call appends five entries to the calendar's collection, so calling this twice
			// for one calendar would add them twice.
			for (int i=0;i<displaySettings.Length;i++)
				calObj.VisualSettings.Add(displaySettings[i]);
			// Names a client-side script function as a plain string; the name is not checked here.
			calObj.ClientEvents.OnDateClick="onDateClick";
		}


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// Load fires.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.fromDateCal.DayRender += new Telerik.WebControls.Base.Calendar.Events.DayRenderEventHandler(this.fromDateCal_DayRender);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Attached to fromDateCal only; it leaves each day cell as rendered.
		/// </summary>
		private void fromDateCal_DayRender(object sender, Telerik.WebControls.Base.Calendar.Events.DayRenderEventArgs e)
		{
		
		}


	}
}
