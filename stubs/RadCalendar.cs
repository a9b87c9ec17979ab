// Stand-in for the calendar of the control library that the pages use: a month view rendered as
// a table of days, with selection, navigation, a minimum date, special days and display settings,
// all kept in view state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.WebControls.Base.Calendar;
using Telerik.WebControls.Base.Calendar.Enumerations;
using Telerik.WebControls.Base.Calendar.Events;

[assembly: PreApplicationStartMethod(typeof(Telerik.WebControls.MarkupDateConverter), "Register")]

namespace Telerik.WebControls
{
	/// <summary>
	/// Shows the month of FocusedDate. A click on a day toggles the selection in a hidden field that
	/// reaches the server with the form (at once with AutoPostBack); the navigation links post back.
	/// </summary>
	public class RadCalendar : WebControl, IPostBackDataHandler, IPostBackEventHandler
	{
		private const string Script = "function RadCalendarSelect(cell, name, post)\n{\n\tvar field = document.getElementsByName(name)[0];\n\tfield.value = field.value == cell.title ? '' : cell.title;\n\tif (post)\n\t\tfield.form.submit();\n\treturn field.value != '';\n}\n";

		/// <summary>
		/// The properties declared here; those that can be set are kept in view state.
		/// </summary>
		private static readonly PropertyInfo[] KeptProperties = typeof(RadCalendar).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

		public RadCalendar() : base(HtmlTextWriterTag.Div)
		{
			this.FocusedDate = DateTime.Today;
			this.CultureInfo = CultureInfo.CurrentCulture;
			this.VisualSettings = new List<RichUIDisplayInfo>();
			this.SpecialDays = new List<RadCalendarDay>();
			this.ClientEvents = new CalendarClientEvents();
			this.TitleFormat = "MMMM yyyy";
			this.NavigationPrevText = "<";
			this.NavigationNextText = ">";
			this.FastNavigationPrevText = "<<";
			this.FastNavigationNextText = ">>";
		}

		public event SelectedDatesEventHandler SelectionChanged;
		public event Base.Calendar.Events.DayRenderEventHandler DayRender;
		public event DefaultViewChangedEventHandler DefaultViewChanged;

		/// <summary>
		/// DateTime.MinValue when no day is selected.
		/// </summary>
		public DateTime SelectedDate { get; set; }
		public DateTime FocusedDate { get; set; }
		public DateTime RangeMinDate { get; set; }
		public bool AutoPostBack { get; set; }
		public CultureInfo CultureInfo { get; set; }
		public OperationType OperationType { get; set; }
		public List<RichUIDisplayInfo> VisualSettings { get; private set; }
		public List<RadCalendarDay> SpecialDays { get; private set; }
		public CalendarClientEvents ClientEvents { get; private set; }
		public string SelectorVisualSettingsID { get; set; }
		public string WeekEndSettingsID { get; set; }
		public string DefaultViewCellSettingsID { get; set; }
		public string OtherMonthSettingsID { get; set; }
		public string TitleVisualSettingsID { get; set; }
		public string DefaultViewSettingsID { get; set; }
		public bool EnableColumnSelectors { get; set; }
		public bool EnableRowSelectors { get; set; }
		public bool UseWeekNumbersAsSelectors { get; set; }
		public bool EnableMultiSelect { get; set; }
		public bool AutoPostBackOnNavigation { get; set; }
		public string NavigationPrevImage { get; set; }
		public string NavigationNextImage { get; set; }
		public string FastNavigationPrevImage { get; set; }
		public string FastNavigationNextImage { get; set; }
		public string NavigationPrevText { get; set; }
		public string NavigationNextText { get; set; }
		public string FastNavigationPrevText { get; set; }
		public string FastNavigationNextText { get; set; }
		public string TitleFormat { get; set; }
		public HorizontalAlign TitleAlign { get; set; }
		public string Skin { get; set; }
		public int DefaultCellPadding { get; set; }
		public int DefaultCellSpacing { get; set; }

		/// <summary>
		/// The month being shown.
		/// </summary>
		public MonthView CalendarView
		{
			get
			{
				return new MonthView(this.FocusedDate);
			}
		}

