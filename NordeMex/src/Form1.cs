/*
 * Edits a week-based recreation calendar kept on a remote device. Form1_Shown first checks for a
 * newer published build, then uses PalroSelector to pick a device and launch the app. The selector
 * calls callbackmethod, which fetches the model, contents list, per-day scenario, special days and
 * short-rec list, each over its own TCP request. SetupData turns these into arrContents,
 * title-keyed hashtables and the arrScenario/arrScenarioOrg day lists. Day rows open Form2 to
 * change three slots, and sending writes the edits back into the scenario XML. Closing without
 * sending returns the loaded data instead, while bgwKeepAlive watches the link on a separate
 * connection.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Xml;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Policy;
using System.Drawing;
using System.Collections.Generic;
using System.Net.Http;
using PalroSelector;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace NordeMex
{   
    public partial class Form1 : Form
    {
        public static UdpClient cli;
        //PALROのランチャー(UDP)、このPC(UDP)、起動したアプリケーション(TCP)のポート番号
        public const int targetport = 50070;
        public const int selfport = 50071;
        /// <summary>
        /// Every TCP connection in this form uses targetportApp: request connections, the
        /// keep-alive connection and the application port handed to the selector.
        /// </summary>
        public const int targetportApp = 50072;
        
        public static ArrayList arrip;
        /// <summary>
        /// Set to the address returned by ShowSelector; an empty string means no device was chosen,
        /// and SendToPalro then does nothing.
        /// </summary>
        public static string tgtip;
        public static string tgthost;
        public static string tgtpalroname;
        public static string tgtserial;
        public bool bIsWebClosing;        

        /// <summary>
        /// Set before a send is attempted, so the scenario goes out at most once: Send followed by
        /// the Close it triggers does not send a second time, and a failed send is not retried.
        /// </summary>
        public static bool bDataSend;
        /// <summary>
        /// Set when no device was chosen, when a request throws, or when SetupData returns -1; it
        /// stops both the startup sequence and any send.
        /// </summary>
        public static bool bIsErrorData;
        /// <summary>
        /// True when the GET_MODEL reply is exactly "ACADEMIC"; such a model is refused at startup
        /// and never sent to.
        /// </summary>
        public static bool bIsAccademic;
        public static bool bEnableSelectDance;

        private const string strTitle = " － PALRO レクリエーション設定";
        /// <summary>
        /// Filled from the selected row's slot labels by btnCopy_Click; the paste label is enabled
        /// only once something has been copied.
        /// </summary>
        public ClipEntry clip;
        /// <summary>
        /// ContentsEntry values parsed from GET_CONTENTS in document order; the same list is handed
        /// to the selection dialogs.
        /// </summary>
        public static ArrayList arrContents;
        /// <summary>
        /// One ScenarioEntry per "recreations" element, in document order. The entry for a visible
        /// row is found at dispWeek * 7 + row, so the order of the received XML defines the
        /// calendar layout.
        /// </summary>
        public ArrayList arrScenario;
        /// <summary>
        /// Receives the same items as arrScenario in SetupData but is never edited here;
        /// SendbackData reads it when the loaded data is returned unchanged.
        /// </summary>
        public static ArrayList arrScenarioOrg;
        /// <summary>
        /// Scenario XML loaded with whitespace preserved; SendbackData overwrites slot elements in
        /// place and sends OuterXml, so anything else in the document goes back exactly as
        /// received.
        /// </summary>
        private XmlDocument domSce;
        /// <summary>
        /// Selected row 0–6, counted from Monday, because the first scenario week starts on a
        /// Monday.
        /// </summary>
        public int selidx;
        /// <summary>
        /// Week offset into arrScenario. The data starts one week before the current week, so 1 is
        /// the current week.
        /// </summary>
        public int dispWeek;
        /// <summary>
        /// Each of these tables maps a content title to one field of its contents entry. Lookups
        /// for a title missing from the contents list return null.
        /// </summary>
        private Hashtable htTitlespk;
        private Hashtable htHabitter;
        private Hashtable htAppkind;
        private Hashtable htComment;
        private Hashtable htDetail;
        private Hashtable htDuration;
        private Hashtable htVolt;
        private Hashtable htGenre;
        private Hashtable htTheme;
        
        private TcpClient tcpcli;
        /// <summary>
        /// The current request connection. ConnectPalro replaces both fields, and RequestPalro,
        /// SendShortRecInfo and SendbackData each close them when done.
        /// </summary>
        private NetworkStream netStrm;
        private PalroSelector.PalroSelector selector;
        public TcpClient tcpclilv;
        /// <summary>
        /// Keep-alive connection, owned only by bgwKeepAlive_DoWork.
        /// </summary>
        public NetworkStream netStrmlv;
        /// <summary>
        /// Written by the UI thread on closing and read by the keep-alive worker thread, so it is
        /// volatile.
        /// </summary>
        public static volatile bool m_bEndFlag;
        public bool isShowErrMsg;
        public bool isShowLongWaitWarnMsg;
        public string strErrString;

        /// <summary>
        /// The copy the user edits; SendShortRecInfo compares it with m_ShortRecSourceInfo (the
        /// list as received) and indexes contents 0 to 2.
        /// </summary>
        public ShortRecInfo m_ShortRecInfo;
        public ShortRecInfo m_ShortRecSourceInfo;
        public bool m_bIsEnableShortRec;

        /// <summary>
        /// Screen capture made by picPrint_MouseClick and drawn by printDocument_PrintPage.
        /// </summary>
        Bitmap memoryImage;

        /// <summary>
        /// Primary-screen size, read once at construction and used in Form1_Shown to fit an
        /// oversized window.
        /// </summary>
        private int screenHeight = Screen.PrimaryScreen.Bounds.Height;
        private int screenWidth = Screen.PrimaryScreen.Bounds.Width;

        /// <summary>
        /// Guards picPrint_MouseClick against starting a second capture while the print dialog is
        /// open.
        /// </summary>
        private bool m_bPrint = false;
        /// <summary>
        /// First three parts of the running assembly version, set in Form1_Load; Form1_Shown runs
        /// after Load, so callback_CheckVersion can compare against them.
        /// </summary>
        public static long[] longarrVersion;
        //PALROから受け取ったコンテンツ一覧、1日ごとの内容、特別な日のXML
        private string sContentsXML = string.Empty;
        /// <summary>
        /// Raw replies from callbackmethod; an empty special-day string makes SetupData skip
        /// special days.
        /// </summary>
        private string sScenarioXML = string.Empty;
        private string sSpecialDayXML = string.Empty;
        private readonly string[] strMonth = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnPrevWeek;
        private System.Windows.Forms.Button btnNextWeek;
        private System.Windows.Forms.Label lblSun;
        private System.Windows.Forms.Label lblSat;
        private System.Windows.Forms.Label lblFri;
        private System.Windows.Forms.Label lblThu;
        private System.Windows.Forms.Label lblWed;
        private System.Windows.Forms.Label lblTsu;
        private System.Windows.Forms.Label lblMon;
        /// <summary>
        /// A date label with empty text marks a day row that is not shown, and PopupInputDlg
        /// ignores clicks on it.
        /// </summary>
        private System.Windows.Forms.Label lblDate7;
        private System.Windows.Forms.Label lblDate6;
        private System.Windows.Forms.Label lblDate5;
        private System.Windows.Forms.Label lblDate4;
        private System.Windows.Forms.Label lblDate3;
        private System.Windows.Forms.Label lblDate2;
        /// <summary>
        /// lblEventR_S shows slot S of day row R; btnCopy_Click reads these texts by row.
        /// </summary>
        private System.Windows.Forms.Label lblEvent7_3;
        private System.Windows.Forms.Label lblEvent7_2;
        private System.Windows.Forms.Label lblEvent7_1;
        private System.Windows.Forms.Label lblEvent6_3;
        private System.Windows.Forms.Label lblEvent6_2;
        private System.Windows.Forms.Label lblEvent6_1;
        private System.Windows.Forms.Label lblEvent5_3;
        private System.Windows.Forms.Label lblEvent5_2;
        private System.Windows.Forms.Label lblEvent5_1;
        private System.Windows.Forms.Label lblEvent4_3;
        private System.Windows.Forms.Label lblEvent4_2;
        private System.Windows.Forms.Label lblEvent4_1;
        private System.Windows.Forms.Label lblEvent3_3;
        private System.Windows.Forms.Label lblEvent3_2;
        private System.Windows.Forms.Label lblEvent3_1;
        private System.Windows.Forms.Label lblEvent2_3;
        private System.Windows.Forms.Label lblEvent2_2;
        private System.Windows.Forms.Label lblEvent2_1;
        private System.Windows.Forms.Label lblEvent1_3;
        private System.Windows.Forms.Label lblEvent1_2;
        private System.Windows.Forms.Label lblEvent1_1;
        private System.Windows.Forms.Label lblMonth2;
        private System.Windows.Forms.Label lblMonth3;
        private System.Windows.Forms.Label lblMonth4;
        private System.Windows.Forms.Label lblMonth5;
        private System.Windows.Forms.Label lblMonth6;
        private System.Windows.Forms.Label lblMonth7;
        private System.Windows.Forms.Label lblMonth2m;
        private System.Windows.Forms.Label lblMonth3m;
        private System.Windows.Forms.Label lblMonth4m;
        private System.Windows.Forms.Label lblMonth5m;
        private System.Windows.Forms.Label lblMonth6m;
        private System.Windows.Forms.Label lblMonth7m;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDate1;
        private System.Windows.Forms.Label lblNichi1;
        private System.Windows.Forms.Label lblNichi2;
        private System.Windows.Forms.Label lblNichi3;
        private System.Windows.Forms.Label lblNichi4;
        private System.Windows.Forms.Label lblNichi5;
        private System.Windows.Forms.Label lblNichi6;
        private System.Windows.Forms.Label lblNichi7;
        private System.Windows.Forms.Label lblBGL1;
        private System.Windows.Forms.Label lblBGL2;
        private System.Windows.Forms.Label lblBGL3;
        private System.Windows.Forms.Label lblBGL4;
        private System.Windows.Forms.Label lblBGL5;
        private System.Windows.Forms.Label lblBGL6;
        private System.Windows.Forms.Label lblBGL7;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblPrevWeek;
        private System.Windows.Forms.Label lblNextWeek;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Label lblSend;
        private System.Windows.Forms.Label lblPaste;
        private System.Windows.Forms.Label lblCopy;
        private System.Windows.Forms.Label lblModRecord1;
        private System.Windows.Forms.Label lblMonth1;
        private System.Windows.Forms.Label lblMonth1m;
        private System.Windows.Forms.Label lblModRecord2;
        private System.Windows.Forms.Label lblModRecord3;
        private System.Windows.Forms.Label lblModRecord4;
        private System.Windows.Forms.Label lblModRecord5;
        private System.Windows.Forms.Label lblModRecord6;
        private System.Windows.Forms.Label lblModRecord7;
        private System.Windows.Forms.Label lblMonthKara;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Label lblGame03;
        private System.Windows.Forms.Label lblDance03;
        private System.ComponentModel.BackgroundWorker bgwKeepAlive;
        private System.Windows.Forms.PictureBox picPrint;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDance01;
        private System.Windows.Forms.Label lblExercise01;
        private System.Windows.Forms.Label lblExercise03;
        private System.Windows.Forms.Label lblQuiz02;
        private System.Windows.Forms.Label lblRakugo02;
        private System.Windows.Forms.Label lblSetShortRec;
        private System.Windows.Forms.Label btnSetShortRec;

        [DllImport("User32.dll")]
        static extern bool PrintWindow(IntPtr hwnd, IntPtr hDC, uint nFlags);

        /// <summary>
        /// The window starts minimized and off-screen from the user's view; Form1_Shown restores it
        /// only after a device has been chosen.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            WindowState = FormWindowState.Minimized;
            clip = new ClipEntry(false);
            arrContents = new ArrayList();
            arrScenario = new ArrayList();
            arrScenarioOrg = new ArrayList();
            htTitlespk = new Hashtable();
            htHabitter = new Hashtable();
            htAppkind = new Hashtable();
            htComment = new Hashtable();
            htDetail = new Hashtable();
            htDuration = new Hashtable();
            htVolt = new Hashtable();
            htGenre = new Hashtable();
            htTheme = new Hashtable();
            // Source and edited short-rec data start as separate objects so they can be compared
            // at send time.
            m_ShortRecInfo = new ShortRecInfo(3);
            m_ShortRecSourceInfo = new ShortRecInfo(3);
            m_bIsEnableShortRec = false;
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Resets the connection target and flags before Form1_Shown runs, and records the version
        /// that callback_CheckVersion compares against.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cli = null;
            tgtip = "";
            tgthost = "";
            tgtserial = "";
            tgtpalroname = "";
            arrip = new ArrayList();

            string[] arrFullVersion = AssemblyVersion.Split('.');
            lblVersion.Text = $"Ver.{arrFullVersion[0]}.{arrFullVersion[1]}.{arrFullVersion[2]}";
            longarrVersion = new long[3];
            longarrVersion[0] = Int64.Parse(arrFullVersion[0]);
            longarrVersion[1] = Int64.Parse(arrFullVersion[1]);
            longarrVersion[2] = Int64.Parse(arrFullVersion[2]);
            
            // Paste stays disabled, with the greyed image, until btnCopy_Click fills the clip.
            lblPaste.Enabled = false;
            lblPaste.Image = NordeMex.Properties.Resources.paste2_dis;
            bDataSend = false;
            bIsErrorData = false;
            bIsAccademic = false;
            bEnableSelectDance = false;
            // DayOfWeek counts from Sunday = 0; adding 6 mod 7 makes Monday 0 and Sunday 6. For
            // example, Sunday gives (0 + 6) % 7 = 6.
            selidx = (int)DateTime.Now.DayOfWeek;
            selidx = (selidx + 6) % 7;
            dispWeek = 1;

            // Slot title images: only one image per slot is visible at a time, and DrawTitle1 to
            // DrawTitle3 switch them after an edit; slot 3 starts on the game image.
            lblDance01.Visible = false;
            lblExercise01.Visible = false;
            lblQuiz02.Visible = false;
            lblRakugo02.Visible = false;

            lblGame03.Visible = true;
            lblDance03.Visible = false;
            lblExercise03.Visible = false;

        }

        /// <summary>
        /// Rows 1–7 map to selidx 0–6 (Monday to Sunday of the shown week). Only the left button
        /// opens the editor.
        /// </summary>
        private void lblModRecord1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 0;
            setForcus();
            PopupInputDlg(selidx);
        }

        /// <summary>
        /// Same as row 1, for index 1 (Tuesday of the shown week).
        /// </summary>
        private void lblModRecord2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 1;
            setForcus();
            PopupInputDlg(selidx);
        }

        private void lblModRecord3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 2;
            setForcus();
            PopupInputDlg(selidx);
        }

        private void lblModRecord4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 3;
            setForcus();
            PopupInputDlg(selidx);
        }

        private void lblModRecord5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 4;
            setForcus();
            PopupInputDlg(selidx);
        }

        private void lblModRecord6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 5;
            setForcus();
            PopupInputDlg(selidx);
        }

        /// <summary>
        /// Index 6 is the Sunday row of the shown week.
        /// </summary>
        private void lblModRecord7_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            selidx = 6;
            setForcus();
            PopupInputDlg(selidx);
        }

        /// <summary>
        /// Reopens the editor for whichever row is currently selected.
        /// </summary>
        private void btnModRecord_Click(object sender, EventArgs e)
        {
            PopupInputDlg(selidx);
            return;
        }

        private void lblSend_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            btnSend_Click(sender, e);
        }

        /// <summary>
        /// SendToPalro sets bDataSend before Close, so the FormClosing handler that Close raises
        /// returns without sending the original data over the edits.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendToPalro(true);
            Close();
        }

        /// <summary>
        /// Requires an open netStrm from ConnectPalro. Each "recreations" element is matched to an
        /// entry by date, and its three slot elements are overwritten. If no entry has that date,
        /// the values of a freshly constructed ScenarioEntry are written instead. Both the
        /// connection and the client are closed after the write, even when it throws.
        /// </summary>
        private void SendbackData(bool bIsModified)
        {
            // ネットワーク送信処理
            foreach (XmlElement xelRoot in domSce.GetElementsByTagName("recreations"))
            {
                string strDate = xelRoot.GetAttributeNode("date").InnerText;
                ScenarioEntry info = new ScenarioEntry();

                // bIsModified selects the edited list; otherwise the unedited list is used, so a
                // cancel restores what was read.
                foreach (ScenarioEntry tmpinfo in (bIsModified ? arrScenario : arrScenarioOrg))
                {
                    if (strDate == tmpinfo.strDate)
                    {
                        info = tmpinfo;
                        break;
                    }
                }
                
                foreach (XmlElement xelRec in xelRoot.GetElementsByTagName("recreation"))
                {
                    // Slots are identified by the name attribute; a recreation with any other name
                    // is left untouched.
                    if (xelRec.Attributes["name"].Value == "recreation_contents1")
                    {
                        xelRec.GetElementsByTagName("appkind")[0].InnerText = info.strAppkind1;
                        xelRec.GetElementsByTagName("title")[0].InnerText =  info.strTitle1;
                        xelRec.GetElementsByTagName("titlespk")[0].InnerText =  info.strTitlespk1;
                        xelRec.GetElementsByTagName("parameter")[0].InnerText =  info.strHabitter1;
                    }
                    else if (xelRec.Attributes["name"].Value == "recreation_contents2")
                    {
                        xelRec.GetElementsByTagName("appkind")[0].InnerText = info.strAppkind2;
                        xelRec.GetElementsByTagName("title")[0].InnerText =  info.strTitle2;
                        xelRec.GetElementsByTagName("titlespk")[0].InnerText =  info.strTitlespk2;
                        xelRec.GetElementsByTagName("parameter")[0].InnerText =  info.strHabitter2;
                    }
                    else if (xelRec.Attributes["name"].Value == "recreation_contents3")
                    {
                        xelRec.GetElementsByTagName("appkind")[0].InnerText = info.strAppkind3;
                        xelRec.GetElementsByTagName("title")[0].InnerText =  info.strTitle3;
                        xelRec.GetElementsByTagName("titlespk")[0].InnerText =  info.strTitlespk3;
                        xelRec.GetElementsByTagName("parameter")[0].InnerText =  info.strHabitter3;
                    }
                }
            }
            // Serialized only after all slot elements are updated.
            string strData = domSce.OuterXml;
            byte[] data = new byte[1024];
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(strData);
                int bytesCount = 0;
                int offset = 0;

                while (offset < bytes.Length)
                {
                    Array.Clear(data, 0, data.Length);

                    // Writes at most 1024 bytes per call. For example, a 2500-byte payload goes
                    // out as 1024, 1024 and 452 bytes.
                    bytesCount = (bytes.Length - offset) > data.Length ? data.Length : (bytes.Length - offset);
                    Array.Copy(bytes, offset, data, 0, bytesCount);

                    netStrm.Write(data, 0, bytesCount);

                    offset += bytesCount;
                }
            }
            catch (Exception E)
            {
                Console.WriteLine("SendbackData. Exception=[{0}]", E.Message);
            }
            netStrm.Close();
            tcpcli.Close();
        }

        /// <summary>
        /// Sends the short-rec list only when at least one of the three titles differs from what
        /// the device reported; in that case the next-content index is reset to 0. The reply is
        /// read until the device closes or goes quiet, and is only logged. Requires an open
        /// netStrm.
        /// </summary>
        private void SendShortRecInfo()
        {
            int iNextContent = m_ShortRecSourceInfo.iNextContent;

            if (m_ShortRecInfo.arsContents[0] != m_ShortRecSourceInfo.arsContents[0] ||
                m_ShortRecInfo.arsContents[1] != m_ShortRecSourceInfo.arsContents[1] ||
                m_ShortRecInfo.arsContents[2] != m_ShortRecSourceInfo.arsContents[2])
            { iNextContent = 0; }
            else { return; }

            // The message is a comma-joined line: the command, then the next index, then three
            // titles. For example, "SET_SHORTREC_LIST,0,a,b,c".
            string strData = "SET_SHORTREC_LIST";
            strData += "," + iNextContent.ToString();
            strData += "," + m_ShortRecInfo.arsContents[0];
            strData += "," + m_ShortRecInfo.arsContents[1];
            strData += "," + m_ShortRecInfo.arsContents[2];

            byte[] data = Encoding.UTF8.GetBytes(strData);
            netStrm.Write(data, 0, data.Length);

            byte[] rcvdata = new byte[1024];
            int nbytes = 0;
            byte[] rcvBytes = new byte[0];

            // With this timeout, a Read that waits more than 3 s throws; the catch below then ends
            // the receive loop.
            netStrm.ReadTimeout = 3000;        // [ms]

            // Wait, data recorver...
            try
            {
                while (true)
                {
                    Array.Clear(rcvdata, 0, rcvdata.Length);
                    nbytes = netStrm.Read(rcvdata, 0, rcvdata.Length);

                    // A zero-byte read means the device closed the connection, which ends the
                    // reply.
                    if (0 == nbytes)
                    {
                        break;
                    }
                    else
                    {
                        int oldbyteslen = rcvBytes.Length;
                        // Grows the buffer to hold the new bytes. For example, reads of 1024 then
                        // 200 leave 1224 bytes.
                        Array.Resize(ref rcvBytes, rcvBytes.Length + nbytes);
                        Array.Copy(rcvdata, 0, rcvBytes, oldbyteslen, nbytes);
                    }
                }
            }
            catch (Exception E)
            {
                Console.WriteLine("SendShortRecInfo. Exception=[{0}]", E.Message);
            }

            string strRcv = Encoding.UTF8.GetString(rcvBytes);
            Console.WriteLine(strRcv);
        }

        /// <summary>
        /// Returns true in every path. Edits go to arrScenario at dispWeek * 7 + RowIndex; with
        /// dispWeek 1 and row 2, that is index 9, the Wednesday of the current week.
        /// </summary>
        private bool PopupInputDlg(int RowIndex)
        {
            string[] arrDate = new string[] { lblDate1.Text, lblDate2.Text, lblDate3.Text, lblDate4.Text, lblDate5.Text, lblDate6.Text, lblDate7.Text };

            if (arrDate[RowIndex] == "")
            {
                /* 日付が見えていない時は、何もしない */
                return true;
            }
            // The dialog is preset with the day's three titles and kinds, plus each title's
            // duration and power looked up by title.
            Form2 dlg = new Form2();
            ScenarioEntry info = (ScenarioEntry)arrScenario[(dispWeek * 7) + RowIndex];
            dlg.set_sDate(info.strDate);
            dlg.set_sKind1(info.strAppkind1);
            dlg.set_sKind2(info.strAppkind2);
            dlg.set_sKind3(info.strAppkind3);
            dlg.set_sEvent1(info.strTitle1);
            dlg.set_sEvent2(info.strTitle2);
            dlg.set_sEvent3(info.strTitle3);
            dlg.set_sDuration1((string)htDuration[info.strTitle1]);
            dlg.set_sDuration2((string)htDuration[info.strTitle2]);
            dlg.set_sDuration3((string)htDuration[info.strTitle3]);
            dlg.set_sVolt1((string)htVolt[info.strTitle1]);
            dlg.set_sVolt2((string)htVolt[info.strTitle2]);
            dlg.set_sVolt3((string)htVolt[info.strTitle3]);
            dlg.set_bEnableSelectDance(bEnableSelectDance);
            dlg.set_bSpecialDay1(info.bSpecialDay1);
            dlg.set_arrContents(arrContents);
            DialogResult ret = dlg.ShowDialog();

            string newKind1 = "";
            string newKind2 = "";
            string newKind3 = "";

            if (ret == DialogResult.OK)
            {
                // Only the titles come back from the dialog; kind, parameter and spoken title are
                // looked up by title, so a title missing from the contents list leaves them null.
                ScenarioEntry item_new = (ScenarioEntry)arrScenario[(dispWeek * 7) + RowIndex];
                item_new.strTitle1 = dlg.get_sEvent1();
                item_new.strTitle2 = dlg.get_sEvent2();
                item_new.strTitle3 = dlg.get_sEvent3();
                item_new.strAppkind1 = (string)htAppkind[item_new.strTitle1];
                item_new.strAppkind2 = (string)htAppkind[item_new.strTitle2];
                item_new.strAppkind3 = (string)htAppkind[item_new.strTitle3];
                item_new.strHabitter1 = (string)htHabitter[item_new.strTitle1];
                item_new.strHabitter2 = (string)htHabitter[item_new.strTitle2];
                item_new.strHabitter3 = (string)htHabitter[item_new.strTitle3];
                item_new.strTitlespk1 = (string)htTitlespk[item_new.strTitle1];
                item_new.strTitlespk2 = (string)htTitlespk[item_new.strTitle2];
                item_new.strTitlespk3 = (string)htTitlespk[item_new.strTitle3];
                // Assigning the entry back keeps the list updated whether ScenarioEntry is a
                // reference or a value type.
                arrScenario[(dispWeek * 7) + RowIndex] = item_new;
                newKind1 = (string)htAppkind[item_new.strTitle1];
                newKind2 = (string)htAppkind[item_new.strTitle2];
                newKind3 = (string)htAppkind[item_new.strTitle3];
            }
            dlg.Dispose();
            update_dgvMainList();
            // After a cancel the kinds stay empty, and DrawTitle leaves the images unchanged
            // because an empty kind is in none of its lists.
            DrawTitle1(newKind1);
            DrawTitle2(newKind2);
            DrawTitle3(newKind3);

            return true;
        }
        /// <summary>
        /// Returns 0 on success and -1 on any parse error, or when the scenario lacks an entry for
        /// today or for the first displayed Monday. The contents and scenario lists are rebuilt on
        /// each call.
        /// </summary>
        public  long SetupData()
        {
            long retcode = 0;
            Dictionary<string, ArrayList> dicSpecialday = new Dictionary<string, ArrayList>();
            string strWk1 = string.Empty;
            string strWk2 = string.Empty;

            try
            {
                // The special-day XML is optional: a parse failure is only logged, and the
                // scenario is then built without special days.
                if (string.Empty != sSpecialDayXML)
                {
                    try
                    {
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.LoadXml(sSpecialDayXML);
                        foreach (XmlElement xel in xdoc.GetElementsByTagName("item"))
                        {
                            strWk1 = xel.GetElementsByTagName("date")[0].InnerText;
                            strWk2 = xel.GetElementsByTagName("title")[0].InnerText;
                            // Several titles can share a date key; only the first one listed is
                            // used later.
                            if (!dicSpecialday.ContainsKey(strWk1))
                            {
                                ArrayList arrWks = new ArrayList();
                                arrWks.Add(strWk2);
                                dicSpecialday.Add(strWk1, arrWks);
                            }
                            else
                            {
                                ArrayList arrWks = dicSpecialday[strWk1];
                                arrWks.Add(strWk2);
                                dicSpecialday[strWk1] = arrWks;
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        Console.WriteLine("SetupData. Exception=[{0}]", E.Message);
                    }
                }

                arrContents.Clear();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sContentsXML);
                foreach (XmlElement xelItem in xmlDoc.GetElementsByTagName("item"))
                {
                    ContentsEntry entry;
                    // A contents item missing any of these child elements throws, and the outer
                    // catch returns -1.
                    entry.strTitle = xelItem.GetElementsByTagName("title")[0].InnerText;
                    entry.strTitlespk = xelItem.GetElementsByTagName("titlespk")[0].InnerText;
                    entry.strHabitter = xelItem.GetElementsByTagName("habitter")[0].InnerText;
                    entry.strAppkind = xelItem.GetElementsByTagName("appkind")[0].InnerText;
                    entry.strComment = xelItem.GetElementsByTagName("comment")[0].InnerText;
                    entry.strDetail = xelItem.GetElementsByTagName("detail")[0].InnerText;
                    entry.strDuration = xelItem.GetElementsByTagName("duration")[0].InnerText;
                    entry.strVolt = xelItem.GetElementsByTagName("consumedpower")[0].InnerText;
                    entry.strGenre = xelItem.GetElementsByTagName("genre")[0].InnerText;
                    entry.strTheme = xelItem.GetElementsByTagName("theme")[0].InnerText;
                    arrContents.Add(entry);
                    // A later item with the same title overwrites the table values, although both
                    // items stay in arrContents.
                    htTitlespk[entry.strTitle] = entry.strTitlespk;
                    htHabitter[entry.strTitle] = entry.strHabitter;
                    htAppkind[entry.strTitle] = entry.strAppkind;
                    htComment[entry.strTitle] = entry.strComment;
                    htDetail[entry.strTitle] = entry.strDetail;
                    htDuration[entry.strTitle] = entry.strDuration;
                    htVolt[entry.strTitle] = entry.strVolt;
                    htGenre[entry.strTitle] = entry.strGenre;
                    htTheme[entry.strTitle] = entry.strTheme;
                }

                DateTime dtNow = DateTime.Now;
                int nDayOfWeekNow = (int)dtNow.DayOfWeek;
                // The current weekday is made Monday-based. On a Wednesday, n = 2, and the start
                // moves back 2 + 7 = 9 days, to the Monday of the previous week.
                nDayOfWeekNow = (nDayOfWeekNow + 6) % 7;
                DateTime dtWeek_1Start = dtNow.AddDays((nDayOfWeekNow * -1) - 7);
                // Start + 41 covers 42 days, six Monday-to-Sunday weeks.
                DateTime dtWeek_5End = dtWeek_1Start.AddDays(41);

                string strToday = dtNow.ToString("yyyyMMdd");
                string strWeek1Start = dtWeek_1Start.ToString("yyyyMMdd");
                string strWeek5End = dtWeek_5End.ToString("yyyyMMdd");

                bool bIsTodayData = false;
                bool bIsWeek1StartData = false;

                arrScenario.Clear();
                arrScenarioOrg.Clear();
                domSce = new XmlDocument();
                domSce.PreserveWhitespace = true;
                domSce.LoadXml(sScenarioXML);
                foreach (XmlElement xelRoot in domSce.GetElementsByTagName("recreations"))
                {
                    ScenarioEntry item;
                    item = new ScenarioEntry();
                    item.strDate = xelRoot.GetAttributeNode("date").InnerText;
                    foreach (XmlElement xelRec in xelRoot.GetElementsByTagName("recreation"))
                    {
                        // Dates are compared as "yyyyMMdd" strings. Dropping the first four
                        // characters (the year) leaves the month-and-day key used by the
                        // special-day table.
                        string strYMD = item.strDate.Substring(4);
                        if (xelRec.Attributes["name"].Value == "recreation_contents1")
                        {
                            // A special day replaces slot 1 only, taking its data from the
                            // contents tables by the special title; slots 2 and 3 still come from
                            // the scenario.
                            if (dicSpecialday.ContainsKey(strYMD))
                            {
                                strWk2 = (string)dicSpecialday[strYMD][0];
                                item.strAppkind1 = (string)htAppkind[strWk2];
                                item.strTitle1 = strWk2;
                                item.strTitlespk1 = (string)htTitlespk[strWk2];
                                item.strHabitter1 = (string)htHabitter[strWk2];
                                item.bSpecialDay1 = true;
                            }
                            else
                            {
                                item.strAppkind1 = xelRec.GetElementsByTagName("appkind")[0].InnerText;
                                item.strTitle1 = xelRec.GetElementsByTagName("title")[0].InnerText;
                                item.strTitlespk1 = xelRec.GetElementsByTagName("titlespk")[0].InnerText;
                                item.strHabitter1 = xelRec.GetElementsByTagName("parameter")[0].InnerText;
                                item.bSpecialDay1 = false;
                            }
                            
                        }
                        else if (xelRec.Attributes["name"].Value == "recreation_contents2")
                        {
                            item.strAppkind2 = xelRec.GetElementsByTagName("appkind")[0].InnerText;
                            item.strTitle2 = xelRec.GetElementsByTagName("title")[0].InnerText;
                            item.strTitlespk2 = xelRec.GetElementsByTagName("titlespk")[0].InnerText;
                            item.strHabitter2 = xelRec.GetElementsByTagName("parameter")[0].InnerText;
                        }
                        else if (xelRec.Attributes["name"].Value == "recreation_contents3")
                        {
                            item.strAppkind3 = xelRec.GetElementsByTagName("appkind")[0].InnerText;
                            item.strTitle3 = xelRec.GetElementsByTagName("title")[0].InnerText;
                            item.strTitlespk3 = xelRec.GetElementsByTagName("titlespk")[0].InnerText;
                            item.strHabitter3 = xelRec.GetElementsByTagName("parameter")[0].InnerText;
                        }
                    }
                    // Each entry is added to both lists; only arrScenario is edited afterwards.
                    arrScenario.Add(item);
                    arrScenarioOrg.Add(item);

                    if (item.strDate == strToday)
                    {
                        bIsTodayData = true;
                    }
                    if (item.strDate == strWeek1Start)
                    {
                        bIsWeek1StartData = true;
                    }
                }
                // These early returns leave retcode unused; the caller treats -1 as unusable data.
                if(!bIsTodayData)
                {
                    return -1;
                }
                if (!bIsWeek1StartData)
                {
                    return -1;
                }
            }
            catch (Exception E)
            {
                retcode = -1;
                Console.WriteLine("SetupData. Exception=[{0}]", E.Message);

            }
            return retcode;
        }

        /// <summary>
        /// If the update prompt was accepted, Close has already been called and startup stops here.
        /// Otherwise the selector is configured, and ShowSelector returns the chosen address. The
        /// flags checked afterwards are the ones set by callbackmethod.
        /// </summary>
        async private void Form1_Shown(object sender, EventArgs e)
        {
            if (await callback_CheckVersion())
            {
                return;
            }
            else
            {
                selector = new PalroSelector.PalroSelector();
                tgtserial = Properties.Settings.Default.LastSeleltedSerialNo;
                selector.SetApplicationPort(targetportApp);
                selector.SetReadyMsg("レクカレンダーを準備しています。");
                selector.SetDefaultPalro(LastSelectType.LastSerial, tgtserial);
                selector.SetListIcon(NordeMex.Properties.Resources.listitem);                
                selector.SetCallback(callbackmethod);
                string[] aAssemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
                string sAssemblyVersion = aAssemblyVersion[0] + "." + aAssemblyVersion[1] + "." + aAssemblyVersion[2];
                // The launch request carries the running version's first three parts.
                tgtip=selector.ShowSelector(this, "REQ LAUNCH SCENARIO_EDITOR WIN " + sAssemblyVersion);
                if (tgtip.Length > 0)
                {
                    WindowState = FormWindowState.Normal;
                    ShowInTaskbar = true;
                    Properties.Settings.Default.LastSeleltedSerialNo = selector.GetSerialNum();
                    Properties.Settings.Default.Save();

                    // A device whose reported major version is below 4 is treated as old, and the
                    // older logo is shown.
                    string[] aSapieVersion = selector.GetSapieVersion().Split('.');
                    if (0 < aSapieVersion.Length)
                    {
                        CSapieVersion.OldVersion = (4 > int.Parse(aSapieVersion[0]));
                        SetLogoImage();
                    }
                }
                else
                {
                    // Marking the data as unusable, with tgtip empty, keeps the FormClosing
                    // handler from sending anything.
                    bIsErrorData = true;
                    Close();
                    return;
                }

                if (bIsAccademic)
                {
                    MessageBox.Show("PALRO レクカレンダーは" + Environment.NewLine +
                                    "PALROアカデミックシリーズではご利用できません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }

                if (bIsErrorData)
                {
                    MessageBox.Show("受信したデータに問題があります。" + Environment.NewLine +
                                    "もう一度始めからやり直してみてください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                // The keep-alive starts only once the model and data checks have passed.
                bgwKeepAlive.RunWorkerAsync();


                if (screenHeight < this.Size.Height)
                {
                    // 最小サイズ(1030x723)のままだと、画面より小さくできない
                    this.MinimumSize = Size.Empty;
                    this.Height = screenHeight;
                    this.Width = screenWidth;
                    this.AutoScroll = true;
                }

                // The short-rec controls stay visible only when callbackmethod received a
                // well-formed list.
                if (!m_bIsEnableShortRec)
                {
                    btnSetShortRec.Visible = false;
                    lblSetShortRec.Visible = false;
                }
            }
        }

        /// <summary>
        /// May run on the selector's thread, so the call is marshalled to the UI thread before the
        /// label is touched.
        /// </summary>
        private void SetLogoImage()
        {
            if (InvokeRequired)
            {
                Invoke(new SetLogoImageDelegate(SetLogoImage));
                return;
            }

            if (CSapieVersion.OldVersion)
            {
                this.lblLogo.Image = Properties.Resources.logo2_old;
            }
            else
            {
                this.lblLogo.Image = Properties.Resources.logo2_new;
            }
        }

        private void lblCopy_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            btnCopy_Click(sender, e);
        }

        /// <summary>
        /// Copies the slot texts shown for the selected row of the displayed week, not arrScenario,
        /// then looks up each title's kind, duration and power for the paste.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            lblPaste.Enabled = true;
            lblPaste.Image = NordeMex.Properties.Resources.paste2;
            Label[] arrLbl1 = new Label[] { lblEvent1_1, lblEvent2_1, lblEvent3_1, lblEvent4_1, lblEvent5_1, lblEvent6_1, lblEvent7_1 };
            Label[] arrLbl2 = new Label[] { lblEvent1_2, lblEvent2_2, lblEvent3_2, lblEvent4_2, lblEvent5_2, lblEvent6_2, lblEvent7_2 };
            Label[] arrLbl3 = new Label[] { lblEvent1_3, lblEvent2_3, lblEvent3_3, lblEvent4_3, lblEvent5_3, lblEvent6_3, lblEvent7_3 };
            clip.bUsed = true;
            clip.strTitle1 = arrLbl1[selidx].Text;
            clip.strTitle2 = arrLbl2[selidx].Text;
            clip.strTitle3 = arrLbl3[selidx].Text;
            clip.strAppkind1 = (string)htAppkind[clip.strTitle1];
            clip.strAppkind2 = (string)htAppkind[clip.strTitle2];
            clip.strAppkind3 = (string)htAppkind[clip.strTitle3];
            clip.strDuration1 = (string)htDuration[clip.strTitle1];
            clip.strDuration2 = (string)htDuration[clip.strTitle2];
            clip.strDuration3 = (string)htDuration[clip.strTitle3];
            clip.strVolt1 = (string)htVolt[clip.strTitle1];
            clip.strVolt2 = (string)htVolt[clip.strTitle2];
            clip.strVolt3 = (string)htVolt[clip.strTitle3];
            update_dgvMainList();
        }

        private void lblPaste_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            btnPaste_Click(sender, e);
        }

        /// <summary>
        /// 公開されている最新バージョン(a.b.c)を調べ、今のバージョンより新しければ、
        /// 終了して更新するか尋ねる。true を返すと起動を中止する。取得できないときは
        /// そのまま起動する。
        /// </summary>
        private async Task<bool> callback_CheckVersion()
        {
            string strNewVersion;
            int iCompare = 0;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The timeout bounds the wait before the selector appears; a timeout or fewer
                    // than three parts throws, and startup continues.
                    client.Timeout = TimeSpan.FromSeconds(10);
                    strNewVersion = (await client.GetStringAsync(Properties.Settings.Default.VersionCheckURL)).Trim();
                }
                string[] arrNewVersion = strNewVersion.Split('.');
                // Compares part by part and stops at the first difference. For example, published
                // 1.3.0 against running 1.2.5: parts 0 are equal, part 1 gives 3 vs 2, so iCompare
                // = 1 and the published build is newer.
                for (int i = 0; i < 3 && 0 == iCompare; i++)
                {
                    iCompare = Int64.Parse(arrNewVersion[i]).CompareTo(longarrVersion[i]);
                }
            }
            catch (Exception E)
            {
                Console.WriteLine("callback_CheckVersion. Exception=[{0}]", E.Message);
                return false;
            }
            // The user is asked only when the published build is newer; answering No continues
            // startup.
            if (0 < iCompare &&
                DialogResult.Yes == MessageBox.Show("新しいバージョン " + strNewVersion + " が公開されています。終了して更新しますか？",
                                                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// PalroSelector がアプリケーションを起動した後、作業スレッドから呼ぶ。
        /// PALROからモデル、コンテンツ一覧、1日ごとの内容、特別な日、ショートレクを受け取り、
        /// カレンダーを作る。受け取れなかったとき、データが使えないときは bIsErrorData。
        /// </summary>
        private void callbackmethod(string strIP)
        {
            try
            {
                // Each request opens and closes its own connection, so these run strictly one
                // after another.
                bIsAccademic = ("ACADEMIC" == RequestPalro(strIP, "GET_MODEL"));
                sContentsXML = RequestPalro(strIP, "GET_CONTENTS");
                sScenarioXML = RequestPalro(strIP, "GET_SCENARIO");
                sSpecialDayXML = RequestPalro(strIP, "GET_SPECIALDAY");
                // 次のコンテンツ番号,コンテンツ1,コンテンツ2,コンテンツ3。ショートレクの無いPALROは空
                string[] arsShortRec = RequestPalro(strIP, "GET_SHORTREC_LIST").Split(',');
                // The reply must have exactly four fields. For "2,a,b,c" the next index is 2 and
                // the contents are a, b and c. An empty reply splits into one empty field and is
                // skipped, leaving short rec disabled.
                if (arsShortRec.Length == 1 + m_ShortRecSourceInfo.arsContents.Length)
                {
                    m_ShortRecSourceInfo.iNextContent = int.Parse(arsShortRec[0]);
                    Array.Copy(arsShortRec, 1, m_ShortRecSourceInfo.arsContents, 0, m_ShortRecSourceInfo.arsContents.Length);
                    // The edited copy starts equal to the source, so SendShortRecInfo sends
                    // nothing unless the user changes a title.
                    m_ShortRecInfo.iNextContent = m_ShortRecSourceInfo.iNextContent;
                    m_ShortRecSourceInfo.arsContents.CopyTo(m_ShortRecInfo.arsContents, 0);
                    m_bIsEnableShortRec = true;
                }
                if (-1 == SetupData())
                {
                    bIsErrorData = true;
                }
            }
            catch (Exception E)
            {
                bIsErrorData = true;
                Console.WriteLine("callbackmethod. Exception=[{0}]", E.Message);
            }
            // Runs even after an error, so the calendar is refreshed with whatever was loaded.
            update_dgvMainList();
        }

        /// <summary>
        /// アプリケーションのポートに新しく接続する。1つの接続で送る要求は1つ。
        /// </summary>
        private void ConnectPalro(string strIP)
        {
            // Any previous tcpcli and netStrm are replaced without being closed here; every caller
            // closes them after use.
            tcpcli = new TcpClient(strIP, targetportApp);
            netStrm = tcpcli.GetStream();
        }

        /// <summary>
        /// 要求を1つ送り、PALROが接続を閉じるまでに受け取った応答を返す
        /// </summary>
        private string RequestPalro(string strIP, string strRequest)
        {
            ConnectPalro(strIP);
            // ReadToEnd returns when the device closes; a gap of more than 10 s between reads
            // throws to the caller.
            netStrm.ReadTimeout = 10000;        // [ms]
            byte[] data = Encoding.UTF8.GetBytes(strRequest);
            netStrm.Write(data, 0, data.Length);
            string strRcv = new StreamReader(netStrm, Encoding.UTF8).ReadToEnd();
            netStrm.Close();
            tcpcli.Close();
            return strRcv;
        }

        /// <summary>
        /// PALROへ送る。保存のときは編集した内容とショートレク、取り消しのときは読み込んだ内容。
        /// 送るのは1度だけ。PALROが無い、データが使えない、アカデミックシリーズのときは送らない。
        /// </summary>
        private void SendToPalro(bool bIsModified)
        {
            // The same conditions apply on closing, so a failed or skipped startup never sends.
            if (bDataSend || 0 == tgtip.Length || bIsErrorData || bIsAccademic)
            {
                return;
            }
            bDataSend = true;
            try
            {
                // Short rec goes first, on its own connection; the scenario follows on a new one.
                // An exception in the short-rec step also skips the scenario, since both are in
                // one try.
                if (bIsModified && m_bIsEnableShortRec)
                {
                    ConnectPalro(tgtip);
                    SendShortRecInfo();
                    netStrm.Close();
                    tcpcli.Close();
                }
                ConnectPalro(tgtip);
                SendbackData(bIsModified);
            }
            catch (Exception E)
            {
                Console.WriteLine("SendToPalro. Exception=[{0}]", E.Message);
            }
        }

        /// <summary>
        /// 「保存して終了」の画像。押すと lblSend_MouseClick で保存して終了する。
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing raises Form1_FormClosing, which returns the loaded data unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存せずに閉じるときは、読み込んだ内容をPALROへ送り返す
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the end flag first lets the keep-alive loop stop without reporting a lost
            // connection.
            m_bEndFlag = true;
            SendToPalro(false);
        }

        /// <summary>
        /// PALROとの接続を保つため、数秒ごとに KEEPALIVE を送る。PALROの応答が無くなったら
        /// メッセージを表示して終了する。
        /// </summary>
        private void bgwKeepAlive_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each pass writes KEEPALIVE and waits for any reply; zero bytes (closed) or a 10 s
            // read timeout marks the link lost.
            m_bEndFlag = false;
            strErrString = "PALROとの接続が切れました。" + Environment.NewLine +
                           "PALROの状態を確認してください。";
            bool bLost = false;
            try
            {
                tcpclilv = new TcpClient(tgtip, targetportApp);
                netStrmlv = tcpclilv.GetStream();
                netStrmlv.ReadTimeout = 10000;        // [ms]
                byte[] data = Encoding.UTF8.GetBytes("KEEPALIVE");
                byte[] rcvdata = new byte[1024];
                while (!m_bEndFlag && !bLost)
                {
                    netStrmlv.Write(data, 0, data.Length);
                    bLost = (0 == netStrmlv.Read(rcvdata, 0, rcvdata.Length));
                    // Waits 30 × 100 ms = 3 s between pings in short slices, so a closing form is
                    // noticed within about 100 ms.
                    for (int i = 0; i < 30 && !m_bEndFlag; i++)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception E)
            {
                bLost = true;
                Console.WriteLine("bgwKeepAlive_DoWork. Exception=[{0}]", E.Message);
            }
            // The client may be null if the constructor above threw.
            tcpclilv?.Close();
            // Both the dialog and Close run on the UI thread; that Close leads to
            // SendToPalro(false), which returns the loaded data if the link allows it.
            if (bLost && !m_bEndFlag)
            {
                Invoke(new ShowErrDialogDelegate(ShowErrDialog), strErrString);
                Invoke(new CloseMainFormDelegate(Close));
            }
        }

        private void ShowErrDialog(string strErrMsg)
        {
            MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lblToday_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            // 今週(dispWeek 1)の今日の行に戻る
            dispWeek = 1;
            // Same Monday-based mapping as in Form1_Load; Sunday gives 6.
            selidx = ((int)DateTime.Now.DayOfWeek + 6) % 7;
            update_dgvMainList();
        }

        private void DrawTitle1(string strAppkind)
        {
            // Slot 1 switches between the dance and exercise images.
            DrawTitle(strAppkind, new string[] { "ダンス", "体操" }, new Label[] { lblDance01, lblExercise01 });
        }

        private void DrawTitle2(string strAppkind)
        {
            DrawTitle(strAppkind, new string[] { "クイズ", "落語" }, new Label[] { lblQuiz02, lblRakugo02 });
        }

        private void DrawTitle3(string strAppkind)
        {
            // Slot 3 has three images: game, dance and exercise.
            DrawTitle(strAppkind, new string[] { "ゲーム", "ダンス", "体操" }, new Label[] { lblGame03, lblDance03, lblExercise03 });
        }

        /// <summary>
        /// 枠のタイトル画像のうち、その種類のものだけを表示する。枠に無い種類のときは変えない。
        /// </summary>
        private static void DrawTitle(string strAppkind, string[] arrKind, Label[] arrLbl)
        {
            if (0 > Array.IndexOf(arrKind, strAppkind))
            {
                return;
            }
            // For slot 3 with the kind at index 1, the game image is hidden, the dance image is
            // shown and the exercise image is hidden.
            for (int i = 0; i < arrKind.Length; i++)
            {
                arrLbl[i].Visible = (arrKind[i] == strAppkind);
            }
        }

        private void lblDance_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ショートレクの3つのコンテンツを順に選ぶ。それぞれ今のコンテンツを選んだ状態で開く。
        /// </summary>
        private void btnSetShortRec_Click(object sender, EventArgs e)
        {
            // Each slot's current title and its kind (looked up by title) preselect the dialog,
            // and the result overwrites that slot directly in m_ShortRecInfo; SendShortRecInfo
            // later compares it against the source list.
            for (int i = 0; i < m_ShortRecInfo.arsContents.Length; i++)
            {
                string strTitle = m_ShortRecInfo.arsContents[i];
                m_ShortRecInfo.arsContents[i] = Form2.SelectContents(this, arrContents, Form5.CONTENTS_TYPE.CONTENTS_TYPE_SHORTREC,
                                                                     (string)htAppkind[strTitle], strTitle, bEnableSelectDance);
            }
        }

        private void picPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button prints, and never while a capture is already in progress.
            if (e.Button != System.Windows.Forms.MouseButtons.Left || m_bPrint)
            {
                return;
            }
            m_bPrint = true;
            try
            {
                // カレンダーの画面を写す。PrintWindow は Mono に無く、Mono の DrawToBitmap は子コントロールを
                // 描かないので、背景を描いてから子コントロールを奥のものから順に DrawToBitmap で重ねる
                memoryImage = new Bitmap(ClientSize.Width, ClientSize.Height);
                using (Graphics g = Graphics.FromImage(memoryImage))
                {
                    // The form background is drawn first so the controls layer on top of it.
                    OnPaintBackground(new PaintEventArgs(g, ClientRectangle));
                }
                // In WinForms, index 0 of Controls is the front of the z-order, so drawing from
                // the last index places front controls on top.
                for (int i = Controls.Count - 1; i >= 0; i--)
                {
                    if (Controls[i].Visible)
                    {
                        Controls[i].DrawToBitmap(memoryImage, Controls[i].Bounds);
                    }
                }
                // The dialog and document are disposed after printing or cancelling.
                using (PrintDocument pd = new PrintDocument())
                using (PrintDialog dlg = new PrintDialog())
                {
                    pd.PrintPage += printDocument_PrintPage;
                    dlg.Document = pd;
                    if (DialogResult.OK == dlg.ShowDialog(this))
                    {
                        pd.Print();
                    }
                }
            }
            finally
            {
                // The guard is cleared even if capture or printing throws.
                m_bPrint = false;
            }
        }

        /// <summary>
        /// 写した画面を、縦横比を保って用紙の余白の内側に収まるように描く
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The smaller ratio fits both sides. For example, a 1000 × 700 capture with 650 × 900
            // margins scales by min(0.65, 1.29) = 0.65, giving 650 × 455.
            float fScale = Math.Min((float)e.MarginBounds.Width / memoryImage.Width, (float)e.MarginBounds.Height / memoryImage.Height);
            e.Graphics.DrawImage(memoryImage, e.MarginBounds.X, e.MarginBounds.Y, memoryImage.Width * fScale, memoryImage.Height * fScale);
        }
    }
}
