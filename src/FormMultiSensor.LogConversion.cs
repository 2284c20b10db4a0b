/*
 * Turns a log file holding one JSON object per line into a semicolon-separated CSV file. The
 * button handler asks for a source file and then a target file, writes a header, and converts each
 * log line into one row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ControllerSoftware {
	public partial class FormMultiSensor : Form {
		/// <summary>
		/// If either dialog is cancelled, nothing is read or written.
		/// </summary>
		private void button_fileconvert_Click(object sender, EventArgs e) {
			OpenFileDialog openfiledialogFile = new OpenFileDialog();
			if (openfiledialogFile.ShowDialog() == DialogResult.OK) {
				SaveFileDialog savefiledialogFile = new SaveFileDialog();
				savefiledialogFile.Filter = "CSV file (*.csv)|*.csv";
				if (savefiledialogFile.ShowDialog() == DialogResult.OK) {
					using (StreamReader streamreader = new StreamReader(openfiledialogFile.FileName))
					using (StreamWriter sw = new StreamWriter(savefiledialogFile.FileName)) {
						// The header order must match the field order of the row built below.
						sw.WriteLine("red;green;blue;cData;full;infrared;visible;lightValue;microphone;switch1;switch2;pirSensor;usbState;pt10001;pt10002;co2;tvoc;pcbTemperature;humidity;pressure;altitude;gasResistance;date;time");
						while (streamreader.Peek() >= 0) {
							// Each line is parsed on its own as a single JSON object.
							dynamic jsonObject = JsonConvert.DeserializeObject(streamreader.ReadLine());
							sw.WriteLine(
								jsonObject.red + ";" +
								jsonObject.green + ";" +
								jsonObject.blue + ";" +
								jsonObject.cData + ";" +
								jsonObject.full + ";" +
								jsonObject.infrared + ";" +
								jsonObject.visible + ";" +
								Convert.ToDouble(jsonObject.lightValue) / 100 + ";" +
								jsonObject.microphone + ";" +
								jsonObject.switch1 + ";" +
								jsonObject.switch2 + ";" +
								jsonObject.pirSensor + ";" +
								jsonObject.usbState + ";" +
								Convert.ToDouble(jsonObject.pt10001) / 100 + ";" +
								Convert.ToDouble(jsonObject.pt10002) / 100 + ";" +
								jsonObject.co2 + ";" +
								jsonObject.tvoc + ";" +
								Convert.ToDouble(jsonObject.pcbTemperature) / 100 + ";" +
								Convert.ToDouble(jsonObject.humidity) / 100 + ";" +
								Convert.ToDouble(jsonObject.pressure) / 100 + ";" +
								Convert.ToDouble(jsonObject.altitude) / 100 + ";" +
								Convert.ToDouble(jsonObject.gasResistance) / 100 + ";" +
								jsonObject.clockDay + "-" + jsonObject.clockMonth + "-" + jsonObject.clockYear + ";" + jsonObject.clockHour + ":" + jsonObject.clockMinute + ":" + jsonObject.clockSecond
							);
						}
					}
				}
			}
		}
	}
}
