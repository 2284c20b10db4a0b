using System;
using System.Windows.Forms;
using ControllerSoftware;

namespace WindowsFormsApp2
{
  static class Program
  {
    /// <summary>
    /// Starts the program. The optional argument is the controller's address; it goes into both
    /// address fields before the form loads, in place of the address the Designer fills in.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      FormMultiSensor form = new FormMultiSensor();
      if (args.Length > 0)
      {
        form.ipInputFieldOverview.Text = args[0];
        form.ipInputFieldSettings.Text = args[0];
      }
      Application.Run(form);
    }
  }
}
