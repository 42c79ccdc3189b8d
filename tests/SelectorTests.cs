/*
 * Tests the PalroSelector library's dialog against the local Robot, or with no robot listening,
 * and two behaviours of Form3. Each selector test registers a WhenShown callback and then calls
 * ShowSelector, which returns the chosen address, or an empty string when cancelled. The callback
 * steps through the dialog's buttons as its list and status change. The Form3 tests call its
 * private handlers directly by reflection.
 */
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using PalroSelector;
using Xunit;

namespace NordeMex.Tests
{
    /// <summary>The library's selector: find a robot, launch the editor on it, hand it to the program; and the program's own Form3.</summary>
    public class SelectorTests
    {
        static PalroSelector.PalroSelector Selector(SelectedPalroCallback callback)
        {
            // Uses the program's TCP port as the application port, and a default serial equal to
            // the one the Robot reports in its hostname answer.
            var selector = new PalroSelector.PalroSelector();
            selector.SetApplicationPort(Form1.targetportApp);
            selector.SetReadyMsg("準備しています。");
            selector.SetDefaultPalro(LastSelectType.LastSerial, "SN-TEST-1");
            selector.SetCallback(callback);
            return selector;
        }

        static string Status(Form dialog)
        {
            // label1 holds the dialog's status text, which the tests compare.
            return dialog.Controls["label1"].Text;
        }

        [Fact]
        public void ShowSelector_LaunchesTheChosenRobotAndHandsOverItsAddress()
        {
            using (new Robot())
            using (var owner = new Form())
            {
                string called = null;
                bool onTopSelected = false;
                PalroSelector.PalroSelector selector = Selector(ip => called = ip);
                UI.WhenShown("SelectorForm", dialog =>
                {
                    var list = (ListView)dialog.Controls["lvSelectTarget"];
                    if (list.Items.Count == 0) return false;
                    // The Robot answers the search as TestPalro with serial SN-TEST-1, the default
                    // set in Selector, so the test expects that row to be preselected.
                    onTopSelected = list.Items[0].Selected && list.Items[0].Text == "TestPalro";
                    ((Button)dialog.Controls["btnOK"]).PerformClick();
                    return true;
                });
                Assert.Equal("127.0.0.1", selector.ShowSelector(owner, "REQ LAUNCH SCENARIO_EDITOR WIN 1.1.0"));
                Assert.Equal("127.0.0.1", called);
                Assert.True(onTopSelected);
                Assert.Equal("SN-TEST-1", selector.GetSerialNum());
                // Expected to be the last word of the Robot's launch answer.
                Assert.Equal("4.1.0", selector.GetSapieVersion());
            }
        }

        [Fact]
        public void ShowSelector_WhenTheRobotRefusesTheLaunch_SaysSoAndCancelReturnsNothing()
        {
            using (new Robot { LaunchAnswer = "NAK LAUNCH SCENARIO_EDITOR" })
            using (var owner = new Form())
            {
                bool called = false;
                string status = null;
                UI.WhenShown("SelectorForm", dialog =>
                {
                    if (((ListView)dialog.Controls["lvSelectTarget"]).Items.Count == 0) return false;
                    // The empty status marks that OK was pressed once, so later ticks skip this
                    // branch and wait for the refused launch.
                    if (dialog.Controls["btnOK"].Enabled && status == null)
                    {
                        status = "";
                        ((Button)dialog.Controls["btnOK"]).PerformClick();
                        return false;
                    }
                    // The test waits for Cancel to be enabled again before it reads the status.
                    if (!dialog.Controls["btnCancel"].Enabled) return false;
                    status = Status(dialog) + " " + dialog.Controls["btnSearch"].Enabled;
                    ((Button)dialog.Controls["btnCancel"]).PerformClick();
                    return true;
                });
                Assert.Equal("", Selector(ip => called = true).ShowSelector(owner, "REQ LAUNCH SCENARIO_EDITOR WIN 1.1.0"));
                // After the refusal the status is expected to report the failure, with the search
                // button enabled again.
                Assert.Equal("起動に失敗しました。 True", status);
                Assert.False(called);
            }
        }

        [Fact]
        public void WithoutARobot_NothingIsFound_AndTheLicenceLinkShowsTheLicences()
        {
            // No Robot here, so the search on the loopback address set by UI finds nothing.
            using (var owner = new Form())
            {
                string status = null, licence = null;
                UI.WhenShown("SelectorForm", dialog =>
                {
                    // Keeps polling until the searching message is replaced by the search result.
                    if (Status(dialog) == "PALROを探しています。") return false;
                    status = Status(dialog);
                    UI.WhenShown("AppInformationForm", about =>
                    {
                        licence = about.Controls["txtOSSLicense"].Text;
                        ((Button)about.Controls["btnClose"]).PerformClick();
                        return true;
                    });
                    var link = (LinkLabel)dialog.Controls["lnkLicense"];
                    // Raises the link's click for its first link, as a user's click would.
                    Priv.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                    ((Button)dialog.Controls["btnCancel"]).PerformClick();
                    return true;
                });
                Assert.Equal("", Selector(ip => { }).ShowSelector(owner, "REQ LAUNCH SCENARIO_EDITOR WIN 1.1.0"));
                Assert.Equal("PALROを見つけられませんでした。", status);
                // Expects both a package name and the MIT licence heading in the licence text.
                Assert.Contains("System.Resources.Extensions", licence);
                Assert.Contains("The MIT License (MIT)", licence);
            }
        }

        [Fact]
        public void Form3_TimerFiringDuringTheLaunch_ShowsTheTimeout()
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                using (var dialog = new Form3 { Owner = form })
                {
                    var worker = Priv.Get<BackgroundWorker>(dialog, "backgroundWorker1");
                    worker.RunWorkerAsync();
                    Priv.Call(dialog, "timer1_Tick", null, null);   // the 30 s timer, while the worker still loads
                    // Until pumps messages, so the worker's completion and the timer's message can
                    // reach label1.
                    UI.Until(() => !Priv.Get<Label>(dialog, "label1").Text.StartsWith("PALRO"));
                    Assert.Equal("タイムアウトしました。", Priv.Get<Label>(dialog, "label1").Text);
                }
                UI.Close(form);
            }
        }

        [Fact]
        public void Form3_ReadyAcknowledgement_LeavesItsPortFree()
        {
            // Binds the program's application port on UDP to play the robot's receiving side.
            using (var robot = new UdpClient(new IPEndPoint(IPAddress.Loopback, Form1.targetportApp)))
            using (var dialog = new Form3())
            {
                // Receive throws after 3 seconds if nothing arrives, which fails the test.
                robot.Client.ReceiveTimeout = 3000;
                IPEndPoint from = null;
                Priv.Call(dialog, "udp_AckReadyCtrP", "127.0.0.1");
                Assert.Equal("ACK READY CTRP", Encoding.UTF8.GetString(robot.Receive(ref from)));
                // Checks that no UDP socket stays bound to the program's own port after the
                // acknowledgement is sent.
                Assert.DoesNotContain(IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners(), local => local.Port == Form1.selfport);
            }
        }
    }
}
