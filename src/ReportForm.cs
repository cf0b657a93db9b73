using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>A report, read-only. Mono's WebBrowser shows nothing, so a report is shown as text.</summary>
public sealed class ReportForm : BaseForm
{
	private readonly TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };

	public ReportForm(string title, string text)
	{
		this.Text = title;
		this.ClientSize = new Size(900, 600);
		this.box.Text = TextBoxLines(text);
		this.Controls.Add(this.box);
		this.Shown += (s, e) => { this.box.Select(0, 0); this.box.ScrollToCaret(); };
	}

	/// <summary>The text shown.</summary>
	public string ReportText
	{
		get { return this.box.Text; }
	}

	/// <summary>The text with its lines ended as a text box shows them.</summary>
	public static string TextBoxLines(string text)
	{
		return text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
	}

	/// <summary>A report page's text: a line to each table row, heading and block, its cells apart by bars.</summary>
	public static string HtmlAsText(string html)
	{
		string text = Regex.Replace(html, @"<(tr|div|h\d|br|table)\b", "\n$0", RegexOptions.IgnoreCase);
		text = Regex.Replace(text, @"</t[dh]>", " | ", RegexOptions.IgnoreCase);
		text = Regex.Replace(Regex.Replace(text, "<title>.*?</title>|<[^>]*>", string.Empty), @"\n[\s]*\n", "\n");
		return WebUtility.HtmlDecode(text).Trim();
	}
}
