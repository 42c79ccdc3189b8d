/*
 * Finds PALRO units on the local network, lets the user pick one, and then hands control to the
 * owning Form1. When the form is shown, it sends a UDP broadcast from each IPv4 address of this
 * host, and a helper thread collects the replies into the shared Form1.arrip list, which then
 * fills the list view. Picking an entry (OK or a click) copies the row into Form1's static target
 * fields, saves its serial as the last choice, and starts backgroundWorker1, which runs the
 * owner's SetupData and update_dgvMainList off the UI thread. The completion handler then shows a
 * timeout, a launch failure or success. Owner must be a Form1, because each owner call casts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq;
using System.Threading;



namespace NordeMex
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Read after the worker completes to choose the launch-failure branch; it is static, so
        /// the constructor resets it and a value from an earlier dialog does not carry over.
        /// </summary>
        public static bool bLaunchError;
        /// <summary>
        /// Holds a single 32x32 image, so every list item uses ImageIndex 0.
        /// </summary>
        public ImageList ilHeadIcon;
        /// <summary>
        /// Re-entry guard for btnSearch_Click, whose Application.DoEvents calls can dispatch a
        /// queued click while a search is still running.
        /// </summary>
        private bool bInResearch;
        /// <summary>
        /// Static so that the receive thread in startRcvThredad reads the same socket that
        /// udpbc_ReqIPAddr has just bound and broadcast from.
        /// </summary>
        public static UdpClient brcle;
        /// <summary>
        /// Captured once, at construction, from the primary screen only; Form3_Shown uses these
        /// values to fit the expanded dialog.
        /// </summary>
        int screenHeight = Screen.PrimaryScreen.Bounds.Height;
        int screenWidth = Screen.PrimaryScreen.Bounds.Width;

        public Form3()
        {
            InitializeComponent();
            bLaunchError = false;
            bInResearch = false;
        }

        /// <summary>
        /// Runs on a worker thread and calls back into the owner. A cancellation request that
        /// arrives during SetupData skips update_dgvMainList.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // PALROと交信
            ((Form1)Owner).SetupData();
            // タイムアウト(timer1)で中止を求められたら、残りをせずに中止として返す
            if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }
            ((Form1)Owner).update_dgvMainList();
            // The last check comes after this one-second pause, so a cancel requested during the
            // update or the pause still reports the run as cancelled.
            System.Threading.Thread.Sleep(1000);
            e.Cancel = backgroundWorker1.CancellationPending;
        }

        /// <summary>
        /// Runs on the UI thread. Cancelled takes priority over bLaunchError, so a timed-out run
        /// shows the timeout message even if the error flag is also set.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            if (e.Cancelled)
            {
                // タイムアウト終了
                label1.Text = "タイムアウトしました。";
                label2.Text = "ネットワークの状態を確認してください。";
                pictureBox1.Image = Properties.Resources.palroledgr;

                // Clears the chosen target IP, so the owner does not keep using the unit that
                // failed. Only Cancel stays enabled, and the user must close and reopen to retry.
                Form1.tgtip = "";
                lvSelectTarget.Enabled = false;
                btnCancel.Enabled = true;
                btnOK.Enabled = false;
                btnSearch.Enabled = false;
                Refresh();
            }
            else if (bLaunchError)
            {
                // 起動失敗
                label1.Text = "起動に失敗しました。";
                label2.Text = "PALROが待機状態か確認してください。";
                pictureBox1.Image = Properties.Resources.palroledgr;

                Form1.tgtip = "";
                lvSelectTarget.Enabled = false;
                btnCancel.Enabled = true;
                btnOK.Enabled = false;
                btnSearch.Enabled = false;
                Refresh();
            }
            else
            {
                // 正常
                DialogResult = DialogResult.OK;
                label1.Text = "準備ができました。";
                label2.Text = "";
                pictureBox1.Image = Properties.Resources.palroledf;
                Refresh();
                // 起動画面非表示
                ((Form1)Owner).WindowState = FormWindowState.Normal;
                ((Form1)Owner).ShowInTaskbar = true;
                // フォームにイベントを処理する時間を持たせる
                Application.DoEvents();
                System.Threading.Thread.Sleep(5000);
                Close();
            }
        }

        /// <summary>
        /// Stops itself so it fires only once, then asks the worker to cancel. The worker sees the
        /// request only at its CancellationPending checks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            backgroundWorker1.CancelAsync();
        }

        /// <summary>
        /// First stage: the list and buttons are hidden and the height is set to 112, so only the
        /// icon and status labels show while the search runs.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            //初期状態（小）
            lvSelectTarget.Visible = false;
            btnCancel.Visible = false;
            btnOK.Visible = false;
            btnSearch.Visible = false;
            // アイコンリストの作成
            ilHeadIcon = new ImageList();
            ilHeadIcon.ImageSize = new Size(32, 32);
            ilHeadIcon.Images.Add(Properties.Resources.listitem);
            this.lvSelectTarget.SmallImageList = ilHeadIcon;

            label1.Text = "PALROを探しています。";
            label2.Text = "";
            pictureBox1.Image = Properties.Resources.palroledgr;
            this.Size = new Size(this.Size.Width, 112);
        }

        /// <summary>
        /// Discovery runs synchronously here on the UI thread: udpbc_ReqIPAddr joins one receive
        /// thread per IPv4 address, about a second each, before the form grows to 364 and shows the
        /// list.
        /// </summary>
        private void Form3_Shown(object sender, EventArgs e)
        {
            lvSelectTarget.Items.Clear();
            udpbc_ReqIPAddr();
            //第２段階
            this.Size = new Size(this.Size.Width, 364);
            lvSelectTarget.Visible = true;
            btnCancel.Visible = true;
            btnOK.Visible = true;
            btnSearch.Visible = true;
            RefreshListView();
            if (Form1.arrip.Count > 0)
            {
                label1.Text = "PALROを見つけました。";
                label2.Text = "接続するPALROを選んでください。";
                pictureBox1.Image = Properties.Resources.palroleds;
            }
            else
            {
                label1.Text = "PALROを見つけられませんでした。";
                label2.Text = "";
                pictureBox1.Image = Properties.Resources.palroledgr;
            }
            // If the primary screen is shorter than 364 pixels, the form takes the full screen
            // size and scrolls.
            if (screenHeight < this.Size.Height)
            {
                this.Height = screenHeight;
                this.Width = screenWidth;
                this.AutoScroll = true;
            }
        }


        /// <summary>
        /// Creates the shared Form1.cli the first time it is needed, bound to selfport, with
        /// broadcast enabled and a 36-second receive timeout, and reuses it later. Send errors are
        /// only written to the console.
        /// </summary>
        private void udp_ReqLaunchCtrP(string targetIP)
        {
            Byte[] senddata = Encoding.UTF8.GetBytes("REQ LAUNCH CTRP");
            try
            {
                if (Form1.cli == null)
                {
                    Form1.cli = new UdpClient(Form1.selfport);
                    Form1.cli.EnableBroadcast = true;
                    Form1.cli.DontFragment = true;
                    //受信タイムアウト設定(36000=36秒)
                    Form1.cli.Client.ReceiveTimeout = 36000;
                }
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(targetIP), Form1.targetport);
                Form1.cli.Send(senddata, senddata.Length, ep);
            }
            catch (Exception unk)
            {
                Console.WriteLine(unk.Message);
            }
        }

        /// <summary>
        /// Sends from a short-lived client bound to selfport to the app port instead of targetport.
        /// The using block releases the port after the send, and exceptions are only logged.
        /// </summary>
        private void udp_AckReadyCtrP(string targetIP)
        {
            Byte[] senddata = Encoding.UTF8.GetBytes("ACK READY CTRP");
            try
            {
                using (UdpClient clisv = new UdpClient(Form1.selfport))
                {
                    clisv.DontFragment = true;
                    IPEndPoint ep = new IPEndPoint(IPAddress.Parse(targetIP), Form1.targetportApp);
                    clisv.Send(senddata, senddata.Length, ep);
                }
            }
            catch (Exception unk)
            {
                Console.WriteLine(unk.Message);
            }
        }
        
        /// <summary>
        /// Clears Form1.arrip first, so the list holds only units that answer this search. A search
        /// that finds nothing leaves the list empty.
        /// </summary>
        private void udpbc_ReqIPAddr()
        {
            Byte[] senddata = Encoding.UTF8.GetBytes("REQ HOSTNAME");

            // このPCに割り当てられたIPアドレスのリストを取得する
            List<IPAddress> list = new List<IPAddress>();
            IPHostEntry ipHostEntry = Dns.GetHostEntry(Dns.GetHostName());
            Form1.arrip.Clear();
            foreach (IPAddress _ipHostEntry in ipHostEntry.AddressList)
            {
                Console.WriteLine(_ipHostEntry.ToString());
                // IPv6は除く
                if (_ipHostEntry.AddressFamily != AddressFamily.InterNetwork) continue;
                // For each IPv4 address, a new socket is bound to that address on selfport before
                // broadcasting, so replies sent back to that port are received there. Join waits
                // for the receive thread before the next address reuses the port.
                try
                {
                    brcle = new UdpClient();
                    brcle.EnableBroadcast = true;
                    brcle.DontFragment = true;
                    //クライアントのポート番号
                    IPEndPoint ep = new IPEndPoint(_ipHostEntry, Form1.selfport);
                    brcle.Client.Bind(ep);
                    // The thread is started before the broadcast, so it is already polling when
                    // the first replies come back.
                    Thread thread = new Thread(new ThreadStart(startRcvThredad));
                    thread.Start();
                    //ブロードキャストアドレス,サーバのポート番号
                    brcle.Send(senddata, senddata.Length, IPAddress.Broadcast.ToString(), Form1.targetport);
                    thread.Join();
                    // The socket is closed each pass because the next address binds a new socket
                    // to the same port number. Close (in finally) also disposes Client.
                    brcle.Client.Disconnect(true);
                }
                catch (Exception unk)
                {
                    Console.WriteLine(unk.Message);
                }
                finally
                {
                    // 送信や切断が失敗しても、次の探索がポートを使えるように閉じる
                    brcle.Close();
                }
            }
  
        }

        //併行スレッド
        private void startRcvThredad()
        {
            //PALROからの返事を受けるスレッド
            IPEndPoint remoteEP = null;
            // Polls 100 times. An empty pass sleeps 10 ms, while a pass that reads data skips the
            // sleep through continue, so the listener stops after roughly one second with no
            // traffic, e.g. 3 replies plus 97 idle passes come to about 0.97 s.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    if (brcle.Available > 0)
                    {
                        //受信タイムアウト設定(100=0.1秒)
                        brcle.Client.ReceiveTimeout = 100;
                        Byte[] recvdata = brcle.Receive(ref remoteEP);
                        //受信タイムアウト設定(3000=3秒)
                        brcle.Client.ReceiveTimeout = 3000;
                        // A valid reply is exactly five space-separated words starting "ACK
                        // HOSTNAME", read as hostname, name and serial. A name containing a space
                        // yields more words and the reply is dropped.
                        string[] wdata = Encoding.UTF8.GetString(recvdata).Split(' ');
                        if (wdata.Count() == 5 && wdata[0] == "ACK" && wdata[1] == "HOSTNAME")
                        {
                            PalroEntry wdt = default(PalroEntry);
                            // The IP comes from the sender's endpoint, not from the reply text.
                            wdt.strIP = remoteEP.Address.ToString();
                            Console.WriteLine(wdt.strIP);
                            wdt.strHostname = wdata[2];
                            wdt.strPalroName = wdata[3];
                            wdt.strSerialNo = wdata[4];

                            //serialで比較し無ければAdd
                            Boolean isExist = false;
                            // Entries are unique by serial: a unit that answers on more than one
                            // local address, or twice, is kept only once, with the IP of its first
                            // reply.
                            foreach (Object entry in Form1.arrip)
                            {
                                if(((PalroEntry)entry).strSerialNo == wdt.strSerialNo)
                                {
                                    isExist= true;
                                    break;
                                }
                            }
                            if (!isExist)
                            {
                                Form1.arrip.Add(wdt);
                            }
                        }
                        continue;
                    }
                }
                catch (Exception unk)
                {
                    Console.WriteLine(unk.Message);
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// With several rows a selection is required; a single row is selected automatically; with
        /// no rows, or no selection among several, only a prompt is shown. LaunchControlPanel
        /// depends on this, because it reads SelectedItems[0].
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(lvSelectTarget.Items.Count > 1 && lvSelectTarget.SelectedItems.Count > 0)
            {
                LaunchControlPanel();
            }
            else if (lvSelectTarget.Items.Count == 1)
            {
                lvSelectTarget.Items[0].Selected = true;
                LaunchControlPanel();
            }
            else
            {
                label1.Text = "接続するPALROを選んでください。";
                label2.Text = "";
            }
        }

        /// <summary>
        /// Every control is disabled before the search and enabled again afterwards. The new
        /// results replace the old list, because both arrip and the items are cleared.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (bInResearch)
            {
                return;
            }
            bInResearch = true;

            label1.Text = "PALROを探しています。";
            label2.Text = "";
            pictureBox1.Image = Properties.Resources.palroledgr;
            lvSelectTarget.Enabled = false;
            btnCancel.Enabled = false;
            btnOK.Enabled = false;
            btnSearch.Enabled = false;

            Application.DoEvents();
            lvSelectTarget.Items.Clear();
            udpbc_ReqIPAddr();
            RefreshListView();
            if (Form1.arrip.Count > 0)
            {
                label1.Text = "PALROを見つけました。";
                label2.Text = "接続するPALROを選んでください。";
                pictureBox1.Image = Properties.Resources.palroleds;
            }
            else
            {
                label1.Text = "PALROを見つけられませんでした。";
                label2.Text = "";
                pictureBox1.Image = Properties.Resources.palroledgr;
            }
            lvSelectTarget.Enabled = true;
            btnCancel.Enabled = true;
            btnOK.Enabled = true;
            btnSearch.Enabled = true;

            Application.DoEvents();

            bInResearch = false;
        }

        /// <summary>
        /// The owner is closed first, then this dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form1)Owner).Close();
            Close();
        }

        /// <summary>
        /// Each getter reads a fixed sub-item index matching the order in which RefreshListView
        /// adds them (0 name, 1 hostname, 2 IP, 3 serial), not the display order. If nothing is
        /// selected, the getter returns an empty string.
        /// </summary>
        public string getSelectedPalroName()
        {
            String strValue = "";
            if (lvSelectTarget.SelectedItems.Count > 0)
            {
                strValue = lvSelectTarget.SelectedItems[0].SubItems[0].Text;
            }
            return strValue;
        }
        public string getSelectedHost()
        {
            String strValue = "";
            if (lvSelectTarget.SelectedItems.Count > 0)
            {
                strValue = lvSelectTarget.SelectedItems[0].SubItems[1].Text;
            }
            return strValue;
        }
        /// <summary>
        /// The IP column has width 0, so the address stays hidden but can still be read here.
        /// </summary>
        public string getSelectedIP()
        {
            String strValue = "";
            if (lvSelectTarget.SelectedItems.Count > 0)
            {
                strValue = lvSelectTarget.SelectedItems[0].SubItems[2].Text;
            }
            return strValue;
        }

        public string getSelectedSerialNo()
        {
            String strValue = "";
            if (lvSelectTarget.SelectedItems.Count > 0)
            {
                strValue = lvSelectTarget.SelectedItems[0].SubItems[3].Text;
            }
            return strValue;
        }
        delegate void RefreshListViewCallback();  // デリゲート宣言
        /// <summary>
        /// Can be called from any thread. If called off the UI thread, it re-invokes itself there
        /// and does the work only on the UI thread. It appends to the list and does not clear it,
        /// so callers clear the items first.
        /// </summary>
        internal void RefreshListView()
        {
            try
            {
                //他のスレッドが所有しているコントロールを呼び出している場合
                if (this.InvokeRequired)
                {
                    //このメソッドを終了させ、Invokeで呼びだしている元のスレッドで終了するか再チェック
                    this.Invoke(new RefreshListViewCallback(RefreshListView));
                }
                else
                {

                    ListViewItem item;
                    bool bfoundLastSelectePalro = false;
                    lvSelectTarget.BeginUpdate();
                    foreach (Object entry in Form1.arrip)
                    {
                        item = new ListViewItem();
                        item.ImageIndex = 0;
                        //strPalroNameを表示
                        item.Text = ((PalroEntry)entry).strPalroName;
                        //SubItem下はHostname, IP, SerialNoの順
                        item.SubItems.Add(((PalroEntry)entry).strHostname);                        
                        item.SubItems.Add(((PalroEntry)entry).strIP);                       
                        item.SubItems.Add(((PalroEntry)entry).strSerialNo);
                        //前回選択したPALROならそれを選択済みとして扱う
                        if (((PalroEntry)entry).strSerialNo == Properties.Settings.Default.LastSeleltedSerialNo)
                        {
                            bfoundLastSelectePalro = true;
                            //最初に表示(画面だと一番上に)する
                            lvSelectTarget.Items.Insert(0, item);
                        }
                        else
                        {
                            //後ろに加える
                            lvSelectTarget.Items.Add(item);
                        }
                    }

                    if (lvSelectTarget.Items.Count > 0)
                    {
                        // Selects the top row only if it is the remembered unit; otherwise nothing
                        // is selected, so with several units the user has to choose.
                        lvSelectTarget.Items[0].Selected = bfoundLastSelectePalro;
                    }
                    lvSelectTarget.EndUpdate();
                    lvSelectTarget.Refresh();
                    lvSelectTarget.Focus();
                }
            }
            catch (Exception unk)
            {
                Console.WriteLine(unk.Message);
            }
        }

        /// <summary>
        /// Needs a selected row. The row is shown in bold, its values are copied into Form1's
        /// static target fields, its serial is saved as the next default, and the worker is started
        /// before the controls are disabled.
        /// </summary>
        public void LaunchControlPanel()
        {
            label1.Text = "PALRO レクリエーションを準備しています...";
            label2.Text = "";
            pictureBox1.Image = Properties.Resources.palroled;
            lvSelectTarget.SelectedItems[0].Font = new Font(lvSelectTarget.SelectedItems[0].Font, lvSelectTarget.SelectedItems[0].Font.Style | FontStyle.Bold);
            Form1.tgtip = getSelectedIP();
            Form1.tgthost = getSelectedHost();
            Form1.tgtserial = getSelectedSerialNo();
            Form1.tgtpalroname = getSelectedPalroName();
            Properties.Settings.Default.LastSeleltedSerialNo = Form1.tgtserial;
            Properties.Settings.Default.Save(); //ユーザー設定を保存
            backgroundWorker1.RunWorkerAsync();
            lvSelectTarget.Enabled = false;
            btnCancel.Enabled = false;
            btnOK.Enabled = false;
            btnSearch.Enabled = false;
        }

        /// <summary>
        /// Uses the same rules as btnOK_Click, so a single click on a row in a multi-row list
        /// starts the launch at once.
        /// </summary>
        private void lvSelectTarget_Click(object sender, EventArgs e)
        {
            if (lvSelectTarget.Items.Count > 1 && lvSelectTarget.SelectedItems.Count > 0)
            {
                LaunchControlPanel();
            }
            else if (lvSelectTarget.Items.Count == 1)
            {           
                lvSelectTarget.Items[0].Selected = true;
                LaunchControlPanel();
            }
            else
            {
                label1.Text = "接続するPALROを選んでください。";
                label2.Text = "";
            }
        }

        /// <summary>
        /// Cancels every resize and keeps the current width, so the columns keep their set widths
        /// and the zero-width IP column stays hidden.
        /// </summary>
        private void lvSelectTarget_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = lvSelectTarget.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

    }
}
