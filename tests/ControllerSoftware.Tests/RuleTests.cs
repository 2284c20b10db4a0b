using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ControllerSoftware.Tests
{
  /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
  [Collection("program")]
  public class RuleTests
  {
    private readonly ProgramFixture program;
    private readonly BoardProcess board;

    public RuleTests(ProgramFixture program)
    {
      this.program = program;
      board = program.Board;
      // xUnit builds this class once per test, so clearing here lets Requests and Assert.Empty see
      // only the current test's traffic.
      board.Forget();
    }

    [Theory]
    [InlineData("", "Bitte geben sie einen IP Scanbereich ein.")]
    [InlineData("127.0.0.1", "Fehlerhafte eingabe. Beispiel: 192.168.0.1-255")]
    [InlineData("127.0.1-5", "Fehlerhafte eingabe. Beispiel: 192.168.0.1-255")]
    [InlineData("127.0.0.x-5", "Fehlerhafte eingabe. Beispiel: 192.168.0.1-255")]
    [InlineData("127.0.x.1-5", "Fehlerhafte eingabe. Beispiel: 192.168.0.1-255")]
    [InlineData("127.0.0.5-5", "Der Adressbereich ist falsch. (Bereich 5 ist kleiner als 5)")]
    [InlineData("127.0.0.1-256", "Der Scannbereich ist zu groß! Das Maximum liegt bei 255.")]
    public void SearchRefusesABadRangeWithItsMessage(string range, string message)
    {
      program.Click("button_devicesearch");
      program.SetText("devicesearch_addressinput", range);
      Assert.Equal(message, program.ClickForMessage("devicesearch_start"));
      // The button text going back to "  Starten" (two leading spaces) shows the refused range
      // left no scan running.
      Assert.Equal("  Starten", program.Text("devicesearch_start"));
    }

    [Fact]
    public void SecondStartWhileScanningIsRefused()
    {
      program.Click("button_devicesearch");
      program.SetText("devicesearch_addressinput", "127.0.0.1-5");
      program.Click("devicesearch_start");
      Assert.Equal("Scann läuft bereits...", program.ClickForMessage("devicesearch_start"));
      program.WaitUntil(() => program.Find("devicesearch_start").Text == "  Starten" && program.Find<ListView>("addressList").Items.Count == 2);
    }

    [Fact]
    public void EditingTheAddressLogsOutAndAWrongLoginIsRefused()
    {
      program.Login();
      // Adding and then removing a trailing space leaves the old address, yet either edit alone
      // should log out, as the assertion checks.
      program.SetText("ipInputFieldSettings", ProgramFixture.BoardAddress + " ");
      program.SetText("ipInputFieldSettings", ProgramFixture.BoardAddress);
      Assert.True(program.OnUi(() => program.Find("panel_loginsettings").Visible && !program.Find("panel_devicesettingsfront").Visible));
      program.SetText("input_user", "admin");
      program.SetText("input_password", "9999");
      Assert.Equal("Username oder Passwort falsch.", program.ClickForMessage("button_login"));
    }

    [Fact]
    public void DhcpSendsOnlyDhcpAndRestartAndAMalformedOrRefusedAddressIsReported()
    {
      program.Login();
      program.OnUi(() => program.Find<CheckBox>("switch_dhcp").Checked = false);
      program.SetText("input_ip", "10.0.5");
      program.SetText("input_gw", "10.0.0.1");
      program.SetText("input_sn", "255.255.255.0");
      Assert.Equal("Fehlerhafte IP-Adresse eingegeben.", program.ClickForMessage("button_save_ip"));
      // 300.0.0.5 does not fit in 32 bits, so the board refuses it and is not restarted.
      program.SetText("input_ip", "300.0.0.5");
      Assert.Equal("Keine Verbindung zum Controller!", program.ClickForMessage("button_save_ip"));
      Assert.Equal("/control=network/save", board.Requests().Last());
      // Cleared so the exact comparison below holds only the DHCP path's requests.
      board.Forget();
      program.OnUi(() => program.Find<CheckBox>("switch_dhcp").Checked = true);
      Assert.Equal("DHCP Configuration angewendet", program.ClickForMessage("button_save_ip"));
      // The restart may arrive after the message box is closed, so wait for it before comparing
      // the full list.
      board.WaitForRequest("/control=device/restart");
      Assert.Equal(new[] { "/control=network/dhcpEnable", "/control=device/restart" }, board.Requests());
    }

    [Fact]
    public void HalfVolumeIsScaledTo127AndAnUnknownSoundIsNotFound()
    {
      program.Login();
      program.OnUi(() =>
      {
        program.Find<MaterialSkin.Controls.MaterialSlider>("slider_loudness").Value = 50;
        program.Find<NumericUpDown>("numeric_soundid").Value = 11;
      });
      Assert.Equal("Sound nicht gefunden", program.ClickForMessage("button_playsound"));
      // The slider at 50 must reach the board as volume 127, sent before the play request.
      Assert.Equal(new[] { "/control=sound/volume/127", "/control=sound/play/11" }, board.Requests());
    }

    [Fact]
    public void LoraKeysGoOnlyWhenAllThreeAreFilledAndATrailingCommaFails()
    {
      program.Login();
      program.SetText("input_devaddr", "0A,");
      program.SetText("input_nskey", "01");
      program.SetText("input_askey", "02");
      Assert.Equal("Keine Verbindung zum Controller!", program.ClickForMessage("button_lorasync"));
      // The trailing comma fails before any request, so the board sees nothing.
      Assert.Empty(board.Requests());
      program.SetText("input_devaddr", "");
      Assert.Equal("Configuration erfolgreich abgespeichert!", program.ClickForMessage("button_lorasync"));
      // Requests are compared by their third '/'-separated part, so "/control=x/freq/..." yields
      // "freq"; no key requests appear because one key field is empty.
      Assert.Equal(new[] { "freq", "framecount" }, board.Requests().Select(request => request.Split('/')[2]));
    }

    [Fact]
    public void StopSoundWithTheBoardGoneSaysNoConnection()
    {
      // Leaving the using block kills the third board, so the later stop-sound request finds
      // nobody answering.
      using (BoardProcess thirdBoard = new BoardProcess("127.0.0.4"))
        program.Login("127.0.0.4");
      Assert.Equal("Keine Verbindung zum Controller!", program.ClickForMessage("button_stopsound"));
    }

    [Theory]
    [InlineData("12a4", "Der Pin darf nur aus Zahlen bestehen!")]
    [InlineData("123", "Die Länge des Pins muss 4 Zeichen betragen!")]
    public void PinMustBeFourDigits(string pin, string message)
    {
      program.Login();
      program.Click("button_changepin");
      program.AnswerDialog("PIN Einstellungen", pin, "OK");
      Assert.Equal(message, program.Message());
      // The pin is checked before anything is sent to the board.
      Assert.Empty(board.Requests());
    }

    [Fact]
    public void StatusTurnsOfflineWhenTheBoardStopsAnswering()
    {
      using (BoardProcess thirdBoard = new BoardProcess("127.0.0.4"))
      {
        program.SetText("ipInputFieldOverview", "127.0.0.4");
        program.WaitUntil(() => program.Find("status_label").Text == "Online");
      }
      try
      {
        // The program should notice the killed board within five seconds; finally points the
        // overview back at the first board for later tests.
        program.WaitUntil(() => program.Find("status_label").Text == "Offline", 5);
      }
      finally
      {
        program.SetText("ipInputFieldOverview", ProgramFixture.BoardAddress);
      }
    }
  }
}
