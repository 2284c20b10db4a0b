/*
 * Polls a sensor board over HTTP and shows its readings in labels and a rolling line chart. A
 * background thread started on Load reads the address from a text field, pings it, and downloads
 * JSON from the board's sensor path. It then hands the parsing and all label and chart updates to
 * the UI thread through Invoke. That callback stamps lastPing, which every loop pass turns into
 * seconds since the last answer and an Online or Offline status. The loop ends when the status
 * update's Invoke throws InvalidOperationException.
 */
using LiveCharts;
using LiveCharts.Wpf;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApp2;

namespace ControllerSoftware
{
  public partial class FormMultiSensor : Form
  {
    // Each chart series holds this many points; the poll loop adds one and drops the oldest.
    private const int chartPoints = 30;

    /// <summary>
    /// Four series in fixed order: humidity, PT1000 1, PT1000 2 and board temperature, which the
    /// poll loop addresses as indexes 0 to 3.
    /// </summary>
    private SeriesCollection seriesCollection;
    // Unix time in milliseconds of the last complete answer from the board.
    private long lastPing;

    [DllImport("user32.dll")]
    private static extern bool ReleaseCapture();

    [DllImport("user32.dll")]
    private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    public FormMultiSensor()
    {
      InitializeComponent();
      // Each series starts with chartPoints zeros, so the chart spans its full width before the
      // first reading arrives; humidity holds ints, the temperatures doubles.
      seriesCollection = new SeriesCollection
      {
        new LineSeries { Title = "Luftfeuchtigkeit", Values = new ChartValues<int>(new int[chartPoints]) },
        new LineSeries { Title = "PT1000 1", Values = new ChartValues<double>(new double[chartPoints]) },
        new LineSeries { Title = "PT1000 2", Values = new ChartValues<double>(new double[chartPoints]) },
        new LineSeries { Title = "Platinentemperatur", Values = new ChartValues<double>(new double[chartPoints]) }
      };
      temperatureChart.Series = seriesCollection;
    }

