using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using NordeMex.Properties;

namespace NordeMex
{
    /// <summary>
    /// 1日分のレクリエーション(3枠)を選び直すフォーム
    /// </summary>
    public partial class Form2 : Form
    {
        private readonly string[] m_arrKind = new string[3];
        private readonly string[] m_arrEvent = new string[3];
        private readonly string[] m_arrDuration = new string[3];
        private readonly string[] m_arrVolt = new string[3];
        private readonly Label[] m_arrLblKind;
        private readonly Label[] m_arrLblEvent;
        private readonly Label[] m_arrLblDuration;
        private readonly Label[] m_arrLblVolt;
        private bool m_bEnableSelectDance;
        private ArrayList m_arrContents = new ArrayList();

        public Form2()
        {
            InitializeComponent();
            m_arrLblKind = new Label[] { lblKind1, lblKind2, lblKind3 };
            m_arrLblEvent = new Label[] { lblEvent1, lblEvent2, lblEvent3 };
            m_arrLblDuration = new Label[] { lblDuration1, lblDuration2, lblDuration3 };
            m_arrLblVolt = new Label[] { lblVolt1, lblVolt2, lblVolt3 };
        }

        public void set_sDate(string inStr)
        {
            lblDate.Text = DateTime.ParseExact(inStr, "yyyyMMdd", null).ToString("M月d日");
        }

        public void set_sKind1(string inStr)
        {
            m_arrKind[0] = inStr;
        }

        public void set_sKind2(string inStr)
        {
            m_arrKind[1] = inStr;
        }

        public void set_sKind3(string inStr)
        {
            m_arrKind[2] = inStr;
        }

        public void set_sEvent1(string inStr)
        {
            m_arrEvent[0] = inStr;
        }

        public void set_sEvent2(string inStr)
        {
            m_arrEvent[1] = inStr;
        }

        public void set_sEvent3(string inStr)
        {
            m_arrEvent[2] = inStr;
        }

        public void set_sDuration1(string inStr)
        {
            m_arrDuration[0] = inStr;
        }

        public void set_sDuration2(string inStr)
        {
            m_arrDuration[1] = inStr;
        }

        public void set_sDuration3(string inStr)
        {
            m_arrDuration[2] = inStr;
        }

        public void set_sVolt1(string inStr)
        {
            m_arrVolt[0] = inStr;
        }

        public void set_sVolt2(string inStr)
        {
            m_arrVolt[1] = inStr;
        }

        public void set_sVolt3(string inStr)
        {
            m_arrVolt[2] = inStr;
        }

        public void set_bEnableSelectDance(bool inBool)
        {
            m_bEnableSelectDance = inBool;
        }

        /// <summary>
        /// 特別な日は1枠目を変えられない
        /// </summary>
        public void set_bSpecialDay1(bool inBool)
        {
            btnSelect1.Enabled = !inBool;
        }

        public void set_arrContents(ArrayList inArr)
        {
            m_arrContents = inArr;
        }

        public string get_sEvent1()
        {
            return m_arrEvent[0];
        }

        public string get_sEvent2()
        {
            return m_arrEvent[1];
        }

        public string get_sEvent3()
        {
            return m_arrEvent[2];
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                ShowSlot(i);
            }
        }

        /// <summary>
        /// 枠のタイトル、種類の画像、時間、消費電力を表示する
        /// </summary>
        private void ShowSlot(int i)
        {
            m_arrLblEvent[i].Text = m_arrEvent[i];
            m_arrLblKind[i].Image = KindImage(m_arrKind[i]);
            m_arrLblDuration[i].Text = m_arrDuration[i] + " 分";
            m_arrLblVolt[i].Text = m_arrVolt[i];
        }

        private static Image KindImage(string strAppkind)
        {
            switch (strAppkind)
            {
                case "ダンス": return Resources.dance0920;
                case "体操": return Resources.exercise;
                case "クイズ": return Resources.quiz0920;
                case "落語": return Resources.rakugo;
                case "ゲーム": return Resources.game0920;
                default: return null;
            }
        }

