using System.Windows.Forms;
using IXDATOR;

public sealed class GameplayForm : Form
{
}
