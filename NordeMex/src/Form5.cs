/*
 * Shows recreation titles of one category in a grid and hands back the title the user ends on
 * through the static strSelTitle. A caller assigns the five title lists and the attribute
 * hashtables, then ContentsType, which builds the category chooser from the non-empty lists. It
 * then calls setContents, whose key selects a chooser item; that selection fills the grid and
 * records in the static idxsel the row holding the earlier title. On Load the form selects and
 * scrolls to that row, and shows the chooser only when it offers two or more categories. The close
 * button, the close image and a row double-click all close the form, and FormClosing copies the
 * selected row's title into strSelTitle. The three static fields are shared by every Form5
 * instance; the constructor resets idxsel and strRecommendURL but not strSelTitle.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NordeMex.Properties;
using PalroSelector;


namespace NordeMex
{
    /// <summary>
    /// レクリエーション選択と「おすすめはこちら」ボタンのフォーム
    /// </summary>
    public class Form5 : Form
    {
        //選択実行するコンテンツのタイトルを格納する変数
        public static string strSelTitle;

        //再読み込み対策のカウンタ
        public static int idxsel;

        //おすすめ画面のURL
        public static string strRecommendURL;

        //コンテンツを格納したリスト
        private ArrayList m_arrDance;
        /// <summary>
        /// Each list holds title strings in display order. The grid-fill loops cast every element
        /// to string, so another element type throws InvalidCastException, and a null element
        /// throws when it is used as a hashtable key.
        /// </summary>
        private ArrayList m_arrQuiz;
        private ArrayList m_arrGame;
        private ArrayList m_arrExercise;
        private ArrayList m_arrRakugo;

        //リストに付随した属性を格納したハッシュテーブル
        private Hashtable m_htEComment;
        /// <summary>
        /// Every table is keyed by the same title strings as the lists. A title with no entry reads
        /// back as null, which shows as an empty cell.
        /// </summary>
        private Hashtable m_htDuration;
        private Hashtable m_htDetail;
        private Hashtable m_htVolt;
        private Hashtable m_htGenre;
        private Hashtable m_htTheme;

        private bool m_bEnableSelectDance;

        /// <summary>
        /// Selects which categories the chooser offers. TYPE_1 offers dance and exercise, TYPE_2
        /// quiz and rakugo, TYPE_3 game, dance and exercise, and SHORTREC all five.
        /// </summary>
        public enum CONTENTS_TYPE : int
        {
            /// <summary>
            /// InitContentsKind handles exactly these four values. Any other value cast to
            /// CONTENTS_TYPE leaves the chooser with no items.
            /// </summary>
            CONTENTS_TYPE_1 = 0,
            CONTENTS_TYPE_2 = 1,
            CONTENTS_TYPE_3 = 2,
            CONTENTS_TYPE_SHORTREC = 3,
        };

        private CONTENTS_TYPE m_contents_type;

        /// <summary>
        /// strSelTitle is static and the constructor does not reset it, so a title carries over to
        /// the next Form5. Set it before setContents so the matching row is found.
        /// </summary>
        public void set_strSelTitle(string inStr)
        {
            strSelTitle = inStr;
        }

        /// <summary>
        /// After the form has closed, this returns the selected row's title as left by
        /// Form5_FormClosing, or the earlier value when the grid had no selected row.
        /// </summary>
        public string get_strSelTitle()
        {
            return strSelTitle;
        }

        /// <summary>
        /// Write-only. The ArrayList is kept by reference, so changes the caller later makes to the
        /// same list appear on the next grid fill.
        /// </summary>
        public ArrayList DanceList
        {
            set { m_arrDance = value; }
        }

        public ArrayList QuizList
        {
            set { m_arrQuiz = value; }
        }

        public ArrayList GameList
        {
            set { m_arrGame = value; }
        }

        /// <summary>
        /// 体操の一覧を設定する
        /// </summary>
        /// <param name="value">体操の配列</param>
        public ArrayList ExerciseList
        {
            set { m_arrExercise = value; }
        }

        /// <summary>
        /// 落語の一覧を設定する
        /// </summary>
        /// <param name="value">落語の配列</param>
        public ArrayList RakugoList
        {
            set { m_arrRakugo = value; }
        }

        /// <summary>
        /// Values fill the 内容 column through m_htEComment.
        /// </summary>
        public Hashtable Comment
        {
            set { m_htEComment = value; }
        }

        /// <summary>
        /// Values fill the 時間 column, each followed by " 分".
        /// </summary>
        public Hashtable Duration
        {
            set { m_htDuration = value; }
        }

        public Hashtable Detail
        {
            set { m_htDetail = value; }
        }

        public Hashtable Volt
        {
            set { m_htVolt = value; }
        }

        /// <summary>
        /// Values fill the ジャンル column.
        /// </summary>
        public Hashtable Genre
        {
            set { m_htGenre = value; }
        }

        /// <summary>
        /// Values fill the テーマ column.
        /// </summary>
        public Hashtable Theme
        {
            set { m_htTheme = value; }
        }

        public CONTENTS_TYPE ContentsType
        {
            set
            {
                m_contents_type = value;
                // Rebuilds the category choices from the list counts right away, so DanceList,
                // QuizList, GameList, ExerciseList and RakugoList must all be set before
                // ContentsType. Set earlier, it sees the empty lists from the constructor and
                // offers no categories. A list set to null throws here.
                InitContentsKind(value);
            }
        }

        //システムの高さを取得
        private int screenHeight = Screen.PrimaryScreen.Bounds.Height;

        //システムの幅を取得
        private int screenWidth = Screen.PrimaryScreen.Bounds.Width;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Form5()
        {
            // Runs first because it creates the grid, chooser and labels that every other method
            // in this form uses.
            InitializeComponent();

            //おすすめ画面のURLを初期化
            strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";

            //初期化
            m_arrDance = new ArrayList();
            m_arrQuiz = new ArrayList();
            m_arrGame = new ArrayList();
            m_arrExercise = new ArrayList();
            m_arrRakugo = new ArrayList();

            //初期化
            idxsel = 0;

            m_bEnableSelectDance = false;
        }

        /// <summary>
        /// OKボタンのクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblOK_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button acts. Right and middle clicks on the image are ignored.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A left click on the image acts like the OK button. The title itself is captured
            // later in Form5_FormClosing, not here.
            btnOK_Click(sender, e);
        }

        /// <summary>
        /// OKボタンのクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //フォームを閉じる
            Close();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCancel_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes just like OK. What strSelTitle holds afterwards is decided only by
            // Form5_FormClosing.
            Close();
        }

        /// <summary>
        /// 画面にフォーカスがあったときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form5_Load(object sender, EventArgs e)
        {
            // idxsel is always an index within the last filled grid, because each refill resets it
            // to 0 and only sets it to an existing row. The Count check keeps Rows[0] from being
            // read on an empty grid.
            if (0 < dgvContentsList.Rows.Count)
            {
                // Example: if the earlier title is the fifth dance title, idxsel is 4, so row 4 is
                // selected and becomes the first row in view.
                dgvContentsList.Rows[idxsel].Selected = true;
                dgvContentsList.FirstDisplayedScrollingRowIndex = idxsel;
            }

            //ダンス
            btnSelectDance.Visible = false;
            //ゲーム
            btnSelectGame.Visible = false;
            // The category chooser is shown only when there are at least two categories. With a
            // single category, the one already selected is the only choice.
            cboContentsKind.Visible = false;
            if (1 < cboContentsKind.Items.Count)
            {
                cboContentsKind.Visible = true;
            }

            // If the form is taller than the primary screen, it is shrunk to the screen size and
            // scrolling is turned on so the lower buttons stay reachable.
            if (this.screenHeight < this.Size.Height)
            {
                //ウィンドウを拡大状態にセットする
                // 最小サイズ(1030x723)のままだと、画面より小さくできない
                this.MinimumSize = Size.Empty;
                this.Height = this.screenHeight;
                // Width is also set to the screen width, even when only the height was too large.
                // MaximumSize still caps the width at 1030.
                this.Width = this.screenWidth;
                this.AutoScroll = true;
            }

        }

        /// <summary>
        /// フォーカスが他フォームから戻ったときに発生する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form5_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// データをセット
        /// </summary>
        /// <param name="strKind"></param>
        /// <param name="strSelTitle"></param>
        /// <param name="arrTitle"></param>
        /// <param name="htEComment"></param>
        /// <param name="htDuration"></param>
        /// <param name="htVolt"></param>
        /// <param name="htDetail"></param>
        /// <param name="htGenre"></param>
        /// <param name="htTheme"></param>
        public void setContents(string strKind, string strSelTitle, ArrayList arrTitle,
            Hashtable htEComment, Hashtable htDuration, Hashtable htVolt, Hashtable htDetail,
            Hashtable htGenre, Hashtable htTheme)
        {
            // Selecting the matching combo item raises cboContentsKind_SelectedIndexChanged, which
            // fills the grid and computes idxsel. ContentsType, the hashtables and the static
            // strSelTitle must already be in place. If strKind matches no item, the selection
            // stays unchanged and the grid is not refilled.
            InitSelectedContentsKind(strKind);

            //CSapieVersion.OldVersion == true のとき表示するラベル設定
            if (CSapieVersion.OldVersion)
            {
                // In this branch the label chosen here overrides what the chooser handler set just
                // before, because InitSelectedContentsKind has already run. ダンス and ダンス３ show the
                // same label, and every branch sets the same recommend URL.
                if (strKind == "ダンス")
                {
                    lblDance.Visible = true;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "ゲーム")
                {
                    lblDance.Visible = false;
                    lblGame.Visible = true;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "クイズ")
                {
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = true;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "ダンス３")
                {
                    lblDance.Visible = true;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "ゲーム３")
                {
                    lblDance.Visible = false;
                    lblGame.Visible = true;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "体操")
                {
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = true;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else if (strKind == "落語")
                {
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = true;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
                else
                {
                    // A kind that matches no branch hides all five heading labels.
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                    strRecommendURL = "https://www.recommend.example/main/reku.html#reclist";
                }
            }
            else
            {
                // The newer version uses a separate recommend page and leaves the label visibility
                // to the chooser handler.
                strRecommendURL = "https://www.recommend.example/main/RecommendeRec.html";
            }
        }

        /// <summary>
        /// datagridviewのセルをダブルクリックしたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvContentsList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Takes the double-clicked row's title straight from its clmTitle cell and then closes the
        /// form.
        /// </summary>
        private void dgvContentsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which has no title cell.
            if (e.RowIndex == -1)
            {
                return;
            }

            // Cells are found by column Name. Renaming clmTitle or the other columns in
            // InitializeComponent breaks this lookup and every grid fill.
            strSelTitle = dgvContentsList.Rows[e.RowIndex].Cells["clmTitle"].Value.ToString();
            //フォーム遷移
            Close();
        }

        private void btnRecommend_Click(object sender, EventArgs e)
        {
            // Opens the URL chosen in setContents with the shell, so it goes to the default
            // browser. The URL stays at the constructor value if setContents was never called.
            System.Diagnostics.Process.Start(strRecommendURL);
        }

        /// <summary>
        /// Switches the grid to the dance list and offers the game button in its place. idxsel is
        /// recomputed the same way as in the chooser handler.
        /// </summary>
        private void btnSelectDance_Click(object sender, EventArgs e)
        {
            // Layout is suspended while rows are added and resumed once at the end.
            this.SuspendLayout();
            //dance
            lblDance.Visible = true;
            lblGame.Visible = false;
            btnSelectGame.Visible = true;
            btnSelectDance.Visible = false;
            dgvContentsList.Rows.Clear();
            idxsel = 0;
            foreach (string title in m_arrDance)
            {
                dgvContentsList.Rows.Add();
                // The row just added is always the last, so Count - 1 is its index. For example,
                // after the third Add, ins is 2.
                int ins = dgvContentsList.Rows.Count - 1;
                dgvContentsList.Rows[ins].Cells["clmTitle"].Value = title;
                dgvContentsList.Rows[ins].Cells["clmGenre"].Value = m_htGenre[title];
                dgvContentsList.Rows[ins].Cells["clmTheme"].Value = m_htTheme[title];
                dgvContentsList.Rows[ins].Cells["clmDescript"].Value = m_htEComment[title];
                dgvContentsList.Rows[ins].Cells["clmDuration"].Value = m_htDuration[title] + " 分";
                // String == compares ordinally and case-sensitively, so a title must match the
                // stored one exactly to be selected again.
                if (title == strSelTitle)
                {
                    idxsel = ins;
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Mirror of btnSelectDance_Click for the game list.
        /// </summary>
        private void btnSelectGame_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            //game
            lblGame.Visible = true;
            lblDance.Visible = false;
            btnSelectDance.Visible = true;
            btnSelectGame.Visible = false;
            dgvContentsList.Rows.Clear();
            idxsel = 0;
            foreach (string title in m_arrGame)
            {
                dgvContentsList.Rows.Add();
                int ins = dgvContentsList.Rows.Count - 1;
                dgvContentsList.Rows[ins].Cells["clmTitle"].Value = title;
                dgvContentsList.Rows[ins].Cells["clmGenre"].Value = m_htGenre[title];
                dgvContentsList.Rows[ins].Cells["clmTheme"].Value = m_htTheme[title];
                dgvContentsList.Rows[ins].Cells["clmDescript"].Value = m_htEComment[title];
                dgvContentsList.Rows[ins].Cells["clmDuration"].Value = m_htDuration[title] + " 分";
                if (title == strSelTitle)
                {
                    idxsel = ins;
                }
            }
            this.ResumeLayout();
        }

        // Jan.20.2009
        public void set_bEnableSelectDance(bool inBool)
        {
            m_bEnableSelectDance = inBool;
        }

        /// <summary>
        /// Runs on every way of closing, cancel included. Whenever a row is selected, strSelTitle
        /// ends up as that row's title. With an empty grid it keeps its earlier value.
        /// </summary>
        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (0 < dgvContentsList.SelectedRows.Count)
            {
                // MultiSelect is false and selection is by full row, so at most one row is
                // selected and index 0 is that row.
                strSelTitle = dgvContentsList.SelectedRows[0].Cells["clmTitle"].Value.ToString();
            }
        }


        /// <summary>
        /// Builds the chooser items for the given type, and the order they are added is the order
        /// shown. A category with an empty list gets no item, so the chooser can end up empty.
        /// </summary>
        private void InitContentsKind(CONTENTS_TYPE contents_type)
        {
            // Items are gathered first, then the chooser is cleared and refilled in one AddRange.
            // No item is selected afterwards, so the grid fills only when setContents or the user
            // picks one.
            ArrayList aryList = new ArrayList();
            CComboBoxItem item = null;
            // Example: TYPE_3 with an empty game list and non-empty dance and exercise lists
            // yields two items, ダンス３ then 体操, so Form5_Load shows the chooser.
            switch (contents_type)
            {
                case CONTENTS_TYPE.CONTENTS_TYPE_1:
                    if (0 < m_arrDance.Count)
                    {
                        item = new CComboBoxItem("ダンス", "ダンスから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrExercise.Count)
                    {
                        item = new CComboBoxItem("体操", "体操から選ぶ");
                        aryList.Add(item);
                    }
                    break;
                case CONTENTS_TYPE.CONTENTS_TYPE_2:
                    if (0 < m_arrQuiz.Count)
                    {
                        item = new CComboBoxItem("クイズ", "クイズから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrRakugo.Count)
                    {
                        item = new CComboBoxItem("落語", "落語から選ぶ");
                        aryList.Add(item);
                    }
                    break;
                // This type uses the "３" keys for game and dance, which also drive the label
                // choice in setContents.
                case CONTENTS_TYPE.CONTENTS_TYPE_3:
                    if (0 < m_arrGame.Count)
                    {
                        item = new CComboBoxItem("ゲーム３", "ゲームから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrDance.Count)
                    {
                        item = new CComboBoxItem("ダンス３", "ダンスから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrExercise.Count)
                    {
                        item = new CComboBoxItem("体操", "体操から選ぶ");
                        aryList.Add(item);
                    }
                    break;
                // Game uses the ゲーム３ key here as well, because the chooser handler maps only ゲーム３
                // to the game list. A plain ゲーム key would fill an empty grid.
                case CONTENTS_TYPE.CONTENTS_TYPE_SHORTREC:
                    if (0 < m_arrDance.Count)
                    {
                        item = new CComboBoxItem("ダンス", "ダンスから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrExercise.Count)
                    {
                        item = new CComboBoxItem("体操", "体操から選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrQuiz.Count)
                    {
                        item = new CComboBoxItem("クイズ", "クイズから選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrRakugo.Count)
                    {
                        item = new CComboBoxItem("落語", "落語から選ぶ");
                        aryList.Add(item);
                    }
                    if (0 < m_arrGame.Count)
                    {
                        item = new CComboBoxItem("ゲーム３", "ゲームから選ぶ");
                        aryList.Add(item);
                    }
                    break;
            }

            cboContentsKind.Items.Clear();
            // ToArray returns a typed array that AddRange accepts as its object[] parameter. An
            // empty aryList leaves the chooser empty.
            cboContentsKind.Items.AddRange((CComboBoxItem[])aryList.ToArray(typeof(CComboBoxItem)));
        }

        /// <summary>
        /// Matches on the item's Value, not its display text. If no item matches, SelectedIndex is
        /// left as it was.
        /// </summary>
        private void InitSelectedContentsKind(string strKind)
        {
            // i counts positions alongside foreach, so it equals the index of the current item in
            // Items.
            int i = 0;
            foreach (CComboBoxItem item in cboContentsKind.Items)
            {
                // This is exact string equality. strKind ダンス matches only an item whose Value is
                // ダンス, never one with ダンス３, and only the first match is selected.
                if (strKind == item.Value)
                {
                    cboContentsKind.SelectedIndex = i;
                    break;
                }
                ++i;
            }
        }

        /// <summary>
        /// Fills the grid for the chosen category. Both "ダンス" and "ダンス３" show the dance list, and
        /// "ゲーム３" shows the game list. These values must match the strings used in InitContentsKind
        /// and setContents. With no selection, the list stays empty and the grid is simply cleared.
        /// </summary>
        private void cboContentsKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrayList aryList = new ArrayList();
            int selInd = cboContentsKind.SelectedIndex;
            if (0 <= selInd)
            {
                // The cast holds because InitContentsKind adds only CComboBoxItem objects to the
                // chooser.
                CComboBoxItem item = (CComboBoxItem)cboContentsKind.SelectedItem;
                if ("ダンス" == item.Value || "ダンス３" == item.Value)
                {
                    // aryList refers to the field's own list, not a copy, so the loop below walks
                    // the caller's list.
                    aryList = m_arrDance;
                    lblDance.Visible = true;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                }
                else if ("ゲーム３" == item.Value)
                {
                    aryList = m_arrGame;
                    lblGame.Visible = true;
                    lblDance.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                }
                else if ("体操" == item.Value)
                {
                    aryList = m_arrExercise;
                    lblExercise.Visible = true;
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblRakugo.Visible = false;
                }
                else if ("落語" == item.Value)
                {
                    aryList = m_arrRakugo;
                    lblRakugo.Visible = true;
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblQuiz.Visible = false;
                    lblExercise.Visible = false;
                }
                else if ("クイズ" == item.Value)
                {
                    aryList = m_arrQuiz;
                    lblQuiz.Visible = true;
                    lblDance.Visible = false;
                    lblGame.Visible = false;
                    lblExercise.Visible = false;
                    lblRakugo.Visible = false;
                }
            }

            dgvContentsList.Rows.Clear();
            int ins2 = 0;
            idxsel = 0;
            // Genre, Theme, Comment and Duration must be assigned before this runs. The
            // constructor leaves them null, and indexing a null hashtable throws. A title missing
            // from a table gives a blank cell.
            foreach (string title in aryList)
            {
                dgvContentsList.Rows.Add();
                // Example: for the list [A, B, C] with strSelTitle B, rows 0 to 2 are added and
                // idxsel ends at 1. With strSelTitle Z, idxsel stays 0.
                ins2 = dgvContentsList.Rows.Count - 1;
                dgvContentsList.Rows[ins2].Cells["clmTitle"].Value = title;
                dgvContentsList.Rows[ins2].Cells["clmGenre"].Value = m_htGenre[title];
                dgvContentsList.Rows[ins2].Cells["clmTheme"].Value = m_htTheme[title];
                dgvContentsList.Rows[ins2].Cells["clmDescript"].Value = m_htEComment[title];
                // Duration values are concatenated as text, e.g. "15" becomes "15 分". A missing
                // key yields just " 分".
                dgvContentsList.Rows[ins2].Cells["clmDuration"].Value = m_htDuration[title] + " 分";
                // idxsel becomes the row of the previously chosen title, or stays 0 if it is not
                // in this list. Form5_Load then selects and scrolls to that row.
                if (title == strSelTitle)
                {
                    idxsel = ins2;
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something is added to it. The child controls are
            // disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, and wires Load, FormClosing, Activated, the chooser's
        /// SelectedIndexChanged and the click handlers. Equal MinimumSize and MaximumSize of
        /// 1030x723 fix the window size; Form5_Load relaxes only the minimum, when the screen is
        /// shorter. The grid is read-only with single full-row selection, which Form5_FormClosing
        /// relies on. The five heading labels share one position, so their visibility decides which
        /// one shows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form5));
            this.dgvContentsList = new DataGridView();
            this.clmID = new DataGridViewTextBoxColumn();
            this.clmTitle = new DataGridViewTextBoxColumn();
            this.clmGenre = new DataGridViewTextBoxColumn();
            this.clmTheme = new DataGridViewTextBoxColumn();
            this.clmDuration = new DataGridViewTextBoxColumn();
            this.clmDescript = new DataGridViewTextBoxColumn();
            this.btnCancel = new Button();
            this.lblCancel = new Label();
            this.lblOK = new Label();
            this.label3 = new Label();
            this.lblQuiz = new Label();
            this.lblDance = new Label();
            this.lblGame = new Label();
            this.btnRecommend = new Button();
            this.btnSelectDance = new Button();
            this.btnSelectGame = new Button();
            this.lblExercise = new Label();
            this.cboContentsKind = new ComboBox();
            this.lblRakugo = new Label();
            ((ISupportInitialize)(this.dgvContentsList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvContentsList
            // 
            this.dgvContentsList.AllowUserToAddRows = false;
            this.dgvContentsList.AllowUserToDeleteRows = false;
            this.dgvContentsList.AllowUserToResizeRows = false;
            this.dgvContentsList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvContentsList.BackgroundColor = Color.White;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvContentsList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvContentsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContentsList.Columns.AddRange(new DataGridViewColumn[] {
            this.clmID,
            this.clmTitle,
            this.clmGenre,
            this.clmTheme,
            this.clmDuration,
            this.clmDescript});
            this.dgvContentsList.EnableHeadersVisualStyles = false;
            this.dgvContentsList.Location = new Point(11, 79);
            this.dgvContentsList.MultiSelect = false;
            this.dgvContentsList.Name = "dgvContentsList";
            this.dgvContentsList.ReadOnly = true;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvContentsList.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvContentsList.RowHeadersVisible = false;
            rowsCellStyle.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            rowsCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvContentsList.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvContentsList.RowTemplate.Height = 21;
            this.dgvContentsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvContentsList.Size = new Size(998, 478);
            this.dgvContentsList.TabIndex = 2;
            this.dgvContentsList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvContentsList_CellDoubleClick);
            // 
            // clmID
            // 
            this.clmID.HeaderText = "ID";
            this.clmID.Name = "clmID";
            this.clmID.ReadOnly = true;
            this.clmID.Visible = false;
            // 
            // clmTitle
            // 
            this.clmTitle.HeaderText = "タイトル";
            this.clmTitle.Name = "clmTitle";
            this.clmTitle.ReadOnly = true;
            this.clmTitle.Resizable = DataGridViewTriState.False;
            this.clmTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clmTitle.Width = 240;
            // 
            // clmGenre
            // 
            this.clmGenre.HeaderText = "ジャンル";
            this.clmGenre.Name = "clmGenre";
            this.clmGenre.ReadOnly = true;
            this.clmGenre.Resizable = DataGridViewTriState.False;
            this.clmGenre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clmGenre.Width = 160;
            // 
            // clmTheme
            // 
            this.clmTheme.HeaderText = "テーマ";
            this.clmTheme.Name = "clmTheme";
            this.clmTheme.ReadOnly = true;
            this.clmTheme.Resizable = DataGridViewTriState.False;
            this.clmTheme.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clmTheme.Width = 160;
            // 
            // clmDuration
            // 
            this.clmDuration.HeaderText = "時間";
            this.clmDuration.Name = "clmDuration";
            this.clmDuration.ReadOnly = true;
            this.clmDuration.Resizable = DataGridViewTriState.False;
            this.clmDuration.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clmDuration.Width = 50;
            // 
            // clmDescript
            // 
            this.clmDescript.HeaderText = "内容";
            this.clmDescript.Name = "clmDescript";
            this.clmDescript.ReadOnly = true;
            this.clmDescript.Resizable = DataGridViewTriState.False;
            this.clmDescript.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clmDescript.Width = 360;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = Resources.close;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new Point(908, 576);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(83, 98);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.BackColor = Color.Transparent;
            this.lblCancel.Cursor = Cursors.Hand;
            this.lblCancel.Image = Resources.close;
            this.lblCancel.Location = new Point(908, 576);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new Size(83, 98);
            this.lblCancel.TabIndex = 3;
            this.lblCancel.MouseClick += new MouseEventHandler(this.lblOK_MouseClick);
            // 
            // lblOK
            // 
            this.lblOK.BackColor = Color.Transparent;
            this.lblOK.Cursor = Cursors.Hand;
            this.lblOK.Image = Resources.select;
            this.lblOK.Location = new Point(783, 578);
            this.lblOK.Name = "lblOK";
            this.lblOK.Size = new Size(94, 84);
            this.lblOK.TabIndex = 1;
            this.lblOK.Visible = false;
            this.lblOK.MouseClick += new MouseEventHandler(this.lblOK_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.WhiteSmoke;
            this.label3.Location = new Point(925, 675);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 12);
            this.label3.TabIndex = 88;
            this.label3.Text = "選んで戻る";
            // 
            // lblQuiz
            // 
            this.lblQuiz.BackColor = Color.Transparent;
            this.lblQuiz.Image = Resources.quiz0920;
            this.lblQuiz.Location = new Point(10, 20);
            this.lblQuiz.Name = "lblQuiz";
            this.lblQuiz.Size = new Size(220, 42);
            this.lblQuiz.TabIndex = 89;
            // 
            // lblDance
            // 
            this.lblDance.BackColor = Color.Transparent;
            this.lblDance.Image = Resources.dance0920;
            this.lblDance.Location = new Point(10, 20);
            this.lblDance.Name = "lblDance";
            this.lblDance.Size = new Size(220, 42);
            this.lblDance.TabIndex = 90;
            // 
            // lblGame
            // 
            this.lblGame.BackColor = Color.Transparent;
            this.lblGame.Image = Resources.game0920;
            this.lblGame.Location = new Point(10, 20);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new Size(220, 42);
            this.lblGame.TabIndex = 91;
            // 
            // btnRecommend
            // 
            this.btnRecommend.BackColor = SystemColors.ControlLightLight;
            this.btnRecommend.FlatStyle = FlatStyle.Flat;
            this.btnRecommend.Font = new Font("メイリオ", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnRecommend.Location = new Point(759, 20);
            this.btnRecommend.Name = "btnRecommend";
            this.btnRecommend.Size = new Size(250, 40);
            this.btnRecommend.TabIndex = 1;
            this.btnRecommend.Text = "おすすめはこちら";
            this.btnRecommend.UseVisualStyleBackColor = false;
            this.btnRecommend.Click += new EventHandler(this.btnRecommend_Click);
            // 
            // btnSelectDance
            // 
            this.btnSelectDance.BackColor = SystemColors.ControlLightLight;
            this.btnSelectDance.FlatStyle = FlatStyle.Flat;
            this.btnSelectDance.Font = new Font("メイリオ", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectDance.Location = new Point(35, 578);
            this.btnSelectDance.Name = "btnSelectDance";
            this.btnSelectDance.Size = new Size(250, 40);
            this.btnSelectDance.TabIndex = 93;
            this.btnSelectDance.Text = "ダンスから選ぶ";
            this.btnSelectDance.UseVisualStyleBackColor = false;
            this.btnSelectDance.Click += new EventHandler(this.btnSelectDance_Click);
            // 
            // btnSelectGame
            // 
            this.btnSelectGame.BackColor = SystemColors.ControlLightLight;
            this.btnSelectGame.FlatStyle = FlatStyle.Flat;
            this.btnSelectGame.Font = new Font("メイリオ", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectGame.Location = new Point(304, 578);
            this.btnSelectGame.Name = "btnSelectGame";
            this.btnSelectGame.Size = new Size(250, 40);
            this.btnSelectGame.TabIndex = 94;
            this.btnSelectGame.Text = "ゲームから選ぶ";
            this.btnSelectGame.UseVisualStyleBackColor = false;
            this.btnSelectGame.Click += new EventHandler(this.btnSelectGame_Click);
            // 
            // lblExercise
            // 
            this.lblExercise.BackColor = Color.Transparent;
            this.lblExercise.Image = Resources.exercise;
            this.lblExercise.Location = new Point(10, 20);
            this.lblExercise.Name = "lblExercise";
            this.lblExercise.Size = new Size(220, 42);
            this.lblExercise.TabIndex = 125;
            // 
            // cboContentsKind
            // 
            this.cboContentsKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboContentsKind.FlatStyle = FlatStyle.Flat;
            this.cboContentsKind.Font = new Font("メイリオ", 14.25F);
            this.cboContentsKind.FormattingEnabled = true;
            this.cboContentsKind.Location = new Point(475, 20);
            this.cboContentsKind.Name = "cboContentsKind";
            this.cboContentsKind.Size = new Size(250, 36);
            this.cboContentsKind.TabIndex = 0;
            this.cboContentsKind.SelectedIndexChanged += new EventHandler(this.cboContentsKind_SelectedIndexChanged);
            // 
            // lblRakugo
            // 
            this.lblRakugo.BackColor = Color.Transparent;
            this.lblRakugo.Image = Resources.rakugo;
            this.lblRakugo.Location = new Point(10, 20);
            this.lblRakugo.Name = "lblRakugo";
            this.lblRakugo.Size = new Size(220, 42);
            this.lblRakugo.TabIndex = 129;
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = Resources.BGD3n2;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1024, 695);
            this.Controls.Add(this.lblRakugo);
            this.Controls.Add(this.cboContentsKind);
            this.Controls.Add(this.lblExercise);
            this.Controls.Add(this.btnSelectDance);
            this.Controls.Add(this.btnSelectGame);
            this.Controls.Add(this.btnRecommend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvContentsList);
            this.Controls.Add(this.lblDance);
            this.Controls.Add(this.lblQuiz);
            this.Controls.Add(this.lblGame);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1030, 723);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1030, 723);
            this.Name = "Form5";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "レクリエーション一覧";
            this.Activated += new EventHandler(this.Form5_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new EventHandler(this.Form5_Load);
            ((ISupportInitialize)(this.dgvContentsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Null here. Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Every fill looks up the grid's columns by name. clmID is hidden and is not filled by
        /// this form.
        /// </summary>
        private DataGridView dgvContentsList;
        private Button btnCancel;
        private Label lblCancel;
        private Label lblOK;
        private Label label3;
        private Label lblQuiz;
        /// <summary>
        /// lblDance, lblQuiz, lblGame, lblExercise and lblRakugo overlap. Each category branch in
        /// the chooser handler and in setContents makes one of them visible and hides the other
        /// four.
        /// </summary>
        private Label lblDance;
        private Label lblGame;
        private Button btnRecommend;
        /// <summary>
        /// Form5_Load hides both switch buttons. Each switch handler then shows the other button in
        /// turn.
        /// </summary>
        private Button btnSelectDance;
        private Button btnSelectGame;
        private DataGridViewTextBoxColumn clmID;
        private DataGridViewTextBoxColumn clmTitle;
        private DataGridViewTextBoxColumn clmGenre;
        private DataGridViewTextBoxColumn clmTheme;
        private DataGridViewTextBoxColumn clmDuration;
        private DataGridViewTextBoxColumn clmDescript;
        private Label lblExercise;
        /// <summary>
        /// DropDownList style, so only items built by InitContentsKind can be chosen. Its
        /// SelectedIndexChanged handler does every grid fill except those done by the two switch
        /// buttons.
        /// </summary>
        private ComboBox cboContentsKind;
        private Label lblRakugo;
    }
}
