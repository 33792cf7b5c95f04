/*
 * Panel that turns on double buffering and all-in-WM_PAINT user painting, so its drawing avoids
 * flicker.
 */
using System.Windows.Forms;

namespace CymeNix.SDUIElements;
public class SDUI_DoubleBufferedPanel : Panel
{
  public SDUI_DoubleBufferedPanel()
  {
    DoubleBuffered = true;
    SetStyle(ControlStyles.AllPaintingInWmPaint |
             ControlStyles.UserPaint |
             ControlStyles.DoubleBuffer, true);
  }
}
