using System.Drawing;
using System.Windows.Forms;
using IXDATOR;

/// <summary>A game's box score. The HTML is shown as text, as a report is, since Mono's WebBrowser shows nothing.</summary>
public sealed class BoxScoreForm : BaseForm
{
	public BoxScoreForm(string title, string html, Game game)
	{
		this.Text = title;
		this.ClientSize = new Size(760, 600);
		this.StartPosition = FormStartPosition.CenterParent;
		Label scoreLabel = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(this.Font, FontStyle.Bold), Text = game.AwayTeam.TeamName + " " + game.AwayScore + ", " + game.HomeTeam.TeamName + " " + game.HomeScore };
		TextBox htmlBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f), Text = ReportForm.TextBoxLines(ReportForm.HtmlAsText(html)) };
		this.Controls.Add(htmlBox);
		this.Controls.Add(scoreLabel);
	}
}
