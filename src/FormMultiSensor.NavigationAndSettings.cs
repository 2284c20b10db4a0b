/*
 * Switches the form between its sensors, device search and settings views, and sends settings
 * commands to a controller over HTTP. Each command handler reads its inputs from the form, pings
 * the address in ipInputFieldSettings through pingController, and only then issues GET requests.
 * It judges the result by comparing the reply text with fixed strings and reports the outcome in a
 * message box. Most handlers read their input on the UI thread and then run the network work on a
 * new thread, so the form stays responsive while a request is pending. A click in the address list
 * sets the address that all these commands use.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace ControllerSoftware {
    public partial class FormMultiSensor : System.Windows.Forms.Form {

        private void FormMultiSensor_Move(object sender, MouseEventArgs e) {
            // Mouse capture is released before the message is sent to the form's own handle, in
            // response to a mouse event on the form.
            ReleaseCapture();
            SendMessage(Handle, 0xA1, 0x2, 0);
        }

        /// <summary>
        /// Each navigation button follows the same pair of calls: updateButton highlights it and
        /// moves the indicator, then showView shows its panel.
        /// </summary>
        private void button_sensors_Click(object sender, EventArgs e) {
            updateButton(button_sensors);
            showView(panel_sensors);
        }

        private void button_devicesearch_Click(object sender, EventArgs e) {
            updateButton(button_devicesearch);
            showView(panel_devicesearch);
        }

        private void button_settings_Click(object sender, EventArgs e) {
            updateButton(button_settings);
            showView(panel_settings);
        }

        /// <summary>
        /// HitTest finds the row under the pointer, so a click on empty space in the list gives
        /// null and changes nothing. The address is read from the row's second column and copied
        /// into both address fields, which makes it the target of every later command.
        /// </summary>
        private void addressClickEvent(object sender, MouseEventArgs eventArgs) {
            ListView listView = (ListView)sender;
            var item = listView.HitTest(eventArgs.Location).Item;

            if (item != null) {
                var controller_ip = item.SubItems[1].Text;
                MessageBox.Show("Controller mit IP " + controller_ip + " wurde ausgewählt!", "Erfolgreich");
                ipInputFieldOverview.Text = controller_ip;
                ipInputFieldSettings.Text = controller_ip;
            }
        }

        /// <summary>
        /// All three buttons are first reset to the inactive colour, so only the button passed in
        /// stays highlighted. panel_navigation acts as a marker and takes that button's height and
        /// top.
        /// </summary>
        private void updateButton(Button button) {
            Color color = Color.FromArgb(222, 226, 230);

            button_sensors.BackColor = color;
            button_devicesearch.BackColor = color;
            button_settings.BackColor = color;

            panel_navigation.Height = button.Height;
            panel_navigation.Top = button.Top;
            button.BackColor = Color.FromArgb(233, 236, 239);
        }

        /// <summary>
        /// Hiding all three panels before showing the requested one leaves exactly one of them
        /// visible, as long as the panel passed in is one of the three.
        /// </summary>
        private void showView(Panel panel) {
            panel_sensors.Hide();
            panel_devicesearch.Hide();
            panel_settings.Hide();
            panel.Show();
        }

        private void button_close_Click(object sender, EventArgs e) {
            // Ends the whole process with exit code 0 rather than only closing the form.
            System.Environment.Exit(0);
        }

        /// <summary>
        /// The address, Ping and WebClient are created on the UI thread and captured by the worker
        /// thread's lambda. With the DHCP switch on, the address fields are ignored.
        /// </summary>
        private void button_save_ip_Click(object sender, EventArgs e) {
            string controllerIP = ipInputFieldSettings.Text;
            Ping myPing = new Ping();
            WebClient webClient = new WebClient();
            if (this.switch_dhcp.Checked) {
                Thread dhcpconfig = new Thread(() => {


                    PingReply reply = pingController(myPing, controllerIP);
                    if (reply?.Status == IPStatus.Success) {
                        try {
                            string result = webClient.DownloadString("http://" + controllerIP + "/control=network/dhcpEnable");
                            // Success is only an exact match of the reply text. Any other reply
                            // gives the same no-connection message as a failed ping.
                            if (result.Equals("{\"status\":\"successfully dhcp\"}")) {
                                MessageBox.Show("DHCP Configuration angewendet", "Erfolg");
                                try {
                                    // An exception from the restart request is swallowed, so the
                                    // success message above stays the final result.
                                    webClient.DownloadString("http://" + controllerIP + "/control=device/restart");
                                }
                                catch { }
                            }
                            else {
                                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                            }

                        }
                        catch (Exception exception) {
                            MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                            Console.WriteLine(exception.ToString());
                        }
                    }
                    else {
                        MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                    }

                }
                                            );
                dhcpconfig.Start();
            }
            else {
                // Three dotted addresses split into 4 + 4 + 4 = 12 parts, which is the only total
                // accepted. The total is taken before any thread starts, so a failing count sends
                // no request at all.
                int addresslength = this.input_ip.Text.Split('.').Length + this.input_gw.Text.Split('.').Length + this.input_sn.Text.Split('.').Length;
                string[] ipAddress = this.input_ip.Text.Split('.');
                string[] gatewayAddress = this.input_gw.Text.Split('.');
                string[] subnetAddress = this.input_sn.Text.Split('.');
                if (addresslength == 12) {
                    Thread staticconfig = new Thread(() => {
                        PingReply reply = pingController(myPing, controllerIP);
                        if (reply?.Status == IPStatus.Success) {
                            try {
                                long ipAddressLong = (long)Convert.ToInt32(ipAddress[0]) << 24 |
                                (long)Convert.ToInt32(ipAddress[1]) << 16 |
                                (long)Convert.ToInt32(ipAddress[2]) << 8 |
                                Convert.ToInt32(ipAddress[3]);

                                long gatewayLong = (long)Convert.ToInt32(gatewayAddress[0]) << 24 |
                                (long)Convert.ToInt32(gatewayAddress[1]) << 16 |
                                (long)Convert.ToInt32(gatewayAddress[2]) << 8 |
                                Convert.ToInt32(gatewayAddress[3]);

                                long subnetLong = (long)Convert.ToInt32(subnetAddress[0]) << 24 |
                                 (long)Convert.ToInt32(subnetAddress[1]) << 16 |
                                 (long)Convert.ToInt32(subnetAddress[2]) << 8 |
                                 Convert.ToInt32(subnetAddress[3]);

                                // The requests run in order: address, gateway, subnet, then save.
                                // If one throws, the later ones are not sent.
                                string ipresult = webClient.DownloadString("http://" + controllerIP + "/control=network/ip/" + ipAddressLong.ToString());
                                string gatewayresult = webClient.DownloadString("http://" + controllerIP + "/control=network/gw/" + gatewayLong.ToString());
                                string subnetresult = webClient.DownloadString("http://" + controllerIP + "/control=network/sn/" + subnetLong.ToString());
                                string saveresult = webClient.DownloadString("http://" + controllerIP + "/control=network/save");

                                // The restart is sent only if all four replies match their
                                // expected text exactly.
                                if (ipresult.Equals("{\"status\":\"success ip\"}") && gatewayresult.Equals("{\"status\":\"success gateway\"}") && subnetresult.Equals("{\"status\":\"success subnet\"}") && saveresult.Equals("{\"status\":\"successfully saved\"}")) {
                                    MessageBox.Show("IP Configuration angewendet. Der Controller startet neu!", "Erfolg");
                                    try {
                                        webClient.DownloadString("http://" + controllerIP + "/control=device/restart");
                                    }
                                    catch { }
                                }
                                else {
                                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                                }
                            }
                            catch (Exception exception) {
                                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                                Console.WriteLine(exception.ToString());
                            }
                        }
                        else {
                            MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                        }

                    }
                                                );
                    staticconfig.Start();
                }
                else {

                    // Reached when the part count is wrong. No ping or request has been made at
                    // this point.
                    MessageBox.Show("Fehlerhafte IP-Adresse eingegeben.", "Fehler");
                }
            }
        }

        private void button_playsound_Click(object sender, EventArgs e) {
            string controllerIP = ipInputFieldSettings.Text;
            // The slider value is scaled by 2.55 and rounded by Convert.ToInt32. For example, 20
            // gives 51.0, which is sent as 51.
            int loudness = Convert.ToInt32(Convert.ToDouble(this.slider_loudness.Value) * 2.55);
            int soundId = Convert.ToInt32(this.numeric_soundid.Value);
            // Unlike in button_save_ip_Click, the Ping and WebClient are created inside the
            // thread. The volume and sound id are captured as already converted values.
            Thread playsound = new Thread(() => {
                Ping myPing = new Ping();
                WebClient webClient = new WebClient();
                PingReply reply = pingController(myPing, controllerIP);
                if (reply?.Status == IPStatus.Success) {
                    try {
                        webClient.DownloadString("http://" + controllerIP + "/control=sound/volume/" + loudness.ToString());
                        Thread.Sleep(200);
                        string result = webClient.DownloadString("http://" + controllerIP + "/control=sound/play/" + soundId.ToString());
                        // The expected reply embeds the requested sound id. Errorcode 0 means
                        // playing and 1 means not found, and any other text counts as no
                        // connection.
                        if (result.Equals("{\"soundId\":" + soundId.ToString() + ",\"errorcode\":0}")) {
                            MessageBox.Show("Sound wird abgespielt", "Erfolg");
                        }

                        else if (result.Equals("{\"soundId\":" + soundId.ToString() + ",\"errorcode\":1}")) {
                            MessageBox.Show("Sound nicht gefunden", "Fehler");
                        }
                        else {
                            MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                        }
                    }
                    catch (Exception exception) {
                        MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                        Console.WriteLine(exception.ToString());
                    }
                }
                else {
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                }

            });
            playsound.Start();
        }

        private void button_lorasync_Click(object sender, EventArgs e) {
            // All field values are read here on the UI thread so that the worker thread only uses
            // captured copies.
            string textDev = this.input_devaddr.Text;
            string textNSKey = this.input_nskey.Text;
            string textASKey = this.input_askey.Text;
            int valueFrequenz = Convert.ToInt32(this.numeric_frequenz.Value);
            int valueFramecount = Convert.ToInt32(this.numeric_framecount.Value);
            string controllerIP = ipInputFieldSettings.Text;

            Thread applyloraparameter = new Thread(() => {
                Ping myPing = new Ping();
                WebClient webClient = new WebClient();
                PingReply reply = pingController(myPing, controllerIP);
                if (reply?.Status == IPStatus.Success) {
                    try {
                        // The three keys are sent only when all three fields are non-empty.
                        // Frequency and frame count are sent after any successful ping.
                        if (!(string.IsNullOrEmpty(textDev) || string.IsNullOrEmpty(textNSKey) || string.IsNullOrEmpty(textASKey))) {
                           
                            // Each key goes through generateData, which can throw on malformed
                            // input. The catch then reports no connection.
                            webClient.DownloadString("http://" + controllerIP + "/control=lora/auth/dev/" + generateData(textDev));
                            Thread.Sleep(200);
                            webClient.DownloadString("http://" + controllerIP + "/control=lora/auth/nsk/" + generateData(textNSKey));
                            Thread.Sleep(200);
                            webClient.DownloadString("http://" + controllerIP + "/control=lora/auth/ask/" + generateData(textASKey));
                            Thread.Sleep(200);
                           
                        }
                        webClient.DownloadString("http://" + controllerIP + "/control=lora/freq/" + valueFrequenz.ToString());
                        Thread.Sleep(200);
                        webClient.DownloadString("http://" + controllerIP + "/control=lora/framecount/" + valueFramecount.ToString());
                        Thread.Sleep(200);
                        // The success message depends only on no request throwing. The reply texts
                        // are never checked.
                        MessageBox.Show("Configuration erfolgreich abgespeichert!");
                    }
                    catch (Exception exception) {
                        MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                        Console.WriteLine(exception.ToString());
                    }
                }
                else {
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                }

            });
            applyloraparameter.Start();
        }


        /// <summary>
        /// Removes spaces, splits on commas, parses each part as hexadecimal and joins the results
        /// as decimal numbers separated by commas. For example, "0A, FF,1" gives "10,255,1".
        /// </summary>
        private string generateData(string hexValues) {
            string removedSpaceStrings = hexValues.Replace(" ", "");
            string[] hexWithKommas = removedSpaceStrings.Split(',');
            string stringValues = "";
            int counter = 0;
            foreach (string values in hexWithKommas) {
                // The counter puts a comma before every value except the first, so a single part
                // yields just one number.
                if (counter == 0) {
                    // An empty or non-hex part, such as one left by a trailing comma, makes
                    // Convert.ToInt32 throw. That exception propagates to the caller.
                    stringValues += Convert.ToInt32(values, 16).ToString();
                }
                else {
                    stringValues = stringValues + ',' + Convert.ToInt32(values, 16).ToString();
                }
                counter++;
            }
            return stringValues;
        }

        /// <summary>
        /// Pings the controller for up to 250 ms. An empty address or a name that does not resolve
        /// makes the ping throw; that gives null, which the callers take as no answer.
        /// </summary>
        private static PingReply pingController(Ping ping, string controllerIP) {
            try {
                return ping.Send(controllerIP, 250);
            }
            catch (Exception exception) {
                Console.WriteLine(exception.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unlike the other commands, this one runs the ping and the request on the UI thread, so
        /// the form waits for them.
        /// </summary>
        private void button_finddevice_Click(object sender, EventArgs e) {
            string controllerIP = ipInputFieldSettings.Text;
            Ping myPing = new Ping();
            WebClient webClient = new WebClient();
            PingReply reply = pingController(myPing, controllerIP);
            if (reply?.Status == IPStatus.Success) {
                try {
                    string result = webClient.DownloadString("http://" + controllerIP + "/control=device/ledBlink");
                    // Any reply containing "true" is reported as entering find mode, and any other
                    // reply as leaving it.
                    if (result.Contains("true"))
                        MessageBox.Show("Das Gerät ist nun im Finden-Modus!", "Erfolg");
                    else
                    MessageBox.Show("Das Gerät hat den Finden-Modus verlassen.", "Erfolg");

                }
                catch (Exception exception) {
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                    Console.WriteLine(exception.ToString());
                }
            }
            else {
                MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
            }
        }

       
    }
}
