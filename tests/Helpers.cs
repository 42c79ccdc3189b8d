using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NordeMex;
using Xunit;

// The tests share the robot's fixed ports and one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NordeMex.Tests
{
    /// <summary>
    /// Plays the robot for a test: answers the search and launch on UDP 50070 as shared/PROTOCOL.md says,
    /// and each TCP request on 50072 from <see cref="Answers"/>, keeping every payload it receives.
    /// </summary>
    sealed class Robot : IDisposable
    {
        public readonly Dictionary<string, string> Answers = new Dictionary<string, string>();
        public string LaunchAnswer = "ACK LAUNCH SCENARIO_EDITOR 4.1.0";
        readonly List<string> requests = new List<string>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Form1.targetportApp);
        readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Form1.targetport));

        public Robot(string scenarioXml = null)
        {
            Answers["GET_MODEL"] = "STANDARD";
            Answers["GET_CONTENTS"] = Data.Contents;
            Answers["GET_SCENARIO"] = scenarioXml ?? Data.Scenario();
            Answers["GET_SPECIALDAY"] = "";
            Answers["GET_SHORTREC_LIST"] = "2,炭坑節,寿限無,しりとり";
            Answers["SET_SHORTREC_LIST"] = "OK";
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(UdpLoop) { IsBackground = true }.Start();
        }

        /// <summary>The payloads received so far, in order, KEEPALIVE left out.</summary>
        public string[] Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        void UdpLoop()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    string request = Encoding.UTF8.GetString(udp.Receive(ref from));
                    string answer = request == "REQ HOSTNAME" ? "ACK HOSTNAME testhost TestPalro SN-TEST-1" : LaunchAnswer;
                    if (answer == null) continue;
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    udp.Send(data, data.Length, from);
                }
            }
            catch (Exception) { }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    var all = new MemoryStream();
                    byte[] buffer = new byte[65536];
                    int n = stream.Read(buffer, 0, buffer.Length);
                    string request = Encoding.UTF8.GetString(buffer, 0, n);
                    if (request.StartsWith("KEEPALIVE"))
                    {
                        for (; n > 0; n = stream.Read(buffer, 0, buffer.Length))
                            stream.Write(Encoding.UTF8.GetBytes("ACK KEEPALIVE"), 0, 13);
                        return;
                    }
                    if (n > 0 && Answers.TryGetValue(request.Split(',')[0], out string answer))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(answer);
                        stream.Write(data, 0, data.Length);
                    }
                    else
                    {
                        // the scenario XML runs until the PC closes
                        for (; n > 0; n = stream.Read(buffer, 0, buffer.Length)) all.Write(buffer, 0, n);
                        request = Encoding.UTF8.GetString(all.ToArray());
                    }
                    if (request.Length > 0) lock (requests) requests.Add(request);
                }
                catch (Exception) { }
            }
        }

        public void Dispose()
        {
            listener.Stop();
            udp.Close();
            lock (clients) clients.ForEach(client => client.Close());
        }
    }

    /// <summary>The catalogue and the 42 days that the tests' robot serves.</summary>
    static class Data
    {
        public const string Contents = "<contents>" +
            "<item><title>炭坑節</title><titlespk>たんこうぶし</titlespk><habitter>dance_1</habitter><appkind>ダンス</appkind><comment>踊る</comment><detail>d</detail><duration>12</duration><consumedpower>4</consumedpower><genre>民謡</genre><theme>夏</theme></item>" +
            "<item><title>ラジオ体操</title><titlespk>らじおたいそう</titlespk><habitter>exercise_1</habitter><appkind>体操</appkind><comment>ほぐす</comment><detail>d</detail><duration>6</duration><consumedpower>2</consumedpower><genre>体操</genre><theme>健康</theme></item>" +
            "<item><title>ことわざクイズ</title><titlespk>ことわざくいず</titlespk><habitter>quiz_1</habitter><appkind>クイズ</appkind><comment>当てる</comment><detail>d</detail><duration>15</duration><consumedpower>5</consumedpower><genre>クイズ</genre><theme>ことば</theme></item>" +
            "<item><title>寿限無</title><titlespk>じゅげむ</titlespk><habitter>rakugo_1</habitter><appkind>落語</appkind><comment>笑う</comment><detail>d</detail><duration>18</duration><consumedpower>4</consumedpower><genre>落語</genre><theme>笑い</theme></item>" +
            "<item><title>しりとり</title><titlespk>しりとり</titlespk><habitter>game_1</habitter><appkind>ゲーム</appkind><comment>つなぐ</comment><detail>d</detail><duration>10</duration><consumedpower>3</consumedpower><genre>ゲーム</genre><theme>ことば</theme></item>" +
            "<item><title>早口言葉</title><titlespk>はやくちことば</titlespk><habitter>game_2</habitter><appkind>ゲーム</appkind><comment>言う</comment><detail>d</detail><duration>8</duration><consumedpower>3</consumedpower><genre>ゲーム</genre><theme>口</theme></item>" +
            "</contents>";

        /// <summary>The Monday one week before this week: the first of the 42 days.</summary>
        public static readonly DateTime FirstMonday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) - 7);

        /// <summary>Slot 1 alternates day by day (炭坑節, ラジオ体操), slot 2 week by week (ことわざクイズ, 寿限無).</summary>
        public static string Title(int day, int slot)
        {
            return slot == 1 ? (day % 2 == 0 ? "炭坑節" : "ラジオ体操") : slot == 2 ? (day / 7 % 2 == 0 ? "ことわざクイズ" : "寿限無") : "しりとり";
        }

        static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>
        {
            { "炭坑節", "ダンス" }, { "ラジオ体操", "体操" }, { "ことわざクイズ", "クイズ" }, { "寿限無", "落語" }, { "しりとり", "ゲーム" },
        };

        public static string Scenario(int first = 0, int count = 42)
        {
            var xml = new StringBuilder("<scenario>");
            for (int day = first; day < first + count; day++)
            {
                xml.AppendFormat("<recreations date=\"{0:yyyyMMdd}\">", FirstMonday.AddDays(day));
                for (int slot = 1; slot <= 3; slot++)
                {
                    string title = Title(day, slot);
                    xml.AppendFormat("<recreation name=\"recreation_contents{0}\"><appkind>{1}</appkind><title>{2}</title><titlespk>s</titlespk><parameter>p</parameter></recreation>", slot, Kinds[title], title);
                }
                xml.Append("</recreations>");
            }
            return xml.Append("</scenario>").ToString();
        }
    }

    /// <summary>Private members of the forms, as their own handlers use them.</summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, All).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, All).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>A left click on a control: Click then MouseClick, as WinForms raises them.</summary>
        public static void Click(Control control)
        {
            var click = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Call(control, "OnClick", click);
            Call(control, "OnMouseClick", click);
        }

        public static void Click(object owner, string control)
        {
            Click(Get<Control>(owner, control));
        }
    }

    static class UI
    {
        static UI()
        {
            // An exception in a handler fails the test instead of opening the error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            // Every run and test here points the search and the version check at this machine.
            SetSetting("PalroSelector.Properties.Settings, PalroSelector", "SearchAddress", "127.0.0.1");
            SetSetting("NordeMex.Properties.Settings, NordeMex", "VersionCheckURL", "http://127.0.0.1:" + VersionPort + "/version.txt");
        }

        public const int VersionPort = 50079;

        static void SetSetting(string type, string name, string value)
        {
            var settings = (ApplicationSettingsBase)Type.GetType(type).GetProperty("Default").GetValue(null);
            settings[name] = value;
        }

        /// <summary>
        /// From a timer inside the modal loop that comes next: once a visible form of that class is open,
        /// runs act on it until act returns true. A form still open after 20 seconds is closed, so that a
        /// failing test ends instead of waiting on its dialog.
        /// </summary>
        public static System.Windows.Forms.Timer WhenShown(string formClass, Func<Form, bool> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            DateTime? seen = null;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formClass && f.Visible);
                if (form == null) return;
                timer.Stop();
                seen = seen ?? DateTime.Now;
                if (DateTime.Now - seen > TimeSpan.FromSeconds(20)) form.Close();
                else if (!act(form)) timer.Start();
            };
            timer.Start();
            return timer;
        }

        /// <summary>The message of the message box that was answered, if one was shown; disposing stops the watch.</summary>
        public sealed class Answer : IDisposable
        {
            public string Text;
            public System.Windows.Forms.Timer Watch;

            public void Dispose()
            {
                Watch.Dispose();
            }
        }

        /// <summary>Answers the next message box with the button of that text.</summary>
        public static Answer AnswerMessageBox(string button)
        {
            var answer = new Answer();
            answer.Watch = WhenShown("MessageBoxForm", box =>
            {
                answer.Text = Priv.Get<string>(box, "msgbox_text");
                All(box).OfType<Button>().First(b => b.Text == button).PerformClick();
                return true;
            });
            return answer;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>Pumps the message loop until the condition holds (or fails the test after a while).</summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>
        /// Starts Form1 as Program does, with the robot found and chosen in the selector: returns once the
        /// calendar is up and the keep-alive runs.
        /// </summary>
        public static Form1 Start()
        {
            Form1 form = Show();
            Until(() => Priv.Get<System.ComponentModel.BackgroundWorker>(form, "bgwKeepAlive").IsBusy);
            return form;
        }

        /// <summary>Shows a new Form1 as Program does and chooses the robot once the selector lists it.</summary>
        public static Form1 Show()
        {
            WhenShown("SelectorForm", selector =>
            {
                if (((ListView)selector.Controls["lvSelectTarget"]).Items.Count == 0) return false;
                ((Button)selector.Controls["btnOK"]).PerformClick();
                return true;
            });
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>Closes the calendar as its window's close box does, and waits until it is gone.</summary>
        public static void Close(Form1 form)
        {
            form.Close();
            Until(() => form.IsDisposed);
        }
    }
}
