/*
 * Handles the device-settings actions of the form against a controller reached over HTTP at the
 * address typed into the settings IP field: changing its PIN, pushing the PC time and date, and
 * logging in or out of the settings panel. Each network action first pings that address with a 250
 * ms timeout and only then sends plain GET requests through WebClient, whose path carries the
 * command and a packed integer value. Login reads the controller's identification JSON and reveals
 * the device panel. Logout hides that panel again and is also run after a PIN change, so the user
 * has to log in again with the new PIN.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ControllerSoftware
{
    public partial class FormMultiSensor : Form
    {

		// Ändert den Controller Pin
		private void button_changepin_Click(object sender, EventArgs e)
        {
            // Prefilled default shown in the input box; it is passed by ref, so afterwards it
            // holds whatever the user entered.
            string input = "1234";
            //Ruft die InputBox auf.
            DialogResult result = InputBox("PIN Einstellungen", "Bitte geben sie ihren 4-Stelligen Pin ein:", ref input);
            //Liest die vom Benutzer eingegebene IP-Adresse.
            string controllerIP = ipInputFieldSettings.Text;
            //Ping
            Ping ping = new Ping();
            WebClient webClient = new WebClient();
            try
            {
                // Ping.Send throws for an empty or unresolvable address; that lands in the catch
                // below and shows the same no-connection message as a failed ping.
                PingReply reply = ping.Send(controllerIP, 250);
                if (reply.Status == IPStatus.Success)
                {

                    //Prüft die Eingabe des Users. Wenn OK dann schreibt er den Pin.
                    if (result == DialogResult.OK)
                    {
                        // Length is checked before the digit test, so the four single-character
                        // Substring calls below can never run past the end of the string.
                        if (input.Length == 4)
                        {
                            if (IsAllDigits(input))
                            {
                                int pin1 = Convert.ToInt32(input.Substring(0, 1));
                                int pin2 = Convert.ToInt32(input.Substring(1, 1));
                                int pin3 = Convert.ToInt32(input.Substring(2, 1));
                                int pin4 = Convert.ToInt32(input.Substring(3, 1));

                                // Each digit goes into its own byte, most significant first;
                                // "1234" gives 1<<24 | 2<<16 | 3<<8 | 4 = 16777216 + 131072 + 768
                                // + 4 = 16909060, which is sent as decimal text in the URL.
                                long packedPin = pin1 << 24 | pin2 << 16 | pin3 << 8 | pin4;
                                string pinResult = webClient.DownloadString("http://" + controllerIP + "/control=device/pin/" + packedPin.ToString());
                                // Only this exact response body counts as success; any other text,
                                // even with different spacing, is reported as a lost connection.
                                if (pinResult.Equals("{\"status\":\"success pin set\"}"))
                                {
                                    // Logging out clears the fields and hides the device panel,
                                    // because login checks the password against the PIN the
                                    // controller reports.
                                    button_logout_Click(null, null);
                                    MessageBox.Show("Der Pin wurde erfolgreich geändert!", "Erfolg");
                                }
                                else
                                {
                                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                                }
                            }
                            else
                            {
                                MessageBox.Show("Der Pin darf nur aus Zahlen bestehen!", "Fehler");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Die Länge des Pins muss 4 Zeichen betragen!", "Fehler");

                        }
                    }

                }
                else
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
            }
            catch (Exception exception)
            {
                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                Console.WriteLine(exception.ToString());

            }

        }

		// Synchronisiert die Datum und Zeit mit dem Controller
		private void button_syncfunctions_Click(object sender, EventArgs e)
        {
            string controllerIP = ipInputFieldSettings.Text;
            //Ruft die Daten für die Synchronisation ab.
            DateTime now = DateTime.Now;
            //Ping
            Ping ping = new Ping();
            // Ping and request setup sit outside the main try, so the ping has its own try that
            // returns early; that way reply is always assigned before its Status is read.
            WebClient webClient = new WebClient();
            PingReply reply;
            try
            {
                reply = ping.Send(controllerIP, 250);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                Console.WriteLine(exception.ToString());
                return;
            }
            //Prüft ob die IP-Adresse Online ist.
            if (reply.Status == IPStatus.Success)
            {
                try
                {
                    //Prüft ob die Kästchen Datum und Uhrzeit gecheckt sind.
                    //Ruft die Webaddresse auf und schreibt die Uhrzeit bzw. Datum auf den Controller.
                    if (check_synctime.Checked && check_syncdate.Checked)
                    {
                        // Hour, minute and second each take one byte; 14:05:09 gives 14<<16 | 5<<8
                        // | 9 = 917504 + 1280 + 9 = 918793.
                        long packedTime = now.Hour << 16 | now.Minute << 8 | now.Second;
                        // Day sits in the top byte, then the zero-based month, the year minus 1900
                        // and the weekday number (Sunday = 0). Each field fills one byte, so the
                        // year offset stays out of the month byte only while it is below 256.
                        long packedDate = now.Day << 24 | (now.Month - 1) << 16 | (now.Year - 1900) << 8 | (int)now.DayOfWeek;
                        webClient.DownloadString("http://" + controllerIP + "/control=device/time/" + packedTime.ToString());
                        // Blocks the UI thread for 300 ms between the time request and the date
                        // request; the time response itself is not checked.
                        Thread.Sleep(300);
                        string dateResult = webClient.DownloadString("http://" + controllerIP + "/control=device/date/" + packedDate.ToString());
                        if (dateResult.Equals("{\"status\":\"success date\"}"))
                        {
                            //Sagt dem Controller den Tag im Jahr. Um Schaltjahre kümmert er sich selber.
                            webClient.DownloadString("http://" + controllerIP + "/control=device/rtc/" + (now.DayOfYear - 1).ToString());
                        }
                        else
                        {
                            MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                            return;
                        }
                    }
                    else
                    {
                        // When only one box is checked, the matching request is sent alone,
                        // without the pause used when both are sent.
                        if (check_synctime.Checked)
                        {
                            long packedTime = now.Hour << 16 | now.Minute << 8 | now.Second;
                            webClient.DownloadString("http://" + controllerIP + "/control=device/time/" + packedTime.ToString());
                        }
                        // The date request is followed by the day-of-year request only when the
                        // date reply matches exactly; otherwise the handler returns before the
                        // success message.
                        if (check_syncdate.Checked)
                        {
                            long packedDate = now.Day << 24 | (now.Month - 1) << 16 | (now.Year - 1900) << 8 | (int)now.DayOfWeek;

                            string dateResult = webClient.DownloadString("http://" + controllerIP + "/control=device/date/" + packedDate.ToString());
                            if (dateResult.Equals("{\"status\":\"success date\"}"))
                            {
                                //Sagt dem Controller den Tag im Jahr. Um Schaltjahre kümmert er sich selber.
                                webClient.DownloadString("http://" + controllerIP + "/control=device/rtc/" + (now.DayOfYear - 1).ToString());
                            }
                            else
                            {
                                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                                return;
                            }
                        }
                    }
                    // Also reached when neither box is checked, in which case no request was sent
                    // at all.
                    MessageBox.Show("Daten wurden erfolgreich synchonisiert!", "Erfolg");
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                    Console.WriteLine(exception.ToString());
                }
            }
            else
                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
        }

		// Loggt den Benutzer im Settings-Panel ein.
		private void button_login_Click(object sender, EventArgs e)
        {
            // The button and the Enter key in the login fields both go through user_login, so both
            // take the same path.
            user_login();
        }

        // Loggt den Benutzer im Settings-Panel ein.
        private void user_login()
        {

            string controllerIP = ipInputFieldSettings.Text;
            //Ping
            Ping ping = new Ping();
            WebClient webClient = new WebClient();
            try
            {
                PingReply reply = ping.Send(controllerIP, 250);
                if (reply.Status == IPStatus.Success)
                {
                    // The identification JSON supplies the PIN used as the password and the flags
                    // that decide which optional cards are shown.
                    string result = webClient.DownloadString("http://" + controllerIP + "/data=device/identification");
                    dynamic identification = JsonConvert.DeserializeObject(result);
                    // The user name is fixed; the password must equal the string form of the
                    // controller's current pin field.
                    if (input_user.Text == "admin" && input_password.Text.Equals(Convert.ToString(identification.pin)))
                    {
                        // Each card is shown only if the flag's string form is exactly "true"; any
                        // other value, or a missing field, leaves it hidden.
                        loraCard.Visible = Convert.ToString(identification.loraModule) == "true";
                        speakerCard.Visible = Convert.ToString(identification.loudSpeaker) == "true";
                        button_logout.Show();
                        panel_loginsettings.Hide();
                        panel_devicesettingsfront.Show();
                    }
                    else
                    {
                        MessageBox.Show("Username oder Passwort falsch.", "Fehler");
                    }
                }
                else
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
            }
            catch (Exception exception)
            {
                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                Console.WriteLine(exception.ToString());
            }
        }

		// Bereinigt den Settings-Panel und setzt ihn zurück in den Ausgangszustand
		private void button_logout_Click(object sender, EventArgs e)
        {
            // Restores the state before login: empty fields, optional cards hidden, and only the
            // login panel visible.
            input_user.Text = "";
            input_password.Text = "";
			speakerCard.Visible = false;
			loraCard.Visible = false;
			button_logout.Hide();
            panel_loginsettings.Show();
            panel_devicesettingsfront.Hide();
        }

		// Eventhandler für den Login
		private void login_keyevent(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a login; every other key is ignored.
            if (e.KeyCode == Keys.Return)
            {
                user_login();

            }
        }

        private void button_minimize_Click(object sender, EventArgs e)
        {
            // Minimizes the form window to the taskbar.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
