// Stand-in for the CircularProgressBar control library, which the package registry here does not
// serve. It draws a ring, an arc over it for Value (0 to 100) and its Text in the middle; the other
// properties that the Designer sets only hold their values.
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFormAnimation;

namespace CircularProgressBar
{
  public class CircularProgressBar : Control
  {
    private int value;

    public CircularProgressBar()
    {
      SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
    }

    public int Value
    {
      get { return value; }
      // Out-of-range values are clamped here and drawn at once; the library's control derives from
      // ProgressBar, which throws for a Value outside Minimum to Maximum.
      set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
    }

    public override string Text
    {
      get { return base.Text; }
      set { base.Text = value; Invalidate(); }
    }

    public Color ProgressColor { get; set; } = Color.Orange;
    public int ProgressWidth { get; set; } = 10;
    public Color OuterColor { get; set; } = Color.Gray;
    public int StartAngle { get; set; } = 270;
    public KnownAnimationFunctions AnimationFunction { get; set; }
    public int AnimationSpeed { get; set; }
    public Color InnerColor { get; set; }
    public int InnerMargin { get; set; }
    public int InnerWidth { get; set; }
    public int MarqueeAnimationSpeed { get; set; }
    public int OuterMargin { get; set; }
    public int OuterWidth { get; set; }
    public Font SecondaryFont { get; set; }
    public Color SubscriptColor { get; set; }
    public Padding SubscriptMargin { get; set; }
    public string SubscriptText { get; set; }
    public Color SuperscriptColor { get; set; }
    public Padding SuperscriptMargin { get; set; }
    public string SuperscriptText { get; set; }
    public Padding TextMargin { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      int inset = ProgressWidth / 2 + 1;
      Rectangle ring = new Rectangle(inset, inset, Width - 2 * inset - 1, Height - 2 * inset - 1);
      using (Pen outerPen = new Pen(OuterColor, ProgressWidth))
      using (Pen progressPen = new Pen(ProgressColor, ProgressWidth))
      using (Brush textBrush = new SolidBrush(ForeColor))
      {
        e.Graphics.DrawEllipse(outerPen, ring);
        if (value > 0)
          e.Graphics.DrawArc(progressPen, ring, StartAngle, value * 360f / 100);
        StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        e.Graphics.DrawString(Text, Font, textBrush, ClientRectangle, centre);
      }
    }
  }
}