		/// <summary>
		/// Every settable property of this class, the culture by its name.
		/// </summary>
		protected override object SaveViewState()
		{
			Hashtable settings = new Hashtable();
			foreach (PropertyInfo property in KeptProperties)
			{
				if (property.CanWrite)
				{
					object value = property.GetValue(this, null);
					settings[property.Name] = value is CultureInfo ? ((CultureInfo)value).Name : value;
				}
			}
			return new Pair(base.SaveViewState(), settings);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = (Pair)savedState;
			base.LoadViewState(state.First);
			Hashtable settings = (Hashtable)state.Second;
			foreach (PropertyInfo property in KeptProperties)
			{
				if (property.CanWrite)
				{
					object value = settings[property.Name];
					property.SetValue(this, property.PropertyType == typeof(CultureInfo) ? new CultureInfo((string)value) : value, null);
				}
			}
		}

		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			string posted = postCollection[postDataKey];
			DateTime date = posted == "" ? DateTime.MinValue : DateTime.Parse(posted, CultureInfo.InvariantCulture);
			if (date == this.SelectedDate.Date)
			{
				return false;
			}
			this.SelectedDate = date;
			return true;
		}

		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			if (this.SelectionChanged != null)
			{
				this.SelectionChanged(this, new SelectedDatesEventArgs());
			}
		}

		/// <summary>
		/// A navigation link: moves the view by the months it names, unless that month ends before
		/// RangeMinDate.
		/// </summary>
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
		{
			DateTime focused = this.FocusedDate.AddMonths(Int32.Parse(eventArgument));
			if (new MonthView(focused).MonthEndDate < this.RangeMinDate)
			{
				return;
			}
			this.FocusedDate = focused;
			if (this.DefaultViewChanged != null)
			{
				this.DefaultViewChanged(this, new DefaultViewChangedEventArgs());
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			this.Page.ClientScript.RegisterClientScriptBlock(typeof(RadCalendar), "select", Script, true);
			// Registers __doPostBack, which the navigation links call.
			this.Page.ClientScript.GetPostBackEventReference(this, "");
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			DateTimeFormatInfo format = this.CultureInfo.DateTimeFormat;
			MonthView view = this.CalendarView;
			bool weekNumbers = this.EnableRowSelectors && this.UseWeekNumbersAsSelectors;
			string selectors = this.Setting(this.SelectorVisualSettingsID).DefaultCssClass;
			writer.Write("<table class=\"{0}\" cellpadding=\"{1}\" cellspacing=\"{2}\"><tr class=\"{3}\"><td colspan=\"{4}\" align=\"{5}\">", this.Setting(this.DefaultViewSettingsID).DefaultCssClass, this.DefaultCellPadding, this.DefaultCellSpacing, this.Setting(this.TitleVisualSettingsID).DefaultCssClass, weekNumbers ? 8 : 7, this.TitleAlign.ToString().ToLower());
			this.RenderLink(writer, -12, this.FastNavigationPrevImage, this.FastNavigationPrevText);
			this.RenderLink(writer, -1, this.NavigationPrevImage, this.NavigationPrevText);
			writer.Write(HttpUtility.HtmlEncode(view.MonthStartDate.ToString(this.TitleFormat, this.CultureInfo)));
			this.RenderLink(writer, 1, this.NavigationNextImage, this.NavigationNextText);
			this.RenderLink(writer, 12, this.FastNavigationNextImage, this.FastNavigationNextText);
			writer.Write("</td></tr><tr class=\"{0}\">", selectors);
			if (weekNumbers)
			{
				writer.Write("<th></th>");
			}
			for (int i = 0; i < 7; i++)
			{
				writer.Write("<th>{0}</th>", format.AbbreviatedDayNames[((int)format.FirstDayOfWeek + i) % 7]);
			}
			writer.Write("</tr>");
			DateTime date = view.MonthStartDate.AddDays(-(((int)view.MonthStartDate.DayOfWeek - (int)format.FirstDayOfWeek + 7) % 7));
			while (date <= view.MonthEndDate)
			{
				writer.Write("<tr>");
				if (weekNumbers)
				{
					writer.Write("<th class=\"{0}\">{1}</th>", selectors, format.Calendar.GetWeekOfYear(date, format.CalendarWeekRule, format.FirstDayOfWeek));
				}
				for (int i = 0; i < 7; i++, date = date.AddDays(1))
				{
					this.RenderDay(writer, date, view);
				}
				writer.Write("</tr>");
			}
			writer.Write("</table><input type=\"hidden\" name=\"{0}\" value=\"{1}\" />", this.UniqueID, this.SelectedDate == DateTime.MinValue ? "" : this.SelectedDate.ToString("yyyy-MM-dd"));
		}

		/// <summary>
		/// A day cell carries its date as its title; days before RangeMinDate take no click.
		/// </summary>
		private void RenderDay(HtmlTextWriter writer, DateTime date, MonthView view)
		{
			bool weekEnd = date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
			RichUIDisplayInfo setting = this.Setting(date.Month != view.MonthStartDate.Month ? this.OtherMonthSettingsID : weekEnd ? this.WeekEndSettingsID : this.DefaultViewCellSettingsID);
			TableCell cell = new TableCell();
			cell.Text = date.Day.ToString();
			cell.ToolTip = date.ToString("yyyy-MM-dd");
			if (date < this.RangeMinDate)
			{
				cell.CssClass = setting.DisableCssClass;
				cell.Style["color"] = "#aaa";
			}
			else
			{
				cell.CssClass = setting.DefaultCssClass;
				cell.Attributes["onclick"] = this.Call(this.ClientEvents.OnDateClick) + "if (RadCalendarSelect(this, '" + this.UniqueID + "', " + (this.AutoPostBack ? "true" : "false") + ")) {" + this.Call(this.ClientEvents.OnDateSelected) + "}";
			}
			if (date == this.SelectedDate.Date)
			{
				cell.CssClass = setting.SelectCssClass;
				cell.Font.Bold = true;
			}
			foreach (RadCalendarDay special in this.SpecialDays)
			{
				if (special.Date == date || special.Repeatable == RecurringEvents.Yearly && special.Date.Month == date.Month && special.Date.Day == date.Day)
				{
					cell.CssClass += " " + this.Setting(special.DisplaySettingsID).DefaultCssClass;
				}
			}
			if (this.DayRender != null)
			{
				RadCalendarDay day = new RadCalendarDay(this);
				day.Date = date;
				this.DayRender(this, new Base.Calendar.Events.DayRenderEventArgs(cell, day));
			}
			cell.RenderControl(writer);
		}

		private void RenderLink(HtmlTextWriter writer, int months, string image, string text)
		{
			text = HttpUtility.HtmlEncode(text);
			writer.Write(" <a href=\"{0}\">{1}</a> ", this.Page.ClientScript.GetPostBackClientHyperlink(this, months.ToString()), image == null ? text : "<img src=\"" + image + "\" alt=\"" + text + "\" />");
		}

		/// <summary>
		/// A call of the named client function with the clicked date and this calendar's client ID.
		/// </summary>
		private string Call(string function)
		{
			return String.IsNullOrEmpty(function) ? "" : function + "(this.title, '" + this.ClientID + "');";
		}

		/// <summary>
		/// The display setting of that ID; an ID with no entry styles nothing.
		/// </summary>
		private RichUIDisplayInfo Setting(string id)
		{
			foreach (RichUIDisplayInfo setting in this.VisualSettings)
			{
				if (setting.ID == id)
				{
					return setting;
				}
			}
			return new RichUIDisplayInfo();
		}
	}

	/// <summary>
	/// A special day; one made with no date stands for the day it was made.
	/// </summary>
	[Serializable]
	public class RadCalendarDay
	{
		public RadCalendarDay()
		{
			this.Date = DateTime.Today;
		}

		public RadCalendarDay(RadCalendar calendar) : this()
		{
		}

		public DateTime Date { get; set; }
		public RecurringEvents Repeatable { get; set; }
		public string DisplaySettingsID { get; set; }
	}

	/// <summary>
	/// Lets a view give dates as text (special days, FocusedDate): Mono's page compiler cannot write
	/// a date into the page's code, so with this converter it converts the text when the page runs.
	/// </summary>
	public class MarkupDateConverter : DateTimeConverter
	{
		public static void Register()
		{
			TypeDescriptor.AddAttributes(typeof(DateTime), new TypeConverterAttribute(typeof(MarkupDateConverter)));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType != typeof(InstanceDescriptor) && base.CanConvertTo(context, destinationType);
		}
	}

	/// <summary>
	/// The css classes that a calendar's ...SettingsID properties name by ID.
	/// </summary>
	[Serializable]
	public class RichUIDisplayInfo
	{
		public string ID { get; set; }
		public string DefaultCssClass { get; set; }
		public string SelectCssClass { get; set; }
		public string DisableCssClass { get; set; }
		public string HoverCssClass { get; set; }
	}

	/// <summary>
	/// Client functions called on a day click, each with the date and the calendar's client ID.
	/// </summary>
	[Serializable]
	public class CalendarClientEvents
	{
		public string OnDateClick { get; set; }
		public string OnDateSelected { get; set; }
	}
}

