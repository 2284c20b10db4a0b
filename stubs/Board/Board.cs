// Stand-in for the multisensor controller board, a device that is not here. It answers the
// board's HTTP API on port 80 of the loopback address given on its command line, prints each
// request it gets and keeps the board's settings in memory, so that what the program sets changes
// what it reports afterwards. The sensor readings come in turn from a file of one JSON record a line.
//   mono Board.exe 127.0.0.2 readings.jsonl
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Board
{
  class Board
  {
    private readonly string[] readings;
    private int nextReading;
    // The board's clock runs on from the time and date it was last set to; unset, it starts at
    // midnight on 1 January 2000.
    private DateTime clockSetTo = new DateTime(2000, 1, 1);
    private DateTime clockSetAt = DateTime.Now;
    private string pin = "1234";
    private bool findMode;

    Board(string[] readings)
    {
      this.readings = readings;
    }

    static void Main(string[] args)
    {
      if (args.Length != 2)
      {
        Console.Error.WriteLine("usage: mono Board.exe ADDRESS READINGS_FILE");
        Environment.Exit(2);
      }
      Board board = new Board(File.ReadAllLines(args[1]).Where(line => line.Trim().Length > 0).ToArray());
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add("http://" + args[0] + ":80/");
      listener.Start();
      Console.WriteLine("board listening on " + args[0]);
      while (true)
      {
        HttpListenerContext context = listener.GetContext();
        string path = context.Request.RawUrl;
        Console.WriteLine(path);
        string answer = board.Answer(path.Split('/').Skip(1).ToArray());
        context.Response.StatusCode = answer == null ? 404 : 200;
        byte[] body = Encoding.UTF8.GetBytes(answer ?? "not found");
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
      }
    }

    private DateTime Clock()
    {
      return clockSetTo + (DateTime.Now - clockSetAt);
    }

    private void SetClock(DateTime time)
    {
      clockSetTo = time;
      clockSetAt = DateTime.Now;
    }

    /// <summary>The board's answer to the request path's parts, or null where it has none.</summary>
    private string Answer(string[] parts)
    {
      string action = parts.Length > 1 ? parts[1] : "";
      long number = 0;
      if (parts.Length > 2)
        long.TryParse(parts[parts.Length - 1], out number);
      // The board keeps network addresses as 32-bit numbers and refuses a larger one.
      if (parts[0] == "control=network" && number > uint.MaxValue)
        return "{\"status\":\"error\"}";
      switch (parts[0] + "/" + action)
      {
        case "data=sensor/all":
          JObject reading = JObject.Parse(readings[nextReading++ % readings.Length]);
          DateTime clock = Clock();
          reading["clockHour"] = clock.Hour;
          reading["clockMinute"] = clock.Minute;
          reading["clockSecond"] = clock.Second;
          reading["clockDay"] = clock.Day;
          reading["clockMonth"] = clock.Month;
          reading["clockYear"] = clock.Year % 100;
          return reading.ToString(Formatting.None);
        case "data=device/identification":
          return new JObject(new JProperty("deviceName", "multisensor"), new JProperty("deviceId", 7),
            new JProperty("deviceVersion", "1.4.2"), new JProperty("pin", pin),
            new JProperty("loraModule", "true"), new JProperty("loudSpeaker", "true")).ToString(Formatting.None);
        case "control=network/dhcpEnable": return "{\"status\":\"successfully dhcp\"}";
        case "control=network/ip": return "{\"status\":\"success ip\"}";
        case "control=network/gw": return "{\"status\":\"success gateway\"}";
        case "control=network/sn": return "{\"status\":\"success subnet\"}";
        case "control=network/save": return "{\"status\":\"successfully saved\"}";
        case "control=sound/play":
          return "{\"soundId\":" + number + ",\"errorcode\":" + (number >= 1 && number <= 10 ? 0 : 1) + "}";
        case "control=sound/volume":
        case "control=sound/stop":
        case "control=lora/auth":
        case "control=lora/freq":
        case "control=lora/framecount":
          return "{\"status\":\"success " + action + "\"}";
        case "control=device/restart":
          return "{\"status\":\"restarting\"}";
        case "control=device/ledBlink":
          findMode = !findMode;
          return "{\"ledBlink\":" + (findMode ? "true" : "false") + "}";
        case "control=device/pin":
          pin = string.Concat((number >> 24) & 0xFF, (number >> 16) & 0xFF, (number >> 8) & 0xFF, number & 0xFF);
          return "{\"status\":\"success pin set\"}";
        case "control=device/time":
          DateTime now = Clock();
          SetClock(new DateTime(now.Year, now.Month, now.Day, (int)(number >> 16) & 0xFF, (int)(number >> 8) & 0xFF, (int)number & 0xFF));
          return "{\"status\":\"success time\"}";
        case "control=device/date":
          DateTime then = Clock();
          SetClock(new DateTime((int)((number >> 8) & 0xFF) + 1900, (int)((number >> 16) & 0xFF) + 1, (int)(number >> 24) & 0xFF, then.Hour, then.Minute, then.Second));
          return "{\"status\":\"success date\"}";
        case "control=device/rtc":
          return "{\"status\":\"success rtc\"}";
      }
      return null;
    }
  }
}
