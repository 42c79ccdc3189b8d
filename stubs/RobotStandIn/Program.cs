// Stand-in for the robot, a device that is not here. It is not the robot's software: it answers exactly
// what shared/PROTOCOL.md describes, on the address it is given (127.0.0.1 by default), so that the
// program's own code runs for real. It keeps its data in the folder given by --data:
//   contents.xml     the catalogue (GET_CONTENTS), shipped in stubs/robot/
//   specialdays.xml  the special days (GET_SPECIALDAY), shipped in stubs/robot/, may be absent
//   scenario.xml     the days the program saved; a day never saved is filled from the catalogue
//   shortrec.txt     the short recreation list the program saved
// Options: --ip A  --host H  --name N  --serial S  --data DIR  --platform a.b.c  --academic  --no-shortrec
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace RobotStandIn
{
    static class Program
    {
        const int LauncherPort = 50070;
        const int AppPort = 50072;

        // Slot kinds, as the program's chooser offers them
        static readonly string[][] SlotKinds =
        {
            new[] { "ダンス", "体操" },
            new[] { "クイズ", "落語" },
            new[] { "ゲーム", "ダンス", "体操" },
        };

        static readonly Dictionary<string, string> Options = new Dictionary<string, string>
        {
            { "--ip", "127.0.0.1" }, { "--host", "palro-standin" }, { "--name", "PALRO" }, { "--serial", "STANDIN0001" },
            { "--data", "." }, { "--platform", "4.0.0" },
        };
        static bool academic;
        static bool shortRec = true;
        static int launched;
        static readonly object fileLock = new object();

        static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--academic") academic = true;
                else if (args[i] == "--no-shortrec") shortRec = false;
                else if (Options.ContainsKey(args[i]) && i + 1 < args.Length) Options[args[i]] = args[++i];
                else { Console.Error.WriteLine("unknown option " + args[i]); Environment.Exit(2); }
            }
            IPAddress address = IPAddress.Parse(Options["--ip"]);
            UdpClient udp = new UdpClient(new IPEndPoint(address, LauncherPort));
            Console.WriteLine("robot stand-in {0} {1} {2} on {3}, data in {4}", Options["--host"], Options["--name"],
                Options["--serial"], address, Path.GetFullPath(Options["--data"]));
            while (true)
            {
                IPEndPoint from = null;
                string request = Encoding.UTF8.GetString(udp.Receive(ref from));
                Console.WriteLine("UDP {0}: {1}", from, request);
                string[] words = request.Split(' ');
                string answer;
                if (request == "REQ HOSTNAME")
                    answer = string.Join(" ", "ACK HOSTNAME", Options["--host"], Options["--name"], Options["--serial"]);
                else if (words.Length >= 3 && words[0] == "REQ" && words[1] == "LAUNCH")
                    answer = words[2] == "SCENARIO_EDITOR" ? "ACK LAUNCH SCENARIO_EDITOR " + Options["--platform"] : "NAK LAUNCH " + words[2];
                else
                    continue;
                byte[] data = Encoding.UTF8.GetBytes(answer);
                udp.Send(data, data.Length, from);
                // The app starts a moment after the launcher answers, and only once
                if (answer.StartsWith("ACK LAUNCH") && Interlocked.Exchange(ref launched, 1) == 0)
                    new Thread(() => RunApp(address)) { IsBackground = true }.Start();
            }
        }

        static void RunApp(IPAddress address)
        {
            Thread.Sleep(500);
            TcpListener listener = new TcpListener(address, AppPort);
            listener.Start();
            Console.WriteLine("app listening on TCP {0}", AppPort);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // One request per connection; KEEPALIVE repeats on one connection; scenario XML runs until the PC closes
        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte[] buffer = new byte[65536];
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n == 0) return;
                    string request = Encoding.UTF8.GetString(buffer, 0, n);
                    if (request.StartsWith("<"))
                    {
                        MemoryStream all = new MemoryStream();
                        do all.Write(buffer, 0, n); while ((n = stream.Read(buffer, 0, buffer.Length)) > 0);
                        SaveScenario(Encoding.UTF8.GetString(all.ToArray()));
                        return;
                    }
                    if (request.StartsWith("KEEPALIVE"))
                    {
                        Console.WriteLine("TCP KEEPALIVE (connection kept)");
                        do Write(stream, "ACK KEEPALIVE"); while (stream.Read(buffer, 0, buffer.Length) > 0);
                        Console.WriteLine("TCP KEEPALIVE connection closed");
                        return;
                    }
                    Console.WriteLine("TCP {0}", request);
                    Write(stream, Answer(request));
                }
                catch (IOException e)
                {
                    Console.WriteLine("TCP connection lost: {0}", e.Message);
                }
            }
        }

        static void Write(NetworkStream stream, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }

        static string DataFile(string name)
        {
            return Path.Combine(Options["--data"], name);
        }

        static string Answer(string request)
        {
            lock (fileLock)
            {
                switch (request.Split(',')[0])
                {
                    case "GET_MODEL":
                        return academic ? "ACADEMIC" : "STANDARD";
                    case "GET_CONTENTS":
                        return File.ReadAllText(DataFile("contents.xml"));
                    case "GET_SCENARIO":
                        return BuildScenario().ToString(SaveOptions.DisableFormatting);
                    case "GET_SPECIALDAY":
                        return File.Exists(DataFile("specialdays.xml")) ? File.ReadAllText(DataFile("specialdays.xml")) : "";
                    case "GET_SHORTREC_LIST":
                        if (!shortRec) return "";
                        if (File.Exists(DataFile("shortrec.txt"))) return File.ReadAllText(DataFile("shortrec.txt"));
                        // Never set: the first three catalogue titles
                        return "0," + string.Join(",", Catalogue().Take(3).Select(item => (string)item.Element("title")));
                    case "SET_SHORTREC_LIST":
                        File.WriteAllText(DataFile("shortrec.txt"), request.Substring("SET_SHORTREC_LIST,".Length));
                        Console.WriteLine("short recreation list kept");
                        return "OK";
                    default:
                        Console.WriteLine("unknown request, answered nothing");
                        return "";
                }
            }
        }

        static List<XElement> Catalogue()
        {
            return XDocument.Load(DataFile("contents.xml")).Descendants("item").ToList();
        }

        static Dictionary<string, XElement> SavedDays()
        {
            if (!File.Exists(DataFile("scenario.xml"))) return new Dictionary<string, XElement>();
            return XDocument.Load(DataFile("scenario.xml")).Descendants("recreations").ToDictionary(day => (string)day.Attribute("date"));
        }

        // 42 days from the Monday one week before this week: a saved day as saved, any other day from the
        // catalogue, each slot taking in turn the items of its kinds by the day's number
        static XElement BuildScenario()
        {
            List<XElement> catalogue = Catalogue();
            Dictionary<string, XElement> saved = SavedDays();
            DateTime today = DateTime.Today;
            DateTime first = today.AddDays(-(((int)today.DayOfWeek + 6) % 7) - 7);
            XElement scenario = new XElement("scenario");
            for (int d = 0; d < 42; d++)
            {
                DateTime day = first.AddDays(d);
                string date = day.ToString("yyyyMMdd");
                if (saved.ContainsKey(date))
                {
                    scenario.Add(saved[date]);
                    continue;
                }
                XElement recreations = new XElement("recreations", new XAttribute("date", date));
                int dayNumber = (int)(day - new DateTime(2000, 1, 3)).TotalDays;
                for (int slot = 0; slot < 3; slot++)
                {
                    List<XElement> items = catalogue.Where(item => SlotKinds[slot].Contains((string)item.Element("appkind"))).ToList();
                    XElement item = items[dayNumber % items.Count];
                    recreations.Add(new XElement("recreation", new XAttribute("name", "recreation_contents" + (slot + 1)),
                        new XElement("appkind", (string)item.Element("appkind")),
                        new XElement("title", (string)item.Element("title")),
                        new XElement("titlespk", (string)item.Element("titlespk")),
                        new XElement("parameter", (string)item.Element("habitter"))));
                }
                scenario.Add(recreations);
            }
            return scenario;
        }

        static void SaveScenario(string xml)
        {
            lock (fileLock)
            {
                Dictionary<string, XElement> saved = SavedDays();
                int count = 0;
                foreach (XElement day in XDocument.Parse(xml).Descendants("recreations"))
                {
                    saved[(string)day.Attribute("date")] = day;
                    count++;
                }
                new XElement("scenario", saved.Values.OrderBy(day => (string)day.Attribute("date"))).Save(DataFile("scenario.xml"));
                Console.WriteLine("TCP scenario XML: {0} days kept", count);
            }
        }
    }
}
