/*
 * A fixed-size dialog that finds a coach by ID in the active league and shows his details as
 * read-only text. ShowCoach fills the picture, the name label and the text box. The constructor
 * calls it once, and the Edit handler calls it again after CoachEditForm closes with OK. Close is
 * the cancel button, so Escape also closes the dialog.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;

/// <summary>
/// Shows one coach: his post, contract, background, schemes, record, ratings and history. Edit
/// opens CoachEditForm on him; in a Career league only the commissioner edits every field.
/// </summary>
public class CoachDialog : Form
{
	private readonly Coach coach;
	private readonly PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(65, 90), SizeMode = PictureBoxSizeMode.CenterImage };
	private readonly Label nameLabel = new Label { Location = new Point(90, 12), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold) };
	private readonly TextBox details = new TextBox { Location = new Point(12, 110), Size = new Size(460, 400), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
	private readonly Button editButton = new Button { Text = "Edit", Location = new Point(316, 520), Size = new Size(75, 28) };
	private readonly Button closeButton = new Button { Text = "Close", Location = new Point(397, 520), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };

	/// <summary>The callers pass null as the second argument; nothing is read from it.</summary>
	public CoachDialog(int coachId, object unused)
	{
		// ShowCoach reads this same object on every refresh, so it must be the instance that
		// CoachEditForm is given.
		this.coach = AppState.ActiveLeague.GetCoachByID(coachId);
		this.Text = "Coach";
		this.ClientSize = new Size(484, 560);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = this.MinimizeBox = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.CancelButton = this.closeButton;
		this.editButton.Click += (sender, e) => {
			// The edit form is disposed on close, and only an OK result rebuilds the text.
			using (CoachEditForm form = new CoachEditForm(this.coach, AppState.ActiveLeague.LoggedIn)) {
				if (form.ShowDialog(this) == DialogResult.OK)
					this.ShowCoach();
			}
		};
		this.Controls.AddRange(new Control[] { this.picture, this.nameLabel, this.details, this.editButton, this.closeButton });
		this.ShowCoach();
	}

	private void ShowCoach()
	{
		this.picture.Image = this.coach.CoachPicture ?? ImageResources.DefaultCoachPicture();
		// The team part is left off when the coach has no team.
		this.nameLabel.Text = this.coach.FullName + "\n" + this.coach.Job + (this.coach.Team == null ? string.Empty : ", " + this.coach.Team.TeamName);
		List<string> lines = new List<string> {
			"Age: " + this.coach.Age,
			"Experience: " + this.coach.Experience,
			"Reputation: " + this.coach.Reputation,
			"Background: " + ActionSequenceFactory.GetEnumValueDescription(this.coach.Background),
			"Attitude: " + this.coach.Attitude,
			"Style: " + this.coach.Style,
			"Offensive scheme: " + ActionSequenceFactory.GetEnumValueDescription(this.coach.Ratings.OffensiveScheme),
			"Defensive scheme: " + ActionSequenceFactory.GetEnumValueDescription(this.coach.Ratings.DefensiveScheme),
			"Contract: " + this.coach.ContractYears + " years at " + this.coach.SalaryDisplay + "M",
			"Wants a new contract: " + (this.coach.WantsNewContract ? "yes" : "no"),
			"Career record: " + this.coach.CareerStats.Wins + "-" + this.coach.CareerStats.Losses + ", championships: " + this.coach.CareerBowlStats.Championships,
			"Rating: " + this.coach.AbsoluteCoachRating.ToString("0.0"),
			string.Empty
		};
		// Index 10 puts the re-signing terms after the new-contract line and before the career
		// record; adding or removing a line above shifts where it lands.
		if (this.coach.Resigned)
			lines.Insert(10, "Re-signed: " + this.coach.ResignContractYears + " years at " + this.coach.ResignSalaryDisplay + "M");
		// Each int property of CoachRatings is listed by reflection, so a new int rating shows
		// without changes here; properties of other types are skipped.
		lines.AddRange(typeof(CoachRatings).GetProperties().Where(a => a.PropertyType == typeof(int)).Select(a => a.Name + ": " + a.GetValue(this.coach.Ratings, null)));
		// A null or empty message list adds no history block.
		if (this.coach.Messages != null && this.coach.Messages.Count > 0) {
			lines.Add(string.Empty);
			lines.Add("History:");
			lines.AddRange(this.coach.Messages.Select(a => a.Text));
		}
		// A multiline TextBox breaks lines on CRLF, hence "\r\n".
		this.details.Text = string.Join("\r\n", lines);
	}
}