    private void FormMultiSensor_Load(object sender, EventArgs e)
    {
      new Thread(() =>
      {
        while (true)
        {
          // An empty field, or text that does not split into exactly four dot-separated parts (for
          // example "192.168.0"), skips the request for this pass.
          if (!String.IsNullOrEmpty(ipInputFieldOverview.Text))
          {
            string[] ipParts = ipInputFieldOverview.Text.Split('.');
            if (ipParts.Length == 4)
            {
              try
              {
                Ping pingSender = new Ping();
                WebClient webClient = new WebClient();
                string controllerIP = ipInputFieldOverview.Text;
                // The ping times out after 250 ms, and the download runs only when the reply
                // status is Success.
                PingReply reply = pingSender.Send(controllerIP, 250);
                if (reply.Status == IPStatus.Success)
                {
                  string data = webClient.DownloadString("http://" + controllerIP + "/data=sensor/all");
                  if (!string.IsNullOrEmpty(data))
                  {
                    dynamic jsonContent = JsonConvert.DeserializeObject(data);

                    if (this.InvokeRequired)
                    {
                      // Invoke blocks this thread until the callback has finished on the UI
                      // thread, so one reading is fully applied before the loop sleeps.
                      this.Invoke(new MethodInvoker(() =>
                      {
                        // The board sends humidity scaled by 100; the result is stored as an int
                        // because series 0 holds int values.
                        int humidity = jsonContent.humidity / 100;
                        int microphone = jsonContent.microphone;

                        co2_label.Text = jsonContent.co2 + "ppm";
                        tvoc_label.Text = jsonContent.tvoc + "ppb";
                        humidity_label.Text = humidity + "%";
                        pressure_label.Text = (jsonContent.pressure / 100) + "hPa";
                        altitude_label.Text = (jsonContent.altitude / 100) + "m";
                        red_label.Text = jsonContent.red + "lux";
                        green_label.Text = jsonContent.green + "lux";
                        blue_label.Text = jsonContent.blue + "lux";
                        cData_label.Text = jsonContent.cData + "lux";
                        full_label.Text = jsonContent.full + "lux";
                        visible_label.Text = jsonContent.visible + "lux";
                        infrared_label.Text = jsonContent.infrared + "lux";
                        // Converting to double first keeps the fraction, so 12345 becomes 123.45
                        // lux.
                        light_label.Text = (Convert.ToDouble(jsonContent.lightValue) / 100) + "lux";

                        usb_label.Text = (jsonContent.usbState == 1) ? "aktiv" : "inaktiv";
                        // A switch1 reading below 20 is shown as active.
                        button_label.Text = (jsonContent.switch1 < 20) ? "aktiv" : "inaktiv";
                        microphone_label.Text = microphone.ToString();
                        movement_label.Text = (jsonContent.pirSensor == 1) ? "an" : "aus";

                        // D2 pads to at least two digits, so 7 hours, 5 minutes and 9 seconds
                        // shows as 07:05:09.
                        clock_label.Text = Convert.ToInt32(jsonContent.clockHour).ToString("D2") + ":" + Convert.ToInt32(jsonContent.clockMinute).ToString("D2") + ":" + Convert.ToInt32(jsonContent.clockSecond).ToString("D2") + " Uhr";

                        date_label.Text = Convert.ToInt32(jsonContent.clockDay).ToString("D2") + "." + Convert.ToInt32(jsonContent.clockMonth).ToString("D2") + "." + Convert.ToInt32(jsonContent.clockYear).ToString("D2");

                        // Temperatures arrive in hundredths of a degree: 2150 becomes 21.5.
                        double pt1000Temperature1 = Convert.ToDouble(jsonContent.pt10001) / 100;
                        double pt1000Temperature2 = Convert.ToDouble(jsonContent.pt10002) / 100;
                        double boardTemperature = Convert.ToDouble(jsonContent.pcbTemperature) / 100;

                        // Adding the new point and then removing the first keeps every series at
                        // chartPoints points, so the curve shifts left by one per reading.
                        seriesCollection[0].Values.Add(humidity);
                        seriesCollection[0].Values.RemoveAt(0);

                        seriesCollection[1].Values.Add(pt1000Temperature1);
                        seriesCollection[1].Values.RemoveAt(0);

                        seriesCollection[2].Values.Add(pt1000Temperature2);
                        seriesCollection[2].Values.RemoveAt(0);

                        seriesCollection[3].Values.Add(boardTemperature);
                        seriesCollection[3].Values.RemoveAt(0);

                        // Set only after every label and series has been updated, so an exception
                        // in the callback leaves the previous timestamp in place.
                        lastPing = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                      }));
                    }
                  }
                  // The pause follows a successful ping; otherwise the ping timeout paces the loop.
                  Thread.Sleep(500);
                }
              }
              catch
              {
                // A failed request or reading gets the same pause, so the loop does not spin.
                Thread.Sleep(500);
              }
            
            }
          }
          // Integer division truncates, so 999 ms since the last answer gives 0 and Online, while
          // 1000 ms gives 1 and Offline. lastPing starts at 0, so before the first answer the
          // difference is the whole Unix time and the status reads Offline.
          int lastPingTime = (int)((DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - lastPing) / 1000);

          try
          {
            // The else branch applies the same text directly when this runs on the UI thread.
            if (this.InvokeRequired)
            {
              this.Invoke(new MethodInvoker(() =>
              {
                lastping_label.Text = lastPingTime + "s";
                status_label.Text = lastPingTime < 1 ? "Online" : "Offline";
              }));
            }
            else
            {
              lastping_label.Text = lastPingTime + "s";
              status_label.Text = lastPingTime < 1 ? "Online" : "Offline";
            }
          }
          catch (InvalidOperationException)
          {
            // Invoke throws once the form has closed; the loop ends with it.
            break;
          }

        }
      }) { IsBackground = true }.Start();
    }

  }
}
