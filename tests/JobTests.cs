/*
 * Drives each page through Site as a browser would: Get fetches it, Post sends its form back with
 * changes, and Page's Cells and Fields read the result. Posting a calendar's name with a date does
 * what a day click does to its hidden field, and posting __EVENTTARGET with a month count in
 * __EVENTARGUMENT follows one of its navigation links. Cells are keyed by yyyy-MM-dd, so plain
 * string order is date order. The class fixture starts the site once for all tests.
 */
using Xunit;

/// <summary>One test for each job of the site, each page used as a user would.</summary>
public class JobTests : IClassFixture<Site>
{
	readonly Site site;
	/// <summary>
	/// Read once, so every test compares against the same day.
	/// </summary>
	static readonly DateTime Today = DateTime.Today;

	public JobTests(Site site) => this.site = site;

	/// <summary>
	/// The format each day cell carries as its title and the hidden field holds, so it keys both
	/// Cells and Fields.
	/// </summary>
	static string Iso(DateTime date) => date.ToString("yyyy-MM-dd");

	[Fact]
	public void SecondCalendarRefusesDaysBeforeTheOnePickedInTheFirst()
	{
		var page = site.Get("DHTMLMenuTestWebApp/TelerikExample.aspx");
		var tenth = Iso(new DateTime(Today.Year, Today.Month, 10));
		Assert.Contains("onclick", page.Cells("RadCalendar1")[tenth]);
		// LoadPostData parses this as the new selection, just as the hidden field would send it
		// after a click on the tenth.
		page = site.Post(page, ("RadCalendar1", tenth));
		foreach (var cell in page.Cells("RadCalendar2"))
			Assert.Equal(cell.Key.CompareTo(tenth) >= 0, cell.Value.Contains("onclick"));
		var month = page.Cells("RadCalendar2").Keys;
		// The previous month ends before the tenth, so RaisePostBackEvent refuses the move and the
		// same days come back.
		page = site.Post(page, ("__EVENTTARGET", "RadCalendar2"), ("__EVENTARGUMENT", "-1"));
		Assert.Equal(month, page.Cells("RadCalendar2").Keys);
		// An empty value is read as DateTime.MinValue, which clears the selection and with it the
		// limit on the second calendar.
		page = site.Post(page, ("RadCalendar1", ""));
		Assert.All(page.Cells("RadCalendar2").Values, cell => Assert.Contains("onclick", cell));
	}

	[Fact]
	public void DateRangeIsStyledInDanishAcrossPostbacksAndReadsItsInputs()
	{
		var page = site.Get("NorvaRen/DateRangeExample.aspx");
		var navigated = site.Post(page, ("__EVENTTARGET", "range$fromDateCal"), ("__EVENTARGUMENT", "1"));
		// Checking the page both before and after a navigation postback shows that culture, css
		// classes and images survive view state.
		foreach (var view in new[] { page, navigated })
		{
			// The empty th is the week-number column, and the Danish week begins on Monday.
			Assert.Contains("<th></th><th>man</th><th>tir</th><th>ons</th><th>tor</th><th>fre</th><th>lør</th><th>søn</th>", view.Html);
			Assert.Matches("<th class=\"DaysOfWeek\">[0-9]+</th>", view.Html);
			foreach (var css in new[] { "calendarWrapper", "TableLayout", "titlebar", "DaysOfWeek", "otherMonth", "radCalDefault" })
				Assert.Contains($"class=\"{css}\"", view.Html);
			Assert.Contains("<img src=\"fastNavRight.gif\" alt=\"Next Fast\" />", view.Html);
			Assert.All(view.Cells("range_toDateCal").Values, cell => Assert.StartsWith(" class=\"", cell));
			// The client ID joins with underscores where the posted name uses dollar signs.
			Assert.All(view.Cells("range_fromDateCal").Values, cell => Assert.Contains("onclick=\"onDateClick(this.title, 'range_fromDateCal');", cell));
		}
		var next = Today.AddMonths(1);
		// The fifteenth lies inside every month, so its key shows the view really moved on by one
		// month.
		Assert.Contains(Iso(new DateTime(next.Year, next.Month, 15)), navigated.Cells("range_fromDateCal").Keys);
		Assert.Contains("From 2026-12-01 to 2026-12-24", site.Post(page, ("range$fromDateIn", "2026-12-01"), ("range$toDateIn", "2026-12-24")).Html);
		// An empty box yields DateTime.MinValue, which the page prints as 0001-01-01.
		Assert.Contains("From 0001-01-01 to 2026-12-24", site.Post(page, ("range$fromDateIn", ""), ("range$toDateIn", "2026-12-24")).Html);
	}

