using System.Windows.Forms;
using System.Drawing;

namespace RALVIBEX
{
public class MyColorTable : ProfessionalColorTable
{
  public override Color MenuItemSelected
  {
    get { return System.Drawing.Color.Transparent; }
  }
  public override Color MenuBorder
  {
    get { return Color.FromArgb(236, 143, 52); }
  }
  public override Color MenuItemBorder
  {
    get { return Color.FromArgb(236, 143, 52); }
  }
  public override Color ToolStripBorder
  {
    get { return Color.Red; }
  }
  public override Color ToolStripDropDownBackground
  {
    get { return Color.FromArgb(19, 19, 19); }
  }
  public override Color ImageMarginGradientBegin
  {
    get { return Color.FromArgb(19, 19, 19); }
  }
  public override Color ImageMarginGradientMiddle
  {
    get { return Color.FromArgb(19, 19, 19); }
  }
  public override Color ImageMarginGradientEnd
  {
    get { return Color.FromArgb(19, 19, 19); }
  }
}
}