        /// <summary>
        /// 枠の「選ぶ」ボタン。Tag の枠番号(0から)がそのまま Form5 の CONTENTS_TYPE になる。
        /// 選ばれたタイトルの種類、時間、消費電力をコンテンツ一覧から表示し直す。
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            int i = (int)((Button)sender).Tag;
            m_arrEvent[i] = SelectContents(this, m_arrContents, (Form5.CONTENTS_TYPE)i, m_arrKind[i], m_arrEvent[i], m_bEnableSelectDance);
            foreach (ContentsEntry entry in m_arrContents)
            {
                if (entry.strTitle == m_arrEvent[i])
                {
                    m_arrKind[i] = entry.strAppkind;
                    m_arrDuration[i] = entry.strDuration;
                    m_arrVolt[i] = entry.strVolt;
                }
            }
            ShowSlot(i);
        }

        /// <summary>
        /// Form5 でコンテンツを選ばせ、選ばれたタイトルを返す。Form5 は strKind の一覧を、
        /// strTitle を選んだ状態で開く。日の編集とショートレクの設定が使う。
        /// </summary>
        internal static string SelectContents(IWin32Window owner, ArrayList arrContents, Form5.CONTENTS_TYPE type,
            string strKind, string strTitle, bool bEnableSelectDance)
        {
            ArrayList arrDance = new ArrayList();
            ArrayList arrQuiz = new ArrayList();
            ArrayList arrGame = new ArrayList();
            ArrayList arrExercise = new ArrayList();
            ArrayList arrRakugo = new ArrayList();
            Hashtable htList = new Hashtable { { "ダンス", arrDance }, { "クイズ", arrQuiz }, { "ゲーム", arrGame }, { "体操", arrExercise }, { "落語", arrRakugo } };
            Hashtable htComment = new Hashtable();
            Hashtable htDuration = new Hashtable();
            Hashtable htDetail = new Hashtable();
            Hashtable htVolt = new Hashtable();
            Hashtable htGenre = new Hashtable();
            Hashtable htTheme = new Hashtable();
            foreach (ContentsEntry entry in arrContents)
            {
                ((ArrayList)htList[entry.strAppkind])?.Add(entry.strTitle);
                htComment[entry.strTitle] = entry.strComment;
                htDuration[entry.strTitle] = entry.strDuration;
                htDetail[entry.strTitle] = entry.strDetail;
                htVolt[entry.strTitle] = entry.strVolt;
                htGenre[entry.strTitle] = entry.strGenre;
                htTheme[entry.strTitle] = entry.strTheme;
            }
            using (Form5 dlg = new Form5())
            {
                dlg.DanceList = arrDance;
                dlg.QuizList = arrQuiz;
                dlg.GameList = arrGame;
                dlg.ExerciseList = arrExercise;
                dlg.RakugoList = arrRakugo;
                dlg.Comment = htComment;
                dlg.Duration = htDuration;
                dlg.Detail = htDetail;
                dlg.Volt = htVolt;
                dlg.Genre = htGenre;
                dlg.Theme = htTheme;
                dlg.set_bEnableSelectDance(bEnableSelectDance);
                // 種類の選択肢は一覧を渡した後で作る
                dlg.ContentsType = type;
                dlg.set_strSelTitle(strTitle);
                // Form5 ではゲームと3枠目のダンスは「３」の付いた種類
                string strKey = (strKind == "ゲーム" || (strKind == "ダンス" && type == Form5.CONTENTS_TYPE.CONTENTS_TYPE_3)) ? strKind + "３" : strKind;
                dlg.setContents(strKey, strTitle, (ArrayList)htList[strKind ?? ""], htComment, htDuration, htVolt, htDetail, htGenre, htTheme);
                dlg.ShowDialog(owner);
                return dlg.get_strSelTitle();
            }
        }
    }
}
