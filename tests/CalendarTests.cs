/*
 * Drives Form1 against a Robot object and checks a session from start to close. The tests cover
 * which week and day show, how the launch reply's platform version sets CSapieVersion.OldVersion,
 * and the exact requests sent. They also cover refusal of bad data or an academic model, what
 * closing sends with and without saving, the message on a lost connection, and the version check
 * against a local HTTP server.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using PalroSelector;
using Xunit;

namespace NordeMex.Tests
{
    /// <summary>Form1's jobs: start and load, version check, keep-alive, save or cancel on close.</summary>
    public class CalendarTests
    {
        /// <summary>
        /// Maps days to Monday-first indexes: Monday (1) gives 0, Sunday (0) gives (0+6)%7 = 6.
        /// </summary>
        static readonly int Today = ((int)DateTime.Today.DayOfWeek + 6) % 7;

        [Theory]
        [InlineData("4.1.0", false)]
        [InlineData("3.2.0", true)]
        public void Start_ShowsThisWeekFromTheChosenRobotWithTodaySelected(string platform, bool oldVersion)
        {
            // The launch reply's fourth word is the platform version that SelectorForm stores.
            using (var robot = new Robot { LaunchAnswer = "ACK LAUNCH SCENARIO_EDITOR " + platform })
            {
                Form1 form = UI.Start();
                for (int row = 0; row < 7; row++)
                {
                    // Row r must show the values Data.Title gives for day 7 + r, the week starting
                    // seven days after Data.FirstMonday.
                    Assert.Equal(Data.Title(7 + row, 1), Priv.Get<Label>(form, $"lblEvent{row + 1}_1").Text);
                    Assert.Equal(Data.Title(7 + row, 2), Priv.Get<Label>(form, $"lblEvent{row + 1}_2").Text);
                }
                Assert.Equal(Data.FirstMonday.AddDays(7).Month.ToString(), Priv.Get<Label>(form, "lblMonth1").Text);
                Assert.Equal(Today, form.selidx);
                // A platform of 3.2.0 must count as old and 4.1.0 must not.
                Assert.Equal(oldVersion, CSapieVersion.OldVersion);
                // The start must send exactly these five requests, in this order.
                Assert.Equal(new[] { "GET_MODEL", "GET_CONTENTS", "GET_SCENARIO", "GET_SPECIALDAY", "GET_SHORTREC_LIST" }, robot.Requests);
                UI.Close(form);
            }
        }

        [Theory]
        [InlineData("STANDARD", 7, "受信したデータに問題があります。")]
        [InlineData("ACADEMIC", 42, "PALROアカデミックシリーズではご利用できません")]
        public void Start_WithUnusableDataOrAnAcademicRobot_WarnsAndClosesWithoutSending(string model, int days, string message)
        {
            using (var robot = new Robot(Data.Scenario(0, days)))
            {
                robot.Answers["GET_MODEL"] = model;
                UI.Answer shown = UI.AnswerMessageBox("OK");
                Form1 form = UI.Show();
                UI.Until(() => form.IsDisposed);
                Assert.Contains(message, shown.Text);
                // Exactly five requests are expected, so nothing is sent back before closing.
                Assert.Equal(5, robot.Requests.Length);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Closing_SavesTheEditsAndShortList_OrSendsTheLoadedDaysBack(bool save)
        {
            using (var robot = new Robot())
            {
                Form1 form = UI.Start();
                // copy Monday (ラジオ体操) onto Tuesday (炭坑節), and change the first short recreation
                Priv.Click(form, "lblEvent1_1");
                Priv.Click(form, "lblCopy");
                Priv.Click(form, "lblEvent2_1");
                Priv.Click(form, "lblPaste");
                form.m_ShortRecInfo.arsContents[0] = "早口言葉";
                if (save)
                {
                    Priv.Click(form, "lblCancel");   // the button over 保存して終了
                    UI.Until(() => form.IsDisposed);
                }
                else
                {
                    UI.Close(form);
                }
                // Both ways of closing must send exactly one scenario document of 42 days.
                UI.Until(() => robot.Requests.Any(r => r.StartsWith("<")));
                var sent = new XmlDocument();
                sent.LoadXml(robot.Requests.Single(r => r.StartsWith("<")));
                Assert.Equal(42, sent.GetElementsByTagName("recreations").Count);
                // FirstMonday plus 8 days is the Tuesday of the shown week.
                var tuesday = (XmlElement)sent.SelectSingleNode($"//recreations[@date='{Data.FirstMonday.AddDays(8):yyyyMMdd}']/recreation[@name='recreation_contents1']");
                // Saving sends Monday's copied entry; closing without saving sends Tuesday's
                // loaded values unchanged.
                Assert.Equal(save ? "ラジオ体操|体操|らじおたいそう|exercise_1" : "炭坑節|ダンス|s|p",
                    string.Join("|", new[] { "title", "appkind", "titlespk", "parameter" }.Select(tag => tuesday[tag].InnerText)));
                // The short list goes as "0," plus its three titles, the first now replaced, and
                // only when saving.
                Assert.Equal(save, robot.Requests.Contains("SET_SHORTREC_LIST,0,早口言葉,寿限無,しりとり"));
            }
        }

        [Fact]
        public void LosingTheRobot_ShowsTheMessageAndCloses()
        {
            Form1 form;
            UI.Answer shown;
            using (new Robot())
            {
                form = UI.Start();
                // The message answer is set up before the robot is disposed, so the
                // lost-connection message finds it.
                shown = UI.AnswerMessageBox("OK");
            }
            UI.Until(() => form.IsDisposed, 30);
            Assert.StartsWith("PALROとの接続が切れました。", shown.Text);
        }

        [Theory]
        [InlineData("1.2.0", true)]
        [InlineData("1.1.0", false)]
        [InlineData("1.0.9", false)]
        [InlineData(null, false)]
        public async Task VersionCheck_AsksOnlyForANewerVersionAndStopsTheStartOnYes(string published, bool stops)
        {
            var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{UI.VersionPort}/");
            // With no version published, nothing listens on the port, so the check gets no answer.
            if (published != null)
            {
                server.Start();
                // Answers a single request with the version and a newline.
                server.BeginGetContext(result =>
                {
                    HttpListenerContext context = server.EndGetContext(result);
                    byte[] body = Encoding.UTF8.GetBytes(published + "\n");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }, null);
            }
            using (UI.Answer shown = UI.AnswerMessageBox("Yes"))
            {
                var form = new Form1();
                Priv.Call(form, "Form1_Load", form, EventArgs.Empty);
                var check = (Task<bool>)Priv.Call(form, "callback_CheckVersion");
                UI.Until(() => check.IsCompleted);
                server.Close();
                // Only 1.2.0 must ask and stop the start; 1.1.0, 1.0.9 and no answer must show no
                // message.
                Assert.Equal(stops, await check);
                Assert.Equal(stops ? "新しいバージョン 1.2.0 が公開されています。終了して更新しますか？" : null, shown.Text);
            }
        }
    }
}
