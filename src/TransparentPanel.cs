using System.Drawing;
using System.Windows.Forms;

namespace ControllerSoftware
{
  /// <summary>
  /// A panel with a transparent background, so that what lies beneath it shows through.
  /// </summary>
  public class TransparentPanel : Panel
  {
    public TransparentPanel()
    {
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      BackColor = Color.Transparent;
    }
  }
}
