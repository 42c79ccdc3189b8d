/*
 * Lets the user pick a PALRO and starts an application on it. Showing the form runs the search,
 * which sends REQ HOSTNAME over UDP and lists ACK HOSTNAME replies for one second while blocking
 * the UI thread. Confirming a row locks the controls and hands its address to a BackgroundWorker.
 * The worker sends the launch command, waits for ACK LAUNCH and then for the application's TCP
 * port, and calls the selector's callback. The completion handler either closes the dialog with OK
 * and the address, or reports failure and re-enables searching and cancelling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PalroSelector
{
    /// <summary>
    /// PALROを探して一覧にし、選ばれたPALROでアプリケーションを起動するダイアログ
    /// </summary>
    internal partial class SelectorForm : Form
    {
        /// <summary>
        /// Shared with the caller: read for port, message, default serial, icon and callback, and
        /// written with the serial and platform version.
        /// </summary>
        private readonly PalroSelector selector;
        private readonly string strLaunchCommand;
        /// <summary>
        /// Stays empty until a launch succeeds; ShowSelector reads it only on OK.
        /// </summary>
        internal string strSelectedIP = "";

        public SelectorForm(PalroSelector selector, string strLaunchCommand)
        {
            InitializeComponent();
            this.selector = selector;
            this.strLaunchCommand = strLaunchCommand;
            // アイコンリストの作成
            ImageList ilHeadIcon = new ImageList();
            ilHeadIcon.ImageSize = new Size(32, 32);
            // Every row asks for image 0, so without an icon the list shows no image.
            if (selector.imgListIcon != null)
            {
                ilHeadIcon.Images.Add(selector.imgListIcon);
            }
            lvSelectTarget.SmallImageList = ilHeadIcon;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            label1.Text = "PALROを探しています。";
            label2.Text = "";
            lvSelectTarget.Items.Clear();
            // Re-enables the list and OK, which a failed launch leaves disabled.
            lvSelectTarget.Enabled = true;
            btnOK.Enabled = true;
            // SearchPalro blocks the UI thread for about a second, so the new texts are painted
            // first.
            Refresh();

            SearchPalro();
            if (lvSelectTarget.Items.Count > 0)
            {
                label1.Text = "PALROを見つけました。";
                label2.Text = "接続するPALROを選んでください。";
            }
            else
            {
                label1.Text = "PALROを見つけられませんでした。";
            }
            lvSelectTarget.Focus();
        }

        /// <summary>
        /// REQ HOSTNAME を送り、約1秒の間に返ってきた ACK HOSTNAME を一覧に加える。
        /// 同じシリアル番号は1台として扱い、前回選んだPALROは一番上に選択状態で置く。
        /// </summary>
        private void SearchPalro()
        {
            try
            {
                using (UdpClient cli = new UdpClient(0))
                {
                    // Needed to send to a broadcast address such as the default 255.255.255.255.
                    cli.EnableBroadcast = true;
                    byte[] senddata = Encoding.UTF8.GetBytes("REQ HOSTNAME");
                    cli.Send(senddata, senddata.Length, Properties.Settings.Default.SearchAddress, PalroSelector.targetport);
                    // Receive would block with no timeout here, so the loop polls Available every
                    // 10 ms and ends one second after the send.
                    for (DateTime dtEnd = DateTime.Now.AddSeconds(1); DateTime.Now < dtEnd; )
                    {
                        if (cli.Available == 0)
                        {
                            Thread.Sleep(10);
                            continue;
                        }
                        IPEndPoint remoteEP = null;
                        string[] wdata = Encoding.UTF8.GetString(cli.Receive(ref remoteEP)).Split(' ');
                        // Expects "ACK HOSTNAME host name serial": "ACK HOSTNAME palro-a Taro
                        // S123" becomes the row Taro, palro-a, S123, keyed S123. A name with a
                        // space gives more than five words and is dropped. A serial already listed
                        // is skipped, so the first reply's address wins.
                        if (wdata.Length == 5 && wdata[0] == "ACK" && wdata[1] == "HOSTNAME" && !lvSelectTarget.Items.ContainsKey(wdata[4]))
                        {
                            ListViewItem item = new ListViewItem(new string[] { wdata[3], wdata[2], wdata[4] }, 0);
                            item.Name = wdata[4];
                            // The launch goes to the sender's address, not to the reported host
                            // name.
                            item.Tag = remoteEP.Address.ToString();
                            if (wdata[4] == selector.strDefaultSerial)
                            {
                                lvSelectTarget.Items.Insert(0, item).Selected = true;
                            }
                            else
                            {
                                lvSelectTarget.Items.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception unk)
            {
                // A socket error ends the search; rows already added stay listed.
                Console.WriteLine(unk.Message);
            }
        }

        /// <summary>
        /// OKボタンと一覧のクリック。1台だけならそのPALROを選ぶ。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This handler also serves clicks on the list, so with one row any click picks it.
            if (lvSelectTarget.Items.Count == 1)
            {
                lvSelectTarget.Items[0].Selected = true;
            }
            if (lvSelectTarget.SelectedItems.Count == 0)
            {
                label1.Text = "接続するPALROを選んでください。";
                label2.Text = "";
                return;
            }
            ListViewItem item = lvSelectTarget.SelectedItems[0];
            selector.strSerialNum = item.SubItems[2].Text;
            label1.Text = selector.strReadyMsg;
            label2.Text = "";
            lvSelectTarget.Enabled = false;
            btnOK.Enabled = false;
            btnSearch.Enabled = false;
            // All controls are locked so no second launch can start while the worker runs.
            btnCancel.Enabled = false;
            bgwLaunch.RunWorkerAsync(item.Tag);
        }

        /// <summary>
        /// 起動コマンドを送り、ACK LAUNCH の後アプリケーションのポートが接続を受け付けるまで
        /// (最大30秒)待ってから、コールバックを呼ぶ。
        /// </summary>
        private void bgwLaunch_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it touches no controls.
            string strIP = (string)e.Argument;
            // The deadline starts before the UDP wait, which can take up to 30 seconds itself and
            // so shortens the port wait.
            DateTime dtLimit = DateTime.Now.AddSeconds(30);
            using (UdpClient cli = new UdpClient(0))
            {
                // A silent PALRO makes Receive throw a SocketException, which reaches
                // RunWorkerCompleted as e.Error.
                cli.Client.ReceiveTimeout = 30000;
                byte[] senddata = Encoding.UTF8.GetBytes(strLaunchCommand);
                cli.Send(senddata, senddata.Length, strIP, PalroSelector.targetport);
                IPEndPoint remoteEP = null;
                // ACK LAUNCH <アプリ> <プラットフォームのバージョン>
                string[] wdata = Encoding.UTF8.GetString(cli.Receive(ref remoteEP)).Split(' ');
                if (wdata.Length != 4 || wdata[0] != "ACK" || wdata[1] != "LAUNCH")
                {
                    // Leaves e.Result null, which the completion handler treats as a failure.
                    return;
                }
                selector.strSapieVersion = wdata[3];
            }
            while (true)
            {
                try
                {
                    // Connecting only probes that the port accepts; the connection closes at once.
                    // A refused connection is retried every 500 ms until the deadline.
                    using (new TcpClient(strIP, selector.iApplicationPort))
                    {
                        break;
                    }
                }
                catch (SocketException)
                {
                    if (DateTime.Now > dtLimit)
                    {
                        return;
                    }
                    Thread.Sleep(500);
                }
            }
            selector.callback?.Invoke(strIP);
            // A non-null result is the success signal.
            e.Result = strIP;
        }

        private void bgwLaunch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; setting DialogResult closes the modal dialog.
            if (e.Error == null && e.Result != null)
            {
                strSelectedIP = (string)e.Result;
                DialogResult = DialogResult.OK;
                return;
            }
            // 起動失敗
            label1.Text = "起動に失敗しました。";
            label2.Text = "PALROが待機状態か確認してください。";
            // Only search and cancel come back; the search re-enables the list and OK.
            btnSearch.Enabled = true;
            btnCancel.Enabled = true;
        }

        private void lnkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (AppInformationForm dlg = new AppInformationForm())
            {
                dlg.ShowDialog(this);
            }
        }
    }
}
