/*
 * An empty UserControl subclass that adds no members of its own.
 */
using System.Windows.Forms;

public class PanelBase : UserControl
{
}