namespace Telerik.WebControls.Base.Calendar
{
	/// <summary>
	/// The month that holds a given date.
	/// </summary>
	public class MonthView
	{
		public MonthView(DateTime date)
		{
			this.MonthStartDate = new DateTime(date.Year, date.Month, 1);
			this.MonthEndDate = this.MonthStartDate.AddMonths(1).AddDays(-1);
		}

		public DateTime MonthStartDate { get; private set; }
		public DateTime MonthEndDate { get; private set; }
	}
}

namespace Telerik.WebControls.Base.Calendar.Enumerations
{
	public enum OperationType
	{
		Flicker
	}

	public enum RecurringEvents
	{
		None,
		Yearly
	}
}

namespace Telerik.WebControls.Base.Calendar.Events
{
	public delegate void SelectedDatesEventHandler(object sender, SelectedDatesEventArgs e);
	public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
	public delegate void DefaultViewChangedEventHandler(object sender, DefaultViewChangedEventArgs e);

	public class SelectedDatesEventArgs : EventArgs
	{
	}

	public class DefaultViewChangedEventArgs : EventArgs
	{
	}

	/// <summary>
	/// The cell of a day as the calendar filled it, and the day.
	/// </summary>
	public class DayRenderEventArgs : EventArgs
	{
		public DayRenderEventArgs(TableCell cell, RadCalendarDay day)
		{
			this.Cell = cell;
			this.Day = day;
		}

		public TableCell Cell { get; private set; }
		public RadCalendarDay Day { get; private set; }
	}
}
