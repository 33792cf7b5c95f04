/*
 * Panel created with an extra extended window style bit and painted as a plain BackColor fill with
 * an outline.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CymeNix.SDUIElements;
public class SDUI_TransparentPanel : Panel
{

  protected override CreateParams CreateParams
  {
    get
    {
      CreateParams cp = base.CreateParams;
      cp.ExStyle |= 0x20;
      return cp;
    }
  }

  protected override void OnPaint(PaintEventArgs e)
  {
    using (var brush = new SolidBrush(BackColor))
      e.Graphics.FillRectangle(brush, ClientRectangle);

    // The outline uses BackColor with alpha forced to 255, so it stays opaque even when BackColor
    // is translucent.
    using (var pen = new Pen(Color.FromArgb(255, BackColor.R, BackColor.G, BackColor.B)))
      e.Graphics.DrawRectangle(
          pen,
          new Rectangle(ClientRectangle.Left,
                        ClientRectangle.Top,
                        ClientRectangle.Width - 2,
                        ClientRectangle.Height - 2));
  }
}