	[Fact]
	public void RangePickersReachTheirOwnBoxesAndSaveEncoded()
	{
		var page = site.Get("Telerik/CalendarExamplesCSharp/Calendar/Examples/Design/Sunny/DefaultCS.aspx");
		foreach (var picker in new[] { "DateRangePicker1", "DateRangePicker2" })
		{
			Assert.Contains($"window['{picker}'] =", page.Html);
			foreach (var box in new[] { "firstInput", "secondInput" })
				foreach (var handler in new[] { "onclick", "onkeypress" })
					Assert.Contains($"{handler}=\"window['{picker}'].ToggleCalendar(event, '{picker}_{box}')\"", page.Html.Replace("&#39;", "'"));
			Assert.All(page.Cells($"{picker}_Radcalendar2").Values, cell => Assert.Contains($"window['{picker}'].ChangeInput(this.title", cell));
		}
		page = site.Post(page, ("DateRangePicker1$firstInput", "2026-12-01"), ("DateRangePicker1$secondInput", "2026-12-24"), ("DateRangePicker2$firstInput", "Jan & Feb"), ("DateRangePicker2$secondInput", ""), ("saveButton", "Save"));
		// Text that is no date is still saved, HTML-encoded in the output.
		Assert.StartsWith("2026-12-012026-12-24Jan &amp; Feb<", page.Html);
		// Fields decodes the value, so the raw text is what the box holds again.
		Assert.Equal("Jan & Feb", page.Fields()["DateRangePicker2$firstInput"]);
	}

	[Fact]
	public void DayRenderColoursTheChosenDayWithItsText()
	{
		var page = site.Get("Telerik/ExamplesCSharp/RadCalendar/Programming/DayRenderEvent/DefaultCS.aspx");
		// Day 1 also shows in the next month's leading days, which stay as they are.
		foreach (var (day, text) in new[] { (15, "Meeting & lunch"), (1, "") })
		{
			page = site.Post(page, ("DatesList", day.ToString()), ("ColorList", "LightGreen"), ("DayString", text), ("__EVENTTARGET", "LinkButton1"));
			foreach (var cell in page.Cells("Radcalendar2"))
			{
				var chosen = cell.Key == Iso(new DateTime(Today.Year, Today.Month, day));
				Assert.Equal(chosen, cell.Value.Contains("background-color:LightGreen"));
				// With empty text the cell still ends in the line break after the day number.
				Assert.Equal(chosen, cell.Value.EndsWith($">{day}<br />" + text.Replace("&", "&amp;")));
			}
		}
	}

	[Fact]
	public void CalendarPageSelectsTodayOnEveryRequest()
	{
		var page = site.Get("callendar1/_0CS/_03/calendar.aspx");
		foreach (var view in new[] { page, site.Post(page, ("cld_Calendar", Iso(Today.AddDays(-1)))) })
		{
			// The date printed before the html tag may be in any format, so only day and year are
			// matched.
			Assert.Matches($"^[^<]*{Today.Day}[^<]*{Today.Year}<html>", view.Html);
			// Yesterday was posted, yet today is selected again.
			Assert.Equal(Iso(Today), view.Fields()["cld_Calendar"]);
			Assert.Contains("font-weight:bold", view.Cells("cld_Calendar")[Iso(Today)]);
		}
	}

	[Fact]
	public void TypedDateIsWrittenBack()
	{
		var page = site.Get("callendar1/_0CS/_03/webform1.aspx");
		Assert.Matches("^Selected date: [^<]*29[^<]*2024", site.Post(page, ("firstInput", "2024-02-29"), ("Button1", "Select")).Html);
		Assert.StartsWith("<html>", site.Post(page, ("firstInput", ""), ("Button1", "Select")).Html);
	}

