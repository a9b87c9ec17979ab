using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// The site as the README's start command serves it, on a free loopback port, driven as a browser
/// would: GET a page, then POST its form back with its hidden fields and what the user changed.
/// </summary>
public sealed class Site : IDisposable
{
	readonly Process process;
	readonly HttpClient client = new();
	readonly string root;

	public Site()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		root = $"http://127.0.0.1:{port}/";
		var start = new ProcessStartInfo("bash", Path.Combine(AppContext.BaseDirectory, "../../../../start.sh"));
		start.Environment["PORT"] = port.ToString();
		process = Process.Start(start)!;
		for (var i = 0; i < 300 && !process.HasExited; i++)
		{
			try
			{
				if (client.GetAsync(root + "callendar1/_0CS/_03/webform1.aspx").Result.IsSuccessStatusCode)
					return;
			}
			catch (AggregateException) { }
			Thread.Sleep(500);
		}
		Dispose();
		throw new Exception("the site did not start");
	}

	public void Dispose()
	{
		Process.Start("kill", process.Id.ToString()).WaitForExit();
		process.WaitForExit();
	}

	public Page Get(string path) => Read(path, client.GetAsync(root + path).Result);

	/// <summary>Posts the page's form: every input as the page holds it, then the changes.</summary>
	public Page Post(Page page, params (string Name, string Value)[] changes)
	{
		var fields = page.Fields();
		foreach (var change in changes)
			fields[change.Name] = change.Value;
		return Read(page.Path, client.PostAsync(root + page.Path, new FormUrlEncodedContent(fields)).Result);
	}

	static Page Read(string path, HttpResponseMessage response)
	{
		var html = response.Content.ReadAsStringAsync().Result;
		Assert.True(response.IsSuccessStatusCode, html);
		return new Page(path, html);
	}
}

public record Page(string Path, string Html)
{
	/// <summary>The day cells of one calendar by their dates, each its td tag (quotes decoded) and text.</summary>
	public Dictionary<string, string> Cells(string calendarId)
	{
		var start = Html.IndexOf($"<div id=\"{calendarId}\"");
		var table = Html.Substring(start, Html.IndexOf("</table>", start) - start);
		return Regex.Matches(table, "<td title=\"([-0-9]+)\"(.*?)</td>").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.Replace("&#39;", "'"));
	}

	/// <summary>The form's inputs but its buttons, by name, as the browser would post them.</summary>
	public Dictionary<string, string> Fields()
	{
		var fields = new Dictionary<string, string>();
		foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
		{
			var name = Regex.Match(input.Value, "name=\"([^\"]*)\"");
			if (name.Success && !input.Value.Contains("type=\"submit\""))
				fields[WebUtility.HtmlDecode(name.Groups[1].Value)] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
		}
		return fields;
	}
}
