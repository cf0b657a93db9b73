using System.Windows.Forms;

/// <summary>
/// The program's main window.
/// </summary>
public sealed class MainWindow : Form
{
	public MainWindow()
	{
		AppState.MainWindow = this;
		this.Text = "Football League";
		this.ClientSize = new System.Drawing.Size(1200, 800);
	}
}
