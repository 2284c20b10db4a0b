using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ControllerSoftware.Tests
{
  [CollectionDefinition("program")]
  public class ProgramCollection : ICollectionFixture<ProgramFixture>
  {
  }

  /// <summary>
  /// Starts two board stand-ins on loopback addresses and the program as Program.Main starts it,
  /// pointed at the first board, and drives the program's window as a user would.
  /// </summary>
  public sealed class ProgramFixture : IDisposable
  {
    public const string BoardAddress = "127.0.0.2";
    public const string SecondBoardAddress = "127.0.0.3";
    public readonly BoardProcess Board = new BoardProcess(BoardAddress);
    public readonly BoardProcess SecondBoard = new BoardProcess(SecondBoardAddress);
    public readonly FormMultiSensor Form;

    public ProgramFixture()
    {
      MethodInfo main = typeof(FormMultiSensor).Assembly.GetType("WindowsFormsApp2.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
      Thread thread = new Thread(() => main.Invoke(null, new object[] { new[] { BoardAddress } })) { IsBackground = true };
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      Form = WaitFor(() => OpenForms().OfType<FormMultiSensor>().FirstOrDefault(form => form.IsHandleCreated && form.Visible));
    }

    public static T WaitFor<T>(Func<T> probe, int seconds = 20) where T : class
    {
      Stopwatch watch = Stopwatch.StartNew();
      while (watch.Elapsed.TotalSeconds < seconds)
      {
        T found = probe();
        if (found != null)
          return found;
        Thread.Sleep(50);
      }
      throw new TimeoutException("nothing came within " + seconds + " s");
    }

    public void WaitUntil(Func<bool> condition, int seconds = 20)
    {
      WaitFor(() => OnUi(condition) ? "" : null, seconds);
    }

    public static List<Form> OpenForms()
    {
      try
      {
        return Application.OpenForms.Cast<Form>().ToList();
      }
      catch (InvalidOperationException)
      {
        return new List<Form>();
      }
    }

    public Control Find(string name)
    {
      return Form.Controls.Find(name, true).Single();
    }

    public T Find<T>(string name) where T : Control
    {
      return (T)Find(name);
    }

    public void OnUi(Action action)
    {
      Form.Invoke(action);
    }

    public T OnUi<T>(Func<T> function)
    {
      return (T)Form.Invoke(function);
    }

    public string Text(string name)
    {
      return OnUi(() => Find(name).Text);
    }

    public void SetText(string name, string text)
    {
      OnUi(() => Find(name).Text = text);
    }

    /// <summary>Clicks the button without waiting for its handler, which may open a dialog.</summary>
    public void Click(string name)
    {
      Form.BeginInvoke(new Action(() => Find<Button>(name).PerformClick()));
    }

    /// <summary>Calls a control's protected On... method, as Windows Forms does for a user's input.</summary>
    public void Raise(string name, string method, EventArgs args)
    {
      Form.BeginInvoke(new Action(() => typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(name), new object[] { args })));
    }

    /// <summary>Waits for the next message box, closes it and returns its text.</summary>
    public string Message()
    {
      Form box = WaitFor(() => OpenForms().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm"));
      // Mono's message box keeps its text in this field.
      string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
      box.Invoke(new Action(box.Close));
      WaitFor(() => OpenForms().Contains(box) ? null : "");
      return text;
    }

    public string ClickForMessage(string name)
    {
      Click(name);
      return Message();
    }

    /// <summary>Answers the next dialog with this title: its first editable text goes in, then its button.</summary>
    public void AnswerDialog(string title, string text, string button)
    {
      Form dialog = WaitFor(() => OpenForms().FirstOrDefault(form => form.Text == title && form.Visible));
      dialog.Invoke(new Action(() =>
      {
        List<Control> controls = All(dialog).ToList();
        controls.First(control => control is TextBox || (control as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
        controls.OfType<Button>().First(control => control.Text == button).PerformClick();
      }));
    }

    private static IEnumerable<Control> All(Control parent)
    {
      foreach (Control child in parent.Controls)
      {
        yield return child;
        foreach (Control grandchild in All(child))
          yield return grandchild;
      }
    }

    /// <summary>Opens the settings view and logs in to the board at this address.</summary>
    public void Login(string address = BoardAddress, string pin = "1234")
    {
      Click("button_settings");
      SetText("ipInputFieldSettings", address);
      SetText("input_user", "admin");
      SetText("input_password", pin);
      Click("button_login");
      WaitUntil(() => Find("panel_devicesettingsfront").Visible);
    }

    /// <summary>Searches the range, which holds both boards, and waits until the search has found them.</summary>
    public void SearchForBothBoards(string range)
    {
      Click("button_devicesearch");
      SetText("devicesearch_addressinput", range);
      Click("devicesearch_start");
      WaitUntil(() => Find("devicesearch_start").Text == "  Starten" && Find<ListView>("addressList").Items.Count == 2);
    }

    public void Dispose()
    {
      Board.Dispose();
      SecondBoard.Dispose();
    }
  }

  /// <summary>The board stand-in from stubs/Board, run under Mono; it prints each request it gets.</summary>
  public sealed class BoardProcess : IDisposable
  {
    private readonly Process process;
    private readonly List<string> lines = new List<string>();

    public BoardProcess(string address)
    {
      string folder = AppDomain.CurrentDomain.BaseDirectory;
      process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "Board.exe") + "\" " + address + " \"" + Path.Combine(folder, "readings.jsonl") + "\"")
      {
        UseShellExecute = false,
        RedirectStandardOutput = true
      });
      process.OutputDataReceived += (sender, e) => { lock (lines) lines.Add(e.Data); };
      process.BeginOutputReadLine();
      ProgramFixture.WaitFor(() => Lines().FirstOrDefault(line => line.StartsWith("board listening")));
    }

    public List<string> Lines()
    {
      lock (lines)
        return lines.Where(line => line != null).ToList();
    }

    /// <summary>The requests other than the sensor poll, oldest first.</summary>
    public List<string> Requests()
    {
      return Lines().Where(line => line.StartsWith("/control")).ToList();
    }

    public void Forget()
    {
      lock (lines)
        lines.Clear();
    }

    public string WaitForRequest(string start)
    {
      return ProgramFixture.WaitFor(() => Lines().FirstOrDefault(line => line.StartsWith(start)));
    }

    public void Dispose()
    {
      if (!process.HasExited)
        process.Kill();
      process.WaitForExit();
    }
  }
}