	[Fact]
	public void CalendarOpensOnItsMinimumDate()
	{
		var page = site.Get("callendar1/_0CS/_03/webform2.aspx");
		// December 2005 ends before the minimum, so going back a month keeps January 2006 in view.
		foreach (var view in new[] { page, site.Post(page, ("__EVENTTARGET", "Radcalendar2"), ("__EVENTARGUMENT", "-1")) })
		{
			var cells = view.Cells("Radcalendar2");
			Assert.Contains("2006-01-31", cells.Keys);
			Assert.Equal("2006-01-01", view.Fields()["Radcalendar2"]);
			Assert.Contains("font-weight:bold", cells["2006-01-01"]);
			foreach (var cell in cells)
				Assert.Equal(cell.Key.StartsWith("2006"), cell.Value.Contains("onclick"));
		}
	}

	[Fact]
	public void CheckInKeepsItsDateAndCheckOutComboTakesThePickedOne()
	{
		var page = site.Get("callendar1/_0CS/_03/webform3.aspx");
		Assert.Equal(Iso(Today), page.Fields()["dateCheckIn"]);
		page = site.Post(page, ("dateCheckIn", "2027-03-05"), ("__EVENTTARGET", "comboCalendar$calendarCheckOut"), ("__EVENTARGUMENT", "1"));
		Assert.Equal("2027-03-05", page.Fields()["dateCheckIn"]);
		// After navigating, the combo's drop-down is rendered open.
		Assert.Contains("<div style=\"display:block\">", page.Html);
		var picked = new DateTime(Today.AddMonths(1).Year, Today.AddMonths(1).Month, 15);
		Assert.Contains(Iso(picked), page.Cells("comboCalendar_calendarCheckOut").Keys);
		page = site.Post(page, ("comboCalendar$calendarCheckOut", Iso(picked)));
		// Picking a day shows it as the combo's text and closes the drop-down.
		Assert.Matches($">[^<]*15[^<]*{picked.Year}</div><div style=\"display:none\">", page.Html);
		page = site.Post(page, ("__EVENTTARGET", "calendarCheckIn"), ("__EVENTARGUMENT", "1"));
		// The combo text comes back through its view state after a postback from another control.
		Assert.Matches($">[^<]*15[^<]*{picked.Year}</div>", page.Html);
		Assert.Equal("2027-03-05", page.Fields()["dateCheckIn"]);
	}

	[Fact]
	public void CheckInTakesNoDateBeforeItsMinimum()
	{
		var page = site.Get("callendar1/_0CS/_03/webform4.aspx");
		Assert.Equal("2001-05-05", site.Post(page, ("dateCheckIn", "2001-05-05")).Fields()["dateCheckIn"]);
		// A date before the minimum and text that is no date both leave the box empty.
		Assert.Equal("", site.Post(page, ("dateCheckIn", "1999-01-01")).Fields()["dateCheckIn"]);
		Assert.Equal("", site.Post(page, ("dateCheckIn", "not a date")).Fields()["dateCheckIn"]);
	}

	[Fact]
	public void OnlyTheYearlySpecialDayRepeats()
	{
		var page = site.Get("callendar1/_0CS/_03/WebForm8.aspx");
		// The cell's own class is empty here, so RenderDay's appended class keeps its leading
		// space.
		Assert.Contains("class=\" special\"", page.Cells("RadCalendar1")["2006-12-06"]);
		Assert.Contains("class=\" special\"", page.Cells("RadCalendar1")["2006-12-25"]);
		// Twelve months on, only the day marked yearly matches by month and day.
		page = site.Post(page, ("__EVENTTARGET", "RadCalendar1"), ("__EVENTARGUMENT", "12"));
		Assert.DoesNotContain("special", page.Cells("RadCalendar1")["2007-12-06"]);
		Assert.Contains("class=\" special\"", page.Cells("RadCalendar1")["2007-12-25"]);
	}

	[Fact]
	public void TodayStaysMarkedInOtherYears()
	{
		var page = site.Get("r/a/d/calendarTest/webform1.aspx");
		Assert.Contains(" today\"", page.Cells("Radcalendar2")[Iso(Today)]);
		page = site.Post(page, ("__EVENTTARGET", "Radcalendar2"), ("__EVENTARGUMENT", "12"));
		Assert.Contains(" today\"", page.Cells("Radcalendar2")[Iso(Today.AddYears(1))]);
		// Exactly one cell of the view may carry the mark.
		Assert.Single(page.Cells("Radcalendar2").Values, cell => cell.Contains(" today\""));
	}
}
