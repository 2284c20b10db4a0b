using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LiveCharts.WinForms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ControllerSoftware.Tests
{
  /// <summary>One test a job of the program, driving its window against the board stand-in.</summary>
  [Collection("program")]
  public class JobTests
  {
    private readonly ProgramFixture program;
    private readonly BoardProcess board;

    /// <summary>
    /// xUnit builds this class afresh for every test, so this constructor runs before each one,
    /// ahead of the request lists the tests compare exactly.
    /// </summary>
    public JobTests(ProgramFixture program)
    {
      this.program = program;
      board = program.Board;
      board.Forget();
    }

    [Fact]
    public void StartOpensTheBorderlessWindowWithEveryControlAndTheBoardsAddress()
    {
      Assert.Equal(FormBorderStyle.None, program.OnUi(() => program.Form.FormBorderStyle));
      // Treats every private instance field of a Control type as a Designer control. It requires
      // 103 of them, and FindForm must lead each one back to this form, so a control that is
      // declared but never added to the form's tree fails here.
      List<FieldInfo> controls = typeof(FormMultiSensor).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
        .Where(field => typeof(Control).IsAssignableFrom(field.FieldType)).ToList();
      Assert.Equal(103, controls.Count);
      foreach (FieldInfo field in controls)
        Assert.Same(program.Form, program.OnUi(() => ((Control)field.GetValue(program.Form)).FindForm()));
      // The temperature chart holds four line series, the ones whose last points the overview test
      // reads.
      Assert.Equal(4, program.OnUi(() => program.Find<CartesianChart>("temperatureChart").Series.Count));
      Assert.Equal(ProgramFixture.BoardAddress, program.Text("ipInputFieldOverview"));
      Assert.Equal(ProgramFixture.BoardAddress, program.Text("ipInputFieldSettings"));
    }

    [Fact]
    public void NavigationShowsTheChosenViewAndMovesTheMarker()
    {
      foreach (string view in new[] { "devicesearch", "settings", "sensors" })
      {
        program.Click("button_" + view);
        program.OnUi(() =>
        {
          foreach (string other in new[] { "devicesearch", "settings", "sensors" })
            Assert.Equal(other == view, program.Find("panel_" + other).Visible);
          Control button = program.Find("button_" + view);
          // The chosen button takes this light grey, and the navigation marker's Top lines up with
          // that button's Top.
          Assert.Equal(Color.FromArgb(233, 236, 239), button.BackColor);
          Assert.Equal(button.Top, program.Find("panel_navigation").Top);
        });
      }
    }

    [Fact]
    public void OverviewShowsTheBoardsReadingsAndSlidesTheChart()
    {
      JObject[] readings = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readings.jsonl")).Select(JObject.Parse).ToArray();
      string[] names = { "co2_label", "tvoc_label", "humidity_label", "light_label", "usb_label", "button_label", "movement_label", "status_label", "clock_label", "date_label" };
      // Labels are read only once the status shows Online, so they hold a board reading rather
      // than their initial text.
      program.WaitUntil(() => program.Find("status_label").Text == "Online");
      Dictionary<string, string> labels = null;
      double[] lastPoints = null;
      program.OnUi(() =>
      {
        labels = names.ToDictionary(name => name, name => program.Find(name).Text);
        lastPoints = program.Find<CartesianChart>("temperatureChart").Series.Select(series => Convert.ToDouble(series.Values[series.Values.Count - 1])).ToArray();
        // Each series has 30 points, so adding a new reading must also drop the oldest one.
        Assert.All(program.Find<CartesianChart>("temperatureChart").Series, series => Assert.Equal(30, series.Values.Count));
      });
      // Finds which reading is on screen by its CO2 value; Single throws unless exactly one
      // reading in the file has that value.
      JObject reading = readings.Single(candidate => (int)candidate["co2"] + "ppm" == labels["co2_label"]);
      Assert.Equal((int)reading["tvoc"] + "ppb", labels["tvoc_label"]);
      // Humidity is shown after integer division by 100 (4567 gives 45), while light keeps its
      // fraction (12345 gives 123.45).
      Assert.Equal((int)reading["humidity"] / 100 + "%", labels["humidity_label"]);
      Assert.Equal((double)reading["lightValue"] / 100 + "lux", labels["light_label"]);
      Assert.Equal((int)reading["usbState"] == 1 ? "aktiv" : "inaktiv", labels["usb_label"]);
      // A switch1 value under 20 counts as pressed.
      Assert.Equal((int)reading["switch1"] < 20 ? "aktiv" : "inaktiv", labels["button_label"]);
      Assert.Equal((int)reading["pirSensor"] == 1 ? "an" : "aus", labels["movement_label"]);
      Assert.Matches(@"^\d\d:\d\d:\d\d Uhr$", labels["clock_label"]);
      Assert.Matches(@"^\d\d\.\d\d\.\d\d$", labels["date_label"]);
      // The newest points are humidity, the two PT1000 temperatures and the PCB temperature, in
      // that order, each divided by 100.
      Assert.Equal(new[] { (int)reading["humidity"] / 100, (double)reading["pt10001"] / 100, (double)reading["pt10002"] / 100, (double)reading["pcbTemperature"] / 100 }, lastPoints);
    }

    [Fact]
    public void SearchListsEveryBoardInTheRangeAndFillsTheRing()
    {
      // The range runs over the last octet, 1 to 5; only the two boards answer, and they are
      // listed in address order.
      program.SearchForBothBoards("127.0.0.1-5");
      program.OnUi(() =>
      {
        ListView list = program.Find<ListView>("addressList");
        // Column 1 holds the address; columns 0, 2 and 3 hold the name with id, the device type
        // and the firmware version.
        Assert.Equal(new[] { ProgramFixture.BoardAddress, ProgramFixture.SecondBoardAddress }, list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
        Assert.EndsWith("-multisensor-7", list.Items[0].Text);
        Assert.EndsWith(" Multisensor", list.Items[0].SubItems[2].Text);
        Assert.Equal("Firmware-Version: 1.4.2", list.Items[0].SubItems[3].Text);
        // Once the search finishes, the ring is full at 100 and its text reads 100%.
        Assert.Equal(100, program.Find<CircularProgressBar.CircularProgressBar>("devicesearch_progressbar").Value);
        Assert.Equal("100%", program.Find("devicesearch_progressbar").Text);
      });
    }

    [Fact]
    public void DoubleClickingAFoundBoardPutsItsAddressIntoBothFields()
    {
      program.SearchForBothBoards("127.0.0.2-3");
      Rectangle row = program.OnUi(() => program.Find<ListView>("addressList").Items[1].Bounds);
      // Double-clicks 5 pixels into the second row at half its height, which is the row of
      // 127.0.0.3.
      program.Raise("addressList", "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, row.X + 5, row.Y + row.Height / 2, 0));
      Assert.Equal("Controller mit IP 127.0.0.3 wurde ausgewählt!", program.Message());
      try
      {
        program.WaitUntil(() => program.Find("ipInputFieldOverview").Text == ProgramFixture.SecondBoardAddress && program.Find("ipInputFieldSettings").Text == ProgramFixture.SecondBoardAddress);
      }
      finally
      {
        // Both fields go back to the first board even if the wait fails, because later tests share
        // this form.
        program.SetText("ipInputFieldOverview", ProgramFixture.BoardAddress);
        program.SetText("ipInputFieldSettings", ProgramFixture.BoardAddress);
      }
    }

    [Fact]
    public void LoginWithTheBoardsPinShowsTheSettingsAndLogoutReturns()
    {
      program.Click("button_settings");
      program.SetText("ipInputFieldSettings", ProgramFixture.BoardAddress);
      program.SetText("input_user", "admin");
      program.SetText("input_password", "1234");
      // Pressing Return in the password field submits the login; no button is clicked.
      program.Raise("input_password", "OnKeyDown", new KeyEventArgs(Keys.Return));
      program.WaitUntil(() => program.Find("panel_devicesettingsfront").Visible);
      program.OnUi(() =>
      {
        Assert.False(program.Find("panel_loginsettings").Visible);
        Assert.True(program.Find("loraCard").Visible);
        Assert.True(program.Find("speakerCard").Visible);
        Assert.True(program.Find("button_logout").Visible);
      });
      program.Click("button_logout");
      program.WaitUntil(() => program.Find("panel_loginsettings").Visible && !program.Find("panel_devicesettingsfront").Visible);
      // Logging out empties the password field.
      Assert.Equal("", program.Text("input_password"));
    }

    [Fact]
    public void StaticAddressGoesToTheBoardAsNumbersThenSaveAndRestart()
    {
      program.Login();
      // Clearing the DHCP switch lets the static address fields be sent.
      program.OnUi(() => program.Find<CheckBox>("switch_dhcp").Checked = false);
      program.SetText("input_ip", "10.0.0.5");
      program.SetText("input_gw", "10.0.0.1");
      program.SetText("input_sn", "255.255.255.0");
      Assert.Equal("IP Configuration angewendet. Der Controller startet neu!", program.ClickForMessage("button_save_ip"));
      board.WaitForRequest("/control=device/restart");
      Assert.Equal(new[] { "/control=network/ip/167772165", "/control=network/gw/167772161", "/control=network/sn/4294967040", "/control=network/save", "/control=device/restart" }, board.Requests());
    }

    [Fact]
    public void PlayingASoundSendsTheVolumeAndIdAndStopReachesTheBoard()
    {
      program.Login();
      program.OnUi(() =>
      {
        program.Find<MaterialSkin.Controls.MaterialSlider>("slider_loudness").Value = 100;
        program.Find<NumericUpDown>("numeric_soundid").Value = 3;
      });
      Assert.Equal("Sound wird abgespielt", program.ClickForMessage("button_playsound"));
      Assert.Equal("Sound wurde gestoppt...", program.ClickForMessage("button_stopsound"));
      // A slider at 100 goes out as volume 255, before the play request with the sound id.
      Assert.Equal(new[] { "/control=sound/volume/255", "/control=sound/play/3", "/control=sound/stop" }, board.Requests());
    }

    [Fact]
    public void LoraSettingsGoToTheBoardAsDecimalLists()
    {
      program.Login();
      program.SetText("input_devaddr", "0A, FF,1");
      program.SetText("input_nskey", "01,02");
      program.SetText("input_askey", "a0,B1");
      program.OnUi(() =>
      {
        program.Find<NumericUpDown>("numeric_frequenz").Value = 868;
        program.Find<NumericUpDown>("numeric_framecount").Value = 5;
      });
      Assert.Equal("Configuration erfolgreich abgespeichert!", program.ClickForMessage("button_lorasync"));
      // Each comma list is read as hex, with spaces allowed and either letter case: "0A, FF,1"
      // becomes 10,255,1 and "a0,B1" becomes 160,177.
      Assert.Equal(new[] { "/control=lora/auth/dev/10,255,1", "/control=lora/auth/nsk/1,2", "/control=lora/auth/ask/160,177", "/control=lora/freq/868", "/control=lora/framecount/5" }, board.Requests());
    }

    [Fact]
    public void FindTogglesTheBoardsFindModeAndSaysWhichWay()
    {
      program.Login();
      Assert.Equal("Das Gerät ist nun im Finden-Modus!", program.ClickForMessage("button_finddevice"));
      Assert.Equal("Das Gerät hat den Finden-Modus verlassen.", program.ClickForMessage("button_finddevice"));
      // Both clicks send the same request; the board flips its find mode each time, and the
      // program's message follows its answer.
      Assert.Equal(new[] { "/control=device/ledBlink", "/control=device/ledBlink" }, board.Requests());
    }

    [Fact]
    public void ChangedPinIsPackedTakenByTheBoardAndLogsOut()
    {
      // Uses the second board so that the first board keeps the PIN 1234 the other tests log in
      // with; Forget after Login leaves only the PIN request in its record.
      program.Login(ProgramFixture.SecondBoardAddress);
      program.SecondBoard.Forget();
      program.Click("button_changepin");
      program.AnswerDialog("PIN Einstellungen", "4321", "OK");
      Assert.Equal("Der Pin wurde erfolgreich geändert!", program.Message());
      Assert.Equal(new[] { "/control=device/pin/67305985" }, program.SecondBoard.Requests());
      Assert.True(program.OnUi(() => program.Find("panel_loginsettings").Visible));
      // Logging in again with the new PIN shows the board took it; the settings field then goes
      // back to the first board.
      program.Login(ProgramFixture.SecondBoardAddress, "4321");
      program.SetText("ipInputFieldSettings", ProgramFixture.BoardAddress);
    }

    [Fact]
    public void ClockSyncSetsTheBoardsClockWhichTheOverviewThenShows()
    {
      // Points the overview at the first board, the one whose clock gets set, so the labels
      // checked below come from it.
      program.SetText("ipInputFieldOverview", ProgramFixture.BoardAddress);
      program.Login();
      program.OnUi(() =>
      {
        program.Find<CheckBox>("check_synctime").Checked = true;
        program.Find<CheckBox>("check_syncdate").Checked = true;
      });
      Assert.Equal("Daten wurden erfolgreich synchonisiert!", program.ClickForMessage("button_syncfunctions"));
      // The time and date numbers depend on the moment they are sent, so the regex blanks them;
      // rtc carries the zero-based day of the year.
      Assert.Equal(new[] { "/control=device/time/", "/control=device/date/", "/control=device/rtc/" + (DateTime.Now.DayOfYear - 1) }, board.Requests().Select(request => Regex.Replace(request, @"(time|date)/\d+$", "$1/")));
      program.Click("button_sensors");
      program.WaitUntil(() => program.Find("date_label").Text == DateTime.Now.ToString("dd.MM.yy"));
      TimeSpan shown = TimeSpan.ParseExact(program.Text("clock_label").Replace(" Uhr", ""), @"hh\:mm\:ss", null);
      // Allows the shown clock to be up to 1 second ahead of, or up to 5 seconds behind, the
      // test's own clock.
      Assert.InRange((DateTime.Now.TimeOfDay - shown).TotalSeconds, -1, 5);
    }

    [Fact]
    public void RestartSaysSoAndReachesTheBoard()
    {
      program.Login();
      Assert.Equal("Versuche Controller neuzustarten...", program.ClickForMessage("button_restart"));
      board.WaitForRequest("/control=device/restart");
    }

    [Fact]
    public void ConvertingALogWritesTheCsvWithHeaderAndScaledValues()
    {
      string log = Path.GetTempFileName(), csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
      // Raw values are scaled by 100 on conversion: humidity 4567 becomes 45.67, pressure 101325
      // becomes 1013.25, altitude 11250 becomes 112.5, and gasResistance 5012345 becomes 50123.45.
      File.WriteAllText(log, "{\"co2\":412,\"tvoc\":17,\"humidity\":4567,\"pressure\":101325,\"altitude\":11250,\"red\":1,\"green\":2,\"blue\":3,\"cData\":4,\"full\":5,\"visible\":6,\"infrared\":7,\"lightValue\":12345,\"microphone\":38,\"switch1\":12,\"switch2\":400,\"pirSensor\":1,\"usbState\":0,\"pt10001\":2150,\"pt10002\":2275,\"pcbTemperature\":3120,\"gasResistance\":5012345,\"clockHour\":9,\"clockMinute\":5,\"clockSecond\":7,\"clockDay\":3,\"clockMonth\":4,\"clockYear\":26}\n");
      program.Login();
      program.Click("button_fileconvert");
      program.AnswerDialog("Open", log, "Open");
      program.AnswerDialog("Save As", csv, "Save");
      // The lambda gives "" once the CSV has its header and one row, and null before then.
      ProgramFixture.WaitFor(() => File.Exists(csv) && File.ReadAllLines(csv).Length == 2 ? "" : null);
      // Visible comes after infrared in the header, and the date and time fields are unpadded
      // day-month-year and hour:minute:second; the double values are formatted by string.Join
      // under the current culture.
      Assert.Equal(new[]
      {
        "red;green;blue;cData;full;infrared;visible;lightValue;microphone;switch1;switch2;pirSensor;usbState;pt10001;pt10002;co2;tvoc;pcbTemperature;humidity;pressure;altitude;gasResistance;date;time",
        string.Join(";", "1", "2", "3", "4", "5", "7", "6", 123.45, "38", "12", "400", "1", "0", 21.5, 22.75, "412", "17", 31.2, 45.67, 1013.25, 112.5, 50123.45, "3-4-26", "9:5:7")
      }, File.ReadAllLines(csv));
    }

    [Fact]
    public void MinimizeMinimizesTheWindow()
    {
      program.Raise("button_minimize", "OnClick", EventArgs.Empty);
      program.WaitUntil(() => program.Form.WindowState == FormWindowState.Minimized);
      // Restores the window so that later tests find it in its normal state.
      program.OnUi(() => program.Form.WindowState = FormWindowState.Normal);
    }

    [Fact]
    public void ClosingTheWindowEndsTheProgram()
    {
      string window;
      using (Process started = StartProgram(out window))
      {
        // Geometry gives the window's position and size in pixels, so the Designer fractions below
        // follow the actual size; a window 1244 wide gives x = 1219.
        Dictionary<string, int> geometry = Geometry(window);
        // The close icon's centre, as the Designer places it, scaled to the window's size.
        Xdotool("mousemove --window " + window + " " + geometry["WIDTH"] * 1219 / 1244 + " " + geometry["HEIGHT"] * 30 / 629 + " click 1");
        Assert.True(started.WaitForExit(10000));
        // Both ways of closing must end the process with exit code 0 within 10 seconds.
        Assert.Equal(0, started.ExitCode);
      }
      // The window manager's close (Alt+F4) closes the form without the close icon's exit.
      using (Process started = StartProgram(out window))
      {
        Xdotool("windowactivate --sync " + window + " key alt+F4");
        Assert.True(started.WaitForExit(10000));
        Assert.Equal(0, started.ExitCode);
      }
    }

    [Fact]
    public void DraggingTheTopStripMovesTheWindowAndTheProgramRunsOn()
    {
      string window;
      using (Process started = StartProgram(out window))
      {
        try
        {
          Dictionary<string, int> geometry = Geometry(window);
          // A press on the drag strip along the window's top, as the Designer places it, then the
          // pointer moves by (120, 80) before the button is let go.
          Xdotool("mousemove --window " + window + " " + geometry["WIDTH"] * 600 / 1244 + " " + geometry["HEIGHT"] * 12 / 629 + " mousedown 1 sleep 0.5 mousemove_relative 120 80 sleep 0.5 mouseup 1");
          ProgramFixture.WaitFor(() =>
          {
            Dictionary<string, int> moved = Geometry(window);
            // The window must move by exactly the pointer's offset, and it has 5 seconds to do so.
            return moved["X"] == geometry["X"] + 120 && moved["Y"] == geometry["Y"] + 80 ? "" : null;
          }, 5);
          // Dragging must not end the program, so the process has to still be running after a
          // second.
          Assert.False(started.WaitForExit(1000));
        }
        finally
        {
          // Kills the program if it is still running, so that it never outlives the test.
          if (!started.HasExited)
            started.Kill();
        }
      }
    }

    /// <summary>Starts the program in a process of its own, as a user does, and finds its window.</summary>
    private static Process StartProgram(out string window)
    {
      // Lists the visible top-level windows before the start; the program's window is then the
      // first id not in this list.
      string[] before = Xdotool("search --onlyvisible --maxdepth 1 --name .*");
      // The board address goes in as the program's single argument, which Main puts into both
      // address fields; the path is quoted in case it contains spaces.
      Process started = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerSoftware.exe") + "\" " + ProgramFixture.BoardAddress) { UseShellExecute = false });
      window = ProgramFixture.WaitFor(() => Xdotool("search --onlyvisible --maxdepth 1 --name .*").Except(before).FirstOrDefault());
      return started;
    }

    private static Dictionary<string, int> Geometry(string window)
    {
      // getwindowgeometry --shell prints KEY=value lines, among them X, Y, WIDTH and HEIGHT; each
      // value is parsed as an integer.
      return Xdotool("getwindowgeometry --shell " + window).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
    }

    private static string[] Xdotool(string arguments)
    {
      using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
      {
        string output = xdotool.StandardOutput.ReadToEnd();
        xdotool.WaitForExit();
        // One entry for each output line, with empty lines dropped, so a search that finds nothing
        // gives an empty array.
        return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      }
    }
  }
}
