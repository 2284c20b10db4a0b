// Stand-in for the MaterialSkin control library, which the package registry here does not serve.
// It holds only the members that the form's Designer and handlers use, built on the plain
// Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
  public enum MouseState
  {
    HOVER,
    OUT
  }
}

namespace MaterialSkin.Controls
{
  public class MaterialCard : Panel
  {
    public int Depth { get; set; }
    public MouseState MouseState { get; set; }
  }

  public class MaterialButton : Button
  {
    public enum MaterialButtonDensity
    {
      Default
    }

    public enum MaterialButtonType
    {
      Contained
    }

    public MaterialButtonDensity Density { get; set; }
    public int Depth { get; set; }
    public bool HighEmphasis { get; set; }
    public Image Icon { get; set; }
    public MouseState MouseState { get; set; }
    public MaterialButtonType Type { get; set; }
    /// <summary>
    /// These only hold their values, and the button paints as a plain Button; MaterialSkin's button
    /// draws itself from Type, HighEmphasis, Icon and UseAccentColor.
    /// </summary>
    public bool UseAccentColor { get; set; }
  }

  public class MaterialCheckbox : CheckBox
  {
    public int Depth { get; set; }
    public Point MouseLocation { get; set; }
    public MouseState MouseState { get; set; }
    /// <summary>
    /// Ripple only holds its value here, with no ripple drawn on a click as MaterialSkin draws one.
    /// </summary>
    public bool Ripple { get; set; }
  }

  public class MaterialSwitch : MaterialCheckbox
  {
  }

  /// <summary>
  /// A text box that shows its Hint over the box while nothing is typed in it.
  /// </summary>
  public class MaterialTextBox : UserControl
  {
    private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Top };
    private readonly Label hintLabel = new Label { ForeColor = Color.Gray, BackColor = SystemColors.Window };

    public MaterialTextBox()
    {
      hintLabel.Click += (sender, e) => textBox.Focus();
      textBox.TextChanged += (sender, e) => hintLabel.Visible = textBox.Text.Length == 0;
      textBox.KeyDown += (sender, e) => OnKeyDown(e);
      Controls.Add(hintLabel);
      Controls.Add(textBox);
    }

    public override string Text
    {
      get { return textBox.Text; }
      set { textBox.Text = value; }
    }

    public string Hint
    {
      get { return hintLabel.Text; }
      set { hintLabel.Text = value; }
    }

    public bool Password
    {
      get { return textBox.PasswordChar != '\0'; }
      set { textBox.PasswordChar = value ? '*' : '\0'; }
    }

    public int MaxLength
    {
      get { return textBox.MaxLength; }
      set { textBox.MaxLength = value; }
    }

    public bool Multiline
    {
      get { return textBox.Multiline; }
      set { textBox.Multiline = value; }
    }

    public int Depth { get; set; }
    public Image LeadingIcon { get; set; }
    public MouseState MouseState { get; set; }
    public Image TrailingIcon { get; set; }
    public bool UseAccent { get; set; }
    public bool UseTallSize { get; set; }

    protected override void OnLayout(LayoutEventArgs e)
    {
      base.OnLayout(e);
      hintLabel.SetBounds(textBox.Left + 2, textBox.Top + 2, textBox.Width - 4, textBox.Height - 4);
    }
  }

  /// <summary>
  /// A slider from 0 to ValueMax, named by its Text.
  /// </summary>
  public class MaterialSlider : UserControl
  {
    private readonly Label nameLabel = new Label { AutoSize = true, Dock = DockStyle.Left };
    private readonly TrackBar trackBar = new TrackBar { Maximum = 100, TickStyle = TickStyle.None, Dock = DockStyle.Fill };

    public MaterialSlider()
    {
      Controls.Add(trackBar);
      Controls.Add(nameLabel);
    }

    public override string Text
    {
      get { return nameLabel.Text; }
      set { nameLabel.Text = value; }
    }

    public int Value
    {
      get { return trackBar.Value; }
      set { trackBar.Value = value; }
    }

    public int ValueMax
    {
      get { return trackBar.Maximum; }
      set { trackBar.Maximum = value; }
    }

    public int Depth { get; set; }
    public MouseState MouseState { get; set; }
  }
}
