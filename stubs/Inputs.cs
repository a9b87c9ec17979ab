// Stand-in for the date input, combo box and callback panel of the control library that the pages
// use.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// A text box that holds a date: typed text that is no date, or a date before MinDate, is not
	/// taken, and the box then shows empty.
	/// </summary>
	public class RadDateInput : TextBox
	{
		public DateTime MinDate { get; set; }

		/// <summary>
		/// DateTime.MinValue when unset.
		/// </summary>
		public DateTime SelectedDate
		{
			get
			{
				DateTime date;
				return DateTime.TryParse(this.Text, out date) && date >= this.MinDate ? date : DateTime.MinValue;
			}
			set
			{
				this.Text = value == DateTime.MinValue ? "" : value.ToString("yyyy-MM-dd");
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			this.SelectedDate = this.SelectedDate;
			base.OnPreRender(e);
		}
	}

	/// <summary>
	/// Shows its selected item's text over a drop-down that holds its item template; a click on
	/// the text opens and closes the drop-down.
	/// </summary>
	[ParseChildren(true)]
	public class RadComboBox : WebControl, INamingContainer
	{
		public RadComboBox() : base(HtmlTextWriterTag.Div)
		{
			this.Items = new List<RadComboBoxItem>();
		}

		public List<RadComboBoxItem> Items { get; private set; }
		public ITemplate ItemTemplate { get; set; }
		public bool OpenDropDownOnLoad { get; set; }

		public RadComboBoxItem SelectedItem
		{
			get
			{
				return this.Items[0];
			}
		}

		protected override void CreateChildControls()
		{
			this.ItemTemplate.InstantiateIn(this);
		}

		/// <summary>
		/// The items' texts, so that a text set in code survives postbacks.
		/// </summary>
		protected override object SaveViewState()
		{
			string[] texts = new string[this.Items.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				texts[i] = this.Items[i].Text;
			}
			return new Pair(base.SaveViewState(), texts);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = (Pair)savedState;
			base.LoadViewState(state.First);
			string[] texts = (string[])state.Second;
			for (int i = 0; i < texts.Length; i++)
			{
				this.Items[i].Text = texts[i];
			}
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.Write("<div onclick=\"var style = this.nextSibling.style; style.display = style.display == 'none' ? '' : 'none';\">{0}</div><div style=\"display:{1}\">", HttpUtility.HtmlEncode(this.SelectedItem.Text), this.OpenDropDownOnLoad ? "block" : "none");
			base.RenderContents(writer);
			writer.Write("</div>");
		}
	}

	public class RadComboBoxItem
	{
		public string ID { get; set; }
		public string Text { get; set; }
	}

	/// <summary>
	/// A container that renders its contents; its refresh is an ordinary postback.
	/// </summary>
	public class CallbackPanel : Panel
	{
	}
}
