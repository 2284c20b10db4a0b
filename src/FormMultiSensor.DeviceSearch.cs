/*
 * Scans a user-entered IPv4 range for multisensor controllers and sends restart and stop-sound
 * requests to one controller over HTTP. The scan handler checks the range text, then starts a
 * background thread that pings each address, fetches a JSON identification from each one that
 * answers, and adds the matches to the address list. The start button's caption is the state
 * shared between the handler and that thread: "  Läuft..." marks a running scan, and the thread
 * sets it back to "  Starten" when the loop ends. Each step that touches a control from a worker
 * thread goes through Invoke. A modal text prompt, a digit check and the form's dispose override
 * complete the class.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ControllerSoftware
{
    public partial class FormMultiSensor : Form
    {


        /// <summary>
        /// Takes input of the form "a.b.c.start-end", where the first three octets stay fixed and
        /// only the last octet varies from start to end, both inclusive.
        /// </summary>
        private void devicesearch_start_Click(object sender, EventArgs e)
        {
            string iprange = devicesearch_addressinput.Text;

            // The button caption is the only guard against a second scan running at once.
            if (devicesearch_start.Text != "  Läuft...")
            {
                //Check ip/ range (beispiel: 192.168.0.1-75)
                if (!string.IsNullOrEmpty(iprange))
                {
     
                    if (iprange.Split('-').Length == 2)
                    {
                        var split = iprange.Split('-');
                        // Four dot-separated parts are required before the hyphen.
                        if (split[0].Split('.').Length == 4)
                        {
                            try
                            {
                                string[] ipParts = split[0].Split('.');
                                // A non-numeric octet or end value throws here, as does one of the
                                // first three octets past 255 or not plain digits, and the outer
                                // catch reports that as bad input.
                                byte.Parse(ipParts[0], NumberStyles.None); byte.Parse(ipParts[1], NumberStyles.None); byte.Parse(ipParts[2], NumberStyles.None);
                                // The end value is parsed too, so a non-numeric end also lands in
                                // the catch below.
                                Int32 ipInputStart = Convert.ToInt32(ipParts[3]);
                                Int32 ipInputEnd = Convert.ToInt32(split[1]);
                                // Rejects a start equal to the end as well as a reversed range.
                                // This also keeps the per-device divisor in the scan loop above
                                // zero.
                                if (ipInputEnd > ipInputStart) {
                                    devicesearch_start.Text = "  Läuft...";
                                    addressList.Items.Clear();
                                    // The range is only checked against 255 at its end value.
                                    if (!(ipInputEnd>255))
                                    { 
                                        // The scan runs off the UI thread because each address can
                                        // block for up to the ping timeout plus an HTTP request.
                                        Thread devicesearch = new Thread(() =>
                                        {

                                            for (int i = ipInputStart; i <= ipInputEnd; i++)
                                            {
                                                double valuePerDevice = 100.0 / (ipInputEnd - ipInputStart); //Ein device ensprich einem bestimmten Prozentwert
                                                Int32 currentPercentage = Convert.ToInt32(valuePerDevice * (i - ipInputStart));
                                                string ip = ipParts[0] + "." + ipParts[1] + "." + ipParts[2] + "." + i;

                                                Ping ping = new Ping();
                                                WebClient webClient = new WebClient();
                                                // Addresses that don't answer within 400 ms are
                                                // skipped without any HTTP request.
                                                PingReply reply = ping.Send(ip, 400); //ping
                                                if (reply.Status == IPStatus.Success)
                                                {
                                                    try
                                                    {
                                                        // Any failure is swallowed by the empty catch below,
                                                        // and the scan moves on to the next address. Such
                                                        // failures include a refused request, a body that
                                                        // isn't JSON, or a missing deviceName that leaves a
                                                        // null for Equals.
                                                        string result = webClient.DownloadString("http://" + ip + "/data=device/identification"); //download json
                                                        dynamic identification = JsonConvert.DeserializeObject(result); //convert json
                                                        string deviceName = identification.deviceName;

                                                        // Only devices that report exactly "multisensor",
                                                        // case-sensitive, are listed.
                                                        if (deviceName.Equals("multisensor"))
                                                        { //Schau ob gescanntes Gerät ein Controller ist

                                                            // The item text joins the name and the reported
                                                            // deviceId. Columns follow for the IP, the name with
                                                            // its first letter upper-cased (e.g. "Multisensor"),
                                                            // and the firmware version.
                                                            ListViewItem item = new ListViewItem("ellazo-" + deviceName + "-" + identification.deviceId); //erstelle und fülle neues ListViewItem liste
                                                            item.SubItems.Add(ip);
                                                            item.SubItems.Add("Computer Ellazo " + char.ToUpper(deviceName[0]).ToString() + deviceName.Substring(1)); //Device name
                                                            item.SubItems.Add("Firmware-Version: " + identification.deviceVersion); //Controller version
                                                            // On this thread InvokeRequired is true, so the add
                                                            // is marshalled to the UI thread. Invoke waits until
                                                            // it has run.
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(() => {
                                                                    addressList.Items.Add(item);
                                                                }));
                                                            }
                                                            else
                                                            {
                                                                addressList.Items.Add(item);
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // Progress is updated for every address, whether or
                                                // not it answered.
                                                if (this.InvokeRequired)
                                                {
                                                    this.Invoke(new MethodInvoker(delegate ()
                                                    {
                                                        devicesearch_progressbar.Value = currentPercentage;
                                                        devicesearch_progressbar.Text = currentPercentage.ToString() + "%";
                                                    }));
                                                }
                                                else
                                                {
                                                    devicesearch_progressbar.Value = currentPercentage;
                                                    devicesearch_progressbar.Text = currentPercentage.ToString() + "%";
                                                }
                                            }
                                            // Restoring the caption marks the scan as finished and
                                            // allows a new one.
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(() => {
                                                    devicesearch_start.Text = "  Starten";
                                                }));
                                            }
                                            else
                                            {
                                                devicesearch_start.Text = "  Starten";
                                            }
                                        });
                                        // As a background thread the scan doesn't keep the process
                                        // alive after the form closes.
                                        devicesearch.IsBackground = true;
                                        devicesearch.Start();
                                    }
                                    else
                                    {
                                        // No scan runs, so the caption is restored at once.
                                        devicesearch_start.Text = "  Starten";
                                        MessageBox.Show("Der Scannbereich ist zu groß! Das Maximum liegt bei 255.", "Fehler"); 
                                    }
                                }
                                else
                                {
                                    // Also shown when start equals end.
                                    MessageBox.Show("Der Adressbereich ist falsch. (Bereich " + ipInputEnd + " ist kleiner als " + ipInputStart + ")", "Fehler"); 

                                }
                            }
                            catch
                            {
                                MessageBox.Show("Fehlerhafte eingabe. Beispiel: 192.168.0.1-255", "Fehler");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Fehlerhafte eingabe. Beispiel: 192.168.0.1-255", "Fehler");
                        }

                    }
                    else
                    {
                        MessageBox.Show("Fehlerhafte eingabe. Beispiel: 192.168.0.1-255", "Fehler");
                    }
                } else
                {
                    MessageBox.Show("Bitte geben sie einen IP Scanbereich ein.", "Fehler");
                }
            } else
            {
                MessageBox.Show("Scann läuft bereits...", "Warnung");
            }
        }

        /// <summary>
        /// The message box blocks until it is dismissed, and only then is the restart request sent.
        /// Any error, including an empty or invalid address, is swallowed with no message.
        /// </summary>
        private void button_restart_Click(object sender, EventArgs e)
        {// restart Controller
            try
            {
                string ipInput = ipInputFieldSettings.Text;
                WebClient webClient = new WebClient();
                MessageBox.Show("Versuche Controller neuzustarten...", "Erfolg");
                webClient.DownloadString("http://" + ipInput + "/control=device/restart");
            }
            catch { }
        }

        private void ipInputFieldSettings_TextChanged(object sender, EventArgs e)
        {
            // Every edit of the controller address calls the logout handler with null sender and
            // args, so that handler must not rely on them.
            button_logout_Click(null, null);
        }

        private void button_stopsound_Click(object sender, EventArgs e)
        { // Stop sound
            // The address is read here on the UI thread, before the worker starts, because the
            // worker must not read the control.
            string controllerIP = ipInputFieldSettings.Text;
            // Not marked as background, so an ongoing request keeps the process running until it
            // finishes.
            Thread stopsound = new Thread(() =>
            {

                Ping ping = new Ping();
                WebClient webClient = new WebClient();
                PingReply reply = pingController(ping, controllerIP);
                // The null-conditional check treats a null reply from pingController the same as a
                // failed ping.
                if (reply?.Status == IPStatus.Success)
                {
                    try
                    {
                        webClient.DownloadString("http://" + controllerIP + "/control=sound/stop");
                        // The pause only delays the confirmation box, which is shown from this
                        // worker thread.
                        Thread.Sleep(200);
                        MessageBox.Show("Sound wurde gestoppt...", "Erfolg");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
                        Console.WriteLine(ex);
                    }
                }
                else
                    MessageBox.Show("Keine Verbindung zum Controller!", "Fehler");
            });
            stopsound.Start();
        }

        /// <summary>
        /// Shows a modal prompt prefilled with value. value receives the box text whether the user
        /// pressed OK or Abbrechen, so callers must check the returned DialogResult before using
        /// it.
        /// </summary>
        public DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.ControlBox = false;
            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Abbrechen";

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is recomputed after the controls are added, so that the auto-sized label's
            // Right is known. For example, a label ending at 200 gives max(300, 210) = 300. The
            // right-anchored text box and buttons then keep their distance to the right edge.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Abbrechen.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }
        /// <summary>
        /// Returns true for an empty string. char.IsDigit also accepts Unicode decimal digits
        /// beyond 0 to 9.
        /// </summary>
        private bool IsAllDigits(string s) //prüft ob ein String nur aus digits besteht
        {
            foreach (char c in s)
            {
                if (!char.IsDigit(c))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
