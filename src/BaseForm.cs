/*
 * An empty Form subclass that BoxScoreForm derives from.
 */
using System.Windows.Forms;

public class BaseForm : Form
{
}
