namespace NordeMex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each row's controls share that row's lblDateN_MouseClick handler and double-click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnPrevWeek = new System.Windows.Forms.Button();
            this.btnNextWeek = new System.Windows.Forms.Button();
            this.lblSun = new System.Windows.Forms.Label();
            this.lblSat = new System.Windows.Forms.Label();
            this.lblFri = new System.Windows.Forms.Label();
            this.lblThu = new System.Windows.Forms.Label();
            this.lblWed = new System.Windows.Forms.Label();
            this.lblTsu = new System.Windows.Forms.Label();
            this.lblMon = new System.Windows.Forms.Label();
            this.lblDate7 = new System.Windows.Forms.Label();
            this.lblDate6 = new System.Windows.Forms.Label();
            this.lblDate5 = new System.Windows.Forms.Label();
            this.lblDate4 = new System.Windows.Forms.Label();
            this.lblDate3 = new System.Windows.Forms.Label();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.lblEvent7_3 = new System.Windows.Forms.Label();
            this.lblEvent7_2 = new System.Windows.Forms.Label();
            this.lblEvent7_1 = new System.Windows.Forms.Label();
            this.lblEvent6_3 = new System.Windows.Forms.Label();
            this.lblEvent6_2 = new System.Windows.Forms.Label();
            this.lblEvent6_1 = new System.Windows.Forms.Label();
            this.lblEvent5_3 = new System.Windows.Forms.Label();
            this.lblEvent5_2 = new System.Windows.Forms.Label();
            this.lblEvent5_1 = new System.Windows.Forms.Label();
            this.lblEvent4_3 = new System.Windows.Forms.Label();
            this.lblEvent4_2 = new System.Windows.Forms.Label();
            this.lblEvent4_1 = new System.Windows.Forms.Label();
            this.lblEvent3_3 = new System.Windows.Forms.Label();
            this.lblEvent3_2 = new System.Windows.Forms.Label();
            this.lblEvent3_1 = new System.Windows.Forms.Label();
            this.lblEvent2_3 = new System.Windows.Forms.Label();
            this.lblEvent2_2 = new System.Windows.Forms.Label();
            this.lblEvent2_1 = new System.Windows.Forms.Label();
            this.lblEvent1_3 = new System.Windows.Forms.Label();
            this.lblEvent1_2 = new System.Windows.Forms.Label();
            this.lblEvent1_1 = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.lblMonth2 = new System.Windows.Forms.Label();
            this.lblMonth3 = new System.Windows.Forms.Label();
            this.lblMonth4 = new System.Windows.Forms.Label();
            this.lblMonth5 = new System.Windows.Forms.Label();
            this.lblMonth6 = new System.Windows.Forms.Label();
            this.lblMonth7 = new System.Windows.Forms.Label();
            this.lblMonth2m = new System.Windows.Forms.Label();
            this.lblMonth3m = new System.Windows.Forms.Label();
            this.lblMonth4m = new System.Windows.Forms.Label();
            this.lblMonth5m = new System.Windows.Forms.Label();
            this.lblMonth6m = new System.Windows.Forms.Label();
            this.lblMonth7m = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNichi1 = new System.Windows.Forms.Label();
            this.lblNichi2 = new System.Windows.Forms.Label();
            this.lblNichi3 = new System.Windows.Forms.Label();
            this.lblNichi4 = new System.Windows.Forms.Label();
            this.lblNichi5 = new System.Windows.Forms.Label();
            this.lblNichi6 = new System.Windows.Forms.Label();
            this.lblNichi7 = new System.Windows.Forms.Label();
            this.lblBGL1 = new System.Windows.Forms.Label();
            this.lblBGL2 = new System.Windows.Forms.Label();
            this.lblBGL3 = new System.Windows.Forms.Label();
            this.lblBGL4 = new System.Windows.Forms.Label();
            this.lblBGL5 = new System.Windows.Forms.Label();
            this.lblBGL6 = new System.Windows.Forms.Label();
            this.lblBGL7 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblPrevWeek = new System.Windows.Forms.Label();
            this.lblNextWeek = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.lblSend = new System.Windows.Forms.Label();
            this.lblPaste = new System.Windows.Forms.Label();
            this.lblCopy = new System.Windows.Forms.Label();
            this.lblModRecord1 = new System.Windows.Forms.Label();
            this.lblMonth1 = new System.Windows.Forms.Label();
            this.lblMonth1m = new System.Windows.Forms.Label();
            this.lblModRecord2 = new System.Windows.Forms.Label();
            this.lblModRecord3 = new System.Windows.Forms.Label();
            this.lblModRecord4 = new System.Windows.Forms.Label();
            this.lblModRecord5 = new System.Windows.Forms.Label();
            this.lblModRecord6 = new System.Windows.Forms.Label();
            this.lblModRecord7 = new System.Windows.Forms.Label();
            this.lblMonthKara = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lblGame03 = new System.Windows.Forms.Label();
            this.lblDance03 = new System.Windows.Forms.Label();
            this.bgwKeepAlive = new System.ComponentModel.BackgroundWorker();
            this.picPrint = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDance01 = new System.Windows.Forms.Label();
            this.lblExercise01 = new System.Windows.Forms.Label();
            this.lblExercise03 = new System.Windows.Forms.Label();
            this.lblQuiz02 = new System.Windows.Forms.Label();
            this.lblRakugo02 = new System.Windows.Forms.Label();
            this.lblSetShortRec = new System.Windows.Forms.Label();
            this.btnSetShortRec = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrevWeek
            // 
            this.btnPrevWeek.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevWeek.BackgroundImage = global::NordeMex.Properties.Resources.prev;
            this.btnPrevWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevWeek.Location = new System.Drawing.Point(814, 63);
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.Size = new System.Drawing.Size(44, 44);
            this.btnPrevWeek.TabIndex = 8;
            this.btnPrevWeek.TabStop = false;
            this.btnPrevWeek.UseVisualStyleBackColor = false;
            this.btnPrevWeek.Click += new System.EventHandler(this.btnPrevWeek_Click);
            // 
            // btnNextWeek
            // 
            this.btnNextWeek.BackColor = System.Drawing.Color.Transparent;
            this.btnNextWeek.BackgroundImage = global::NordeMex.Properties.Resources.next;
            this.btnNextWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextWeek.Location = new System.Drawing.Point(944, 63);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.Size = new System.Drawing.Size(44, 44);
            this.btnNextWeek.TabIndex = 7;
            this.btnNextWeek.TabStop = false;
            this.btnNextWeek.UseVisualStyleBackColor = false;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // lblSun
            // 
            this.lblSun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(20)))), ((int)(((byte)(0)))));
            this.lblSun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSun.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSun.ForeColor = System.Drawing.Color.White;
            this.lblSun.Location = new System.Drawing.Point(126, 507);
            this.lblSun.Name = "lblSun";
            this.lblSun.Size = new System.Drawing.Size(34, 34);
            this.lblSun.TabIndex = 75;
            this.lblSun.Text = "日";
            this.lblSun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblSun.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblSat
            // 
            this.lblSat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(0)))));
            this.lblSat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSat.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSat.ForeColor = System.Drawing.Color.White;
            this.lblSat.Location = new System.Drawing.Point(126, 456);
            this.lblSat.Name = "lblSat";
            this.lblSat.Size = new System.Drawing.Size(34, 34);
            this.lblSat.TabIndex = 74;
            this.lblSat.Text = "土";
            this.lblSat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblSat.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblFri
            // 
            this.lblFri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(70)))));
            this.lblFri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFri.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFri.ForeColor = System.Drawing.Color.White;
            this.lblFri.Location = new System.Drawing.Point(126, 401);
            this.lblFri.Name = "lblFri";
            this.lblFri.Size = new System.Drawing.Size(34, 34);
            this.lblFri.TabIndex = 46;
            this.lblFri.Text = "金";
            this.lblFri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFri.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblFri.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblThu
            // 
            this.lblThu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(70)))));
            this.lblThu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblThu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblThu.ForeColor = System.Drawing.Color.White;
            this.lblThu.Location = new System.Drawing.Point(126, 348);
            this.lblThu.Name = "lblThu";
            this.lblThu.Size = new System.Drawing.Size(34, 34);
            this.lblThu.TabIndex = 76;
            this.lblThu.Text = "木";
            this.lblThu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblThu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblThu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblWed
            // 
            this.lblWed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(70)))));
            this.lblWed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWed.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWed.ForeColor = System.Drawing.Color.White;
            this.lblWed.Location = new System.Drawing.Point(126, 295);
            this.lblWed.Name = "lblWed";
            this.lblWed.Size = new System.Drawing.Size(34, 34);
            this.lblWed.TabIndex = 78;
            this.lblWed.Text = "水";
            this.lblWed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblWed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblTsu
            // 
            this.lblTsu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(70)))));
            this.lblTsu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTsu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTsu.ForeColor = System.Drawing.Color.White;
            this.lblTsu.Location = new System.Drawing.Point(126, 241);
            this.lblTsu.Name = "lblTsu";
            this.lblTsu.Size = new System.Drawing.Size(34, 34);
            this.lblTsu.TabIndex = 77;
            this.lblTsu.Text = "火";
            this.lblTsu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTsu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblTsu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblMon
            // 
            this.lblMon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(70)))));
            this.lblMon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMon.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMon.ForeColor = System.Drawing.Color.White;
            this.lblMon.Location = new System.Drawing.Point(126, 188);
            this.lblMon.Name = "lblMon";
            this.lblMon.Size = new System.Drawing.Size(34, 34);
            this.lblMon.TabIndex = 50;
            this.lblMon.Text = "月";
            this.lblMon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblMon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate7
            // 
            this.lblDate7.BackColor = System.Drawing.Color.Transparent;
            this.lblDate7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate7.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate7.ForeColor = System.Drawing.Color.Black;
            this.lblDate7.Location = new System.Drawing.Point(39, 507);
            this.lblDate7.Name = "lblDate7";
            this.lblDate7.Size = new System.Drawing.Size(66, 34);
            this.lblDate7.TabIndex = 23;
            this.lblDate7.Text = "XX";
            this.lblDate7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblDate7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate6
            // 
            this.lblDate6.BackColor = System.Drawing.Color.Transparent;
            this.lblDate6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate6.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate6.ForeColor = System.Drawing.Color.Black;
            this.lblDate6.Location = new System.Drawing.Point(39, 456);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.Size = new System.Drawing.Size(66, 34);
            this.lblDate6.TabIndex = 22;
            this.lblDate6.Text = "XX";
            this.lblDate6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblDate6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate5
            // 
            this.lblDate5.BackColor = System.Drawing.Color.Transparent;
            this.lblDate5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate5.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate5.ForeColor = System.Drawing.Color.Black;
            this.lblDate5.Location = new System.Drawing.Point(39, 402);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.Size = new System.Drawing.Size(66, 34);
            this.lblDate5.TabIndex = 21;
            this.lblDate5.Text = "XX";
            this.lblDate5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblDate5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate4
            // 
            this.lblDate4.BackColor = System.Drawing.Color.Transparent;
            this.lblDate4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate4.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate4.ForeColor = System.Drawing.Color.Black;
            this.lblDate4.Location = new System.Drawing.Point(39, 349);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.Size = new System.Drawing.Size(66, 34);
            this.lblDate4.TabIndex = 20;
            this.lblDate4.Text = "XX";
            this.lblDate4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblDate4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate3
            // 
            this.lblDate3.BackColor = System.Drawing.Color.Transparent;
            this.lblDate3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate3.ForeColor = System.Drawing.Color.Black;
            this.lblDate3.Location = new System.Drawing.Point(39, 295);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new System.Drawing.Size(66, 34);
            this.lblDate3.TabIndex = 19;
            this.lblDate3.Text = "XX";
            this.lblDate3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblDate3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate2
            // 
            this.lblDate2.BackColor = System.Drawing.Color.Transparent;
            this.lblDate2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate2.ForeColor = System.Drawing.Color.Black;
            this.lblDate2.Location = new System.Drawing.Point(39, 241);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(66, 34);
            this.lblDate2.TabIndex = 18;
            this.lblDate2.Text = "XX";
            this.lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblDate2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent7_3
            // 
            this.lblEvent7_3.AutoEllipsis = true;
            this.lblEvent7_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent7_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent7_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent7_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent7_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent7_3.Location = new System.Drawing.Point(694, 507);
            this.lblEvent7_3.Name = "lblEvent7_3";
            this.lblEvent7_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent7_3.TabIndex = 45;
            this.lblEvent7_3.Text = "リズムゲーム";
            this.lblEvent7_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent7_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblEvent7_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent7_2
            // 
            this.lblEvent7_2.AutoEllipsis = true;
            this.lblEvent7_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent7_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent7_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent7_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent7_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent7_2.Location = new System.Drawing.Point(443, 507);
            this.lblEvent7_2.Name = "lblEvent7_2";
            this.lblEvent7_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent7_2.TabIndex = 44;
            this.lblEvent7_2.Text = "食べ物マルバツクイズ";
            this.lblEvent7_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent7_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblEvent7_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent7_1
            // 
            this.lblEvent7_1.AutoEllipsis = true;
            this.lblEvent7_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent7_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent7_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent7_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent7_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent7_1.Location = new System.Drawing.Point(192, 507);
            this.lblEvent7_1.Name = "lblEvent7_1";
            this.lblEvent7_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent7_1.TabIndex = 43;
            this.lblEvent7_1.Text = "幸せなら手をたたこう";
            this.lblEvent7_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent7_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblEvent7_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent6_3
            // 
            this.lblEvent6_3.AutoEllipsis = true;
            this.lblEvent6_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent6_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent6_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent6_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent6_3.Location = new System.Drawing.Point(694, 456);
            this.lblEvent6_3.Name = "lblEvent6_3";
            this.lblEvent6_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent6_3.TabIndex = 42;
            this.lblEvent6_3.Text = "リズムゲーム";
            this.lblEvent6_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent6_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblEvent6_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent6_2
            // 
            this.lblEvent6_2.AutoEllipsis = true;
            this.lblEvent6_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent6_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent6_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent6_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent6_2.Location = new System.Drawing.Point(443, 456);
            this.lblEvent6_2.Name = "lblEvent6_2";
            this.lblEvent6_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent6_2.TabIndex = 41;
            this.lblEvent6_2.Text = "食べ物マルバツクイズ";
            this.lblEvent6_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent6_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblEvent6_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent6_1
            // 
            this.lblEvent6_1.AutoEllipsis = true;
            this.lblEvent6_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent6_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent6_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent6_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent6_1.Location = new System.Drawing.Point(192, 456);
            this.lblEvent6_1.Name = "lblEvent6_1";
            this.lblEvent6_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent6_1.TabIndex = 40;
            this.lblEvent6_1.Text = "幸せなら手をたたこう";
            this.lblEvent6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent6_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblEvent6_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent5_3
            // 
            this.lblEvent5_3.AutoEllipsis = true;
            this.lblEvent5_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent5_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent5_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent5_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent5_3.Location = new System.Drawing.Point(694, 402);
            this.lblEvent5_3.Name = "lblEvent5_3";
            this.lblEvent5_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent5_3.TabIndex = 39;
            this.lblEvent5_3.Text = "リズムゲーム";
            this.lblEvent5_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent5_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblEvent5_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent5_2
            // 
            this.lblEvent5_2.AutoEllipsis = true;
            this.lblEvent5_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent5_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent5_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent5_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent5_2.Location = new System.Drawing.Point(443, 402);
            this.lblEvent5_2.Name = "lblEvent5_2";
            this.lblEvent5_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent5_2.TabIndex = 38;
            this.lblEvent5_2.Text = "食べ物マルバツクイズ";
            this.lblEvent5_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent5_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblEvent5_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent5_1
            // 
            this.lblEvent5_1.AutoEllipsis = true;
            this.lblEvent5_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent5_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent5_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent5_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent5_1.Location = new System.Drawing.Point(192, 402);
            this.lblEvent5_1.Name = "lblEvent5_1";
            this.lblEvent5_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent5_1.TabIndex = 36;
            this.lblEvent5_1.Text = "幸せなら手をたたこう";
            this.lblEvent5_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent5_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblEvent5_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent4_3
            // 
            this.lblEvent4_3.AutoEllipsis = true;
            this.lblEvent4_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent4_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent4_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent4_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent4_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent4_3.Location = new System.Drawing.Point(694, 349);
            this.lblEvent4_3.Name = "lblEvent4_3";
            this.lblEvent4_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent4_3.TabIndex = 35;
            this.lblEvent4_3.Text = "リズムゲーム";
            this.lblEvent4_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent4_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblEvent4_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent4_2
            // 
            this.lblEvent4_2.AutoEllipsis = true;
            this.lblEvent4_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent4_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent4_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent4_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent4_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent4_2.Location = new System.Drawing.Point(443, 349);
            this.lblEvent4_2.Name = "lblEvent4_2";
            this.lblEvent4_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent4_2.TabIndex = 34;
            this.lblEvent4_2.Text = "食べ物マルバツクイズ";
            this.lblEvent4_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent4_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblEvent4_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent4_1
            // 
            this.lblEvent4_1.AutoEllipsis = true;
            this.lblEvent4_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent4_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent4_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent4_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent4_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent4_1.Location = new System.Drawing.Point(192, 349);
            this.lblEvent4_1.Name = "lblEvent4_1";
            this.lblEvent4_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent4_1.TabIndex = 33;
            this.lblEvent4_1.Text = "幸せなら手をたたこう";
            this.lblEvent4_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent4_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblEvent4_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent3_3
            // 
            this.lblEvent3_3.AutoEllipsis = true;
            this.lblEvent3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent3_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent3_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent3_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent3_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent3_3.Location = new System.Drawing.Point(694, 295);
            this.lblEvent3_3.Name = "lblEvent3_3";
            this.lblEvent3_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent3_3.TabIndex = 32;
            this.lblEvent3_3.Text = "リズムゲーム";
            this.lblEvent3_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent3_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblEvent3_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent3_2
            // 
            this.lblEvent3_2.AutoEllipsis = true;
            this.lblEvent3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent3_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent3_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent3_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent3_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent3_2.Location = new System.Drawing.Point(443, 295);
            this.lblEvent3_2.Name = "lblEvent3_2";
            this.lblEvent3_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent3_2.TabIndex = 31;
            this.lblEvent3_2.Text = "食べ物マルバツクイズ";
            this.lblEvent3_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent3_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblEvent3_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent3_1
            // 
            this.lblEvent3_1.AutoEllipsis = true;
            this.lblEvent3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent3_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent3_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent3_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent3_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent3_1.Location = new System.Drawing.Point(192, 295);
            this.lblEvent3_1.Name = "lblEvent3_1";
            this.lblEvent3_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent3_1.TabIndex = 30;
            this.lblEvent3_1.Text = "幸せなら手をたたこう";
            this.lblEvent3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent3_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblEvent3_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent2_3
            // 
            this.lblEvent2_3.AutoEllipsis = true;
            this.lblEvent2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent2_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent2_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent2_3.Location = new System.Drawing.Point(694, 241);
            this.lblEvent2_3.Name = "lblEvent2_3";
            this.lblEvent2_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent2_3.TabIndex = 29;
            this.lblEvent2_3.Text = "リズムゲーム";
            this.lblEvent2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent2_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblEvent2_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent2_2
            // 
            this.lblEvent2_2.AutoEllipsis = true;
            this.lblEvent2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent2_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent2_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent2_2.Location = new System.Drawing.Point(443, 241);
            this.lblEvent2_2.Name = "lblEvent2_2";
            this.lblEvent2_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent2_2.TabIndex = 28;
            this.lblEvent2_2.Text = "食べ物マルバツクイズ";
            this.lblEvent2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent2_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblEvent2_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent2_1
            // 
            this.lblEvent2_1.AutoEllipsis = true;
            this.lblEvent2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent2_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent2_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent2_1.Location = new System.Drawing.Point(192, 241);
            this.lblEvent2_1.Name = "lblEvent2_1";
            this.lblEvent2_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent2_1.TabIndex = 27;
            this.lblEvent2_1.Text = "幸せなら手をたたこう";
            this.lblEvent2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent2_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblEvent2_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent1_3
            // 
            this.lblEvent1_3.AutoEllipsis = true;
            this.lblEvent1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent1_3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent1_3.ForeColor = System.Drawing.Color.Black;
            this.lblEvent1_3.Location = new System.Drawing.Point(694, 188);
            this.lblEvent1_3.Name = "lblEvent1_3";
            this.lblEvent1_3.Size = new System.Drawing.Size(250, 34);
            this.lblEvent1_3.TabIndex = 26;
            this.lblEvent1_3.Text = "リズムゲーム";
            this.lblEvent1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent1_3.Click += new System.EventHandler(this.lblEvent1_3_Click);
            this.lblEvent1_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblEvent1_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent1_2
            // 
            this.lblEvent1_2.AutoEllipsis = true;
            this.lblEvent1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent1_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent1_2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent1_2.ForeColor = System.Drawing.Color.Black;
            this.lblEvent1_2.Location = new System.Drawing.Point(443, 188);
            this.lblEvent1_2.Name = "lblEvent1_2";
            this.lblEvent1_2.Size = new System.Drawing.Size(250, 34);
            this.lblEvent1_2.TabIndex = 25;
            this.lblEvent1_2.Text = "食べ物マルバツクイズ";
            this.lblEvent1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent1_2.Click += new System.EventHandler(this.lblEvent1_2_Click);
            this.lblEvent1_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblEvent1_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblEvent1_1
            // 
            this.lblEvent1_1.AutoEllipsis = true;
            this.lblEvent1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblEvent1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvent1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEvent1_1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEvent1_1.ForeColor = System.Drawing.Color.Black;
            this.lblEvent1_1.Location = new System.Drawing.Point(192, 188);
            this.lblEvent1_1.Name = "lblEvent1_1";
            this.lblEvent1_1.Size = new System.Drawing.Size(250, 34);
            this.lblEvent1_1.TabIndex = 24;
            this.lblEvent1_1.Text = "幸せなら手をたたこう";
            this.lblEvent1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvent1_1.Click += new System.EventHandler(this.lblEvent1_1_Click);
            this.lblEvent1_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblEvent1_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblDate1
            // 
            this.lblDate1.BackColor = System.Drawing.Color.Transparent;
            this.lblDate1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate1.ForeColor = System.Drawing.Color.Black;
            this.lblDate1.Location = new System.Drawing.Point(39, 188);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(66, 34);
            this.lblDate1.TabIndex = 17;
            this.lblDate1.Text = "XX";
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblDate1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblMonth2
            // 
            this.lblMonth2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth2.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMonth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth2.Location = new System.Drawing.Point(190, 67);
            this.lblMonth2.Name = "lblMonth2";
            this.lblMonth2.Size = new System.Drawing.Size(85, 49);
            this.lblMonth2.TabIndex = 53;
            this.lblMonth2.Text = "12 ";
            this.lblMonth2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth2.Visible = false;
            // 
            // lblMonth3
            // 
            this.lblMonth3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth3.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMonth3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth3.Location = new System.Drawing.Point(190, 67);
            this.lblMonth3.Name = "lblMonth3";
            this.lblMonth3.Size = new System.Drawing.Size(85, 49);
            this.lblMonth3.TabIndex = 55;
            this.lblMonth3.Text = "12 ";
            this.lblMonth3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth3.Visible = false;
            // 
            // lblMonth4
            // 
            this.lblMonth4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth4.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMonth4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth4.Location = new System.Drawing.Point(190, 67);
            this.lblMonth4.Name = "lblMonth4";
            this.lblMonth4.Size = new System.Drawing.Size(85, 49);
            this.lblMonth4.TabIndex = 57;
            this.lblMonth4.Text = "12 ";
            this.lblMonth4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth4.Visible = false;
            // 
            // lblMonth5
            // 
            this.lblMonth5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth5.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMonth5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth5.Location = new System.Drawing.Point(190, 67);
            this.lblMonth5.Name = "lblMonth5";
            this.lblMonth5.Size = new System.Drawing.Size(85, 49);
            this.lblMonth5.TabIndex = 59;
            this.lblMonth5.Text = "12 ";
            this.lblMonth5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth5.Visible = false;
            // 
            // lblMonth6
            // 
            this.lblMonth6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth6.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMonth6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth6.Location = new System.Drawing.Point(190, 67);
            this.lblMonth6.Name = "lblMonth6";
            this.lblMonth6.Size = new System.Drawing.Size(85, 49);
            this.lblMonth6.TabIndex = 61;
            this.lblMonth6.Text = "12 ";
            this.lblMonth6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth6.Visible = false;
            // 
            // lblMonth7
            // 
            this.lblMonth7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth7.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth7.Location = new System.Drawing.Point(190, 67);
            this.lblMonth7.Name = "lblMonth7";
            this.lblMonth7.Size = new System.Drawing.Size(85, 49);
            this.lblMonth7.TabIndex = 63;
            this.lblMonth7.Text = "12 ";
            this.lblMonth7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMonth7.Visible = false;
            // 
            // lblMonth2m
            // 
            this.lblMonth2m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth2m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonth2m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth2m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth2m.Name = "lblMonth2m";
            this.lblMonth2m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth2m.TabIndex = 54;
            this.lblMonth2m.Text = "月";
            this.lblMonth2m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth2m.Visible = false;
            // 
            // lblMonth3m
            // 
            this.lblMonth3m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth3m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);
            this.lblMonth3m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth3m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth3m.Name = "lblMonth3m";
            this.lblMonth3m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth3m.TabIndex = 56;
            this.lblMonth3m.Text = "月";
            this.lblMonth3m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth3m.Visible = false;
            // 
            // lblMonth4m
            // 
            this.lblMonth4m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth4m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);
            this.lblMonth4m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth4m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth4m.Name = "lblMonth4m";
            this.lblMonth4m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth4m.TabIndex = 58;
            this.lblMonth4m.Text = "月";
            this.lblMonth4m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth4m.Visible = false;
            // 
            // lblMonth5m
            // 
            this.lblMonth5m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth5m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);
            this.lblMonth5m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth5m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth5m.Name = "lblMonth5m";
            this.lblMonth5m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth5m.TabIndex = 60;
            this.lblMonth5m.Text = "月";
            this.lblMonth5m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth5m.Visible = false;
            // 
            // lblMonth6m
            // 
            this.lblMonth6m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth6m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);
            this.lblMonth6m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth6m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth6m.Name = "lblMonth6m";
            this.lblMonth6m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth6m.TabIndex = 62;
            this.lblMonth6m.Text = "月";
            this.lblMonth6m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth6m.Visible = false;
            // 
            // lblMonth7m
            // 
            this.lblMonth7m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth7m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);
            this.lblMonth7m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth7m.Location = new System.Drawing.Point(270, 78);
            this.lblMonth7m.Name = "lblMonth7m";
            this.lblMonth7m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth7m.TabIndex = 64;
            this.lblMonth7m.Text = "月";
            this.lblMonth7m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth7m.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::NordeMex.Properties.Resources.close;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(902, 571);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 98);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNichi1
            // 
            this.lblNichi1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi1.ForeColor = System.Drawing.Color.Black;
            this.lblNichi1.Location = new System.Drawing.Point(92, 197);
            this.lblNichi1.Name = "lblNichi1";
            this.lblNichi1.Size = new System.Drawing.Size(25, 25);
            this.lblNichi1.TabIndex = 66;
            this.lblNichi1.Text = "日";
            this.lblNichi1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblNichi1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi2
            // 
            this.lblNichi2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi2.ForeColor = System.Drawing.Color.Black;
            this.lblNichi2.Location = new System.Drawing.Point(92, 250);
            this.lblNichi2.Name = "lblNichi2";
            this.lblNichi2.Size = new System.Drawing.Size(25, 25);
            this.lblNichi2.TabIndex = 67;
            this.lblNichi2.Text = "日";
            this.lblNichi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblNichi2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi3
            // 
            this.lblNichi3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi3.ForeColor = System.Drawing.Color.Black;
            this.lblNichi3.Location = new System.Drawing.Point(92, 304);
            this.lblNichi3.Name = "lblNichi3";
            this.lblNichi3.Size = new System.Drawing.Size(25, 25);
            this.lblNichi3.TabIndex = 68;
            this.lblNichi3.Text = "日";
            this.lblNichi3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblNichi3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi4
            // 
            this.lblNichi4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi4.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi4.ForeColor = System.Drawing.Color.Black;
            this.lblNichi4.Location = new System.Drawing.Point(92, 356);
            this.lblNichi4.Name = "lblNichi4";
            this.lblNichi4.Size = new System.Drawing.Size(25, 25);
            this.lblNichi4.TabIndex = 69;
            this.lblNichi4.Text = "日";
            this.lblNichi4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblNichi4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi5
            // 
            this.lblNichi5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi5.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi5.ForeColor = System.Drawing.Color.Black;
            this.lblNichi5.Location = new System.Drawing.Point(92, 409);
            this.lblNichi5.Name = "lblNichi5";
            this.lblNichi5.Size = new System.Drawing.Size(25, 25);
            this.lblNichi5.TabIndex = 70;
            this.lblNichi5.Text = "日";
            this.lblNichi5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblNichi5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi6
            // 
            this.lblNichi6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi6.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi6.ForeColor = System.Drawing.Color.Black;
            this.lblNichi6.Location = new System.Drawing.Point(92, 464);
            this.lblNichi6.Name = "lblNichi6";
            this.lblNichi6.Size = new System.Drawing.Size(25, 25);
            this.lblNichi6.TabIndex = 71;
            this.lblNichi6.Text = "日";
            this.lblNichi6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblNichi6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblNichi7
            // 
            this.lblNichi7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblNichi7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNichi7.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNichi7.ForeColor = System.Drawing.Color.Black;
            this.lblNichi7.Location = new System.Drawing.Point(92, 515);
            this.lblNichi7.Name = "lblNichi7";
            this.lblNichi7.Size = new System.Drawing.Size(25, 25);
            this.lblNichi7.TabIndex = 72;
            this.lblNichi7.Text = "日";
            this.lblNichi7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNichi7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblNichi7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL1
            // 
            this.lblBGL1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL1.Location = new System.Drawing.Point(36, 187);
            this.lblBGL1.Name = "lblBGL1";
            this.lblBGL1.Size = new System.Drawing.Size(909, 36);
            this.lblBGL1.TabIndex = 9;
            this.lblBGL1.Click += new System.EventHandler(this.lblDate1_Click);
            this.lblBGL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate1_MouseClick);
            this.lblBGL1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL2
            // 
            this.lblBGL2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL2.Location = new System.Drawing.Point(36, 232);
            this.lblBGL2.Name = "lblBGL2";
            this.lblBGL2.Size = new System.Drawing.Size(909, 44);
            this.lblBGL2.TabIndex = 10;
            this.lblBGL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate2_MouseClick);
            this.lblBGL2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL3
            // 
            this.lblBGL3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL3.Location = new System.Drawing.Point(36, 285);
            this.lblBGL3.Name = "lblBGL3";
            this.lblBGL3.Size = new System.Drawing.Size(909, 45);
            this.lblBGL3.TabIndex = 11;
            this.lblBGL3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate3_MouseClick);
            this.lblBGL3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL4
            // 
            this.lblBGL4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL4.Location = new System.Drawing.Point(36, 339);
            this.lblBGL4.Name = "lblBGL4";
            this.lblBGL4.Size = new System.Drawing.Size(909, 44);
            this.lblBGL4.TabIndex = 12;
            this.lblBGL4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate4_MouseClick);
            this.lblBGL4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL5
            // 
            this.lblBGL5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL5.Location = new System.Drawing.Point(36, 391);
            this.lblBGL5.Name = "lblBGL5";
            this.lblBGL5.Size = new System.Drawing.Size(909, 45);
            this.lblBGL5.TabIndex = 13;
            this.lblBGL5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate5_MouseClick);
            this.lblBGL5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL6
            // 
            this.lblBGL6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL6.Location = new System.Drawing.Point(36, 442);
            this.lblBGL6.Name = "lblBGL6";
            this.lblBGL6.Size = new System.Drawing.Size(909, 49);
            this.lblBGL6.TabIndex = 14;
            this.lblBGL6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate6_MouseClick);
            this.lblBGL6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblBGL7
            // 
            this.lblBGL7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBGL7.Location = new System.Drawing.Point(36, 497);
            this.lblBGL7.Name = "lblBGL7";
            this.lblBGL7.Size = new System.Drawing.Size(909, 45);
            this.lblBGL7.TabIndex = 15;
            this.lblBGL7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDate7_MouseClick);
            this.lblBGL7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDoubleClick);
            // 
            // lblCancel
            // 
            this.lblCancel.BackColor = System.Drawing.Color.Transparent;
            this.lblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCancel.Image = global::NordeMex.Properties.Resources.close;
            this.lblCancel.Location = new System.Drawing.Point(902, 571);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(83, 98);
            this.lblCancel.TabIndex = 16;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            this.lblCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSend_MouseClick);
            // 
            // lblPrevWeek
            // 
            this.lblPrevWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblPrevWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrevWeek.Image = global::NordeMex.Properties.Resources.prev;
            this.lblPrevWeek.Location = new System.Drawing.Point(814, 63);
            this.lblPrevWeek.Name = "lblPrevWeek";
            this.lblPrevWeek.Size = new System.Drawing.Size(44, 44);
            this.lblPrevWeek.TabIndex = 73;
            this.lblPrevWeek.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblPrevWeek_MouseClick);
            // 
            // lblNextWeek
            // 
            this.lblNextWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblNextWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNextWeek.Image = global::NordeMex.Properties.Resources.next;
            this.lblNextWeek.Location = new System.Drawing.Point(944, 63);
            this.lblNextWeek.Name = "lblNextWeek";
            this.lblNextWeek.Size = new System.Drawing.Size(44, 44);
            this.lblNextWeek.TabIndex = 65;
            this.lblNextWeek.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblNextWeek_MouseClick);
            // 
            // lblToday
            // 
            this.lblToday.BackColor = System.Drawing.Color.Transparent;
            this.lblToday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblToday.Image = global::NordeMex.Properties.Resources.today3;
            this.lblToday.Location = new System.Drawing.Point(872, 54);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(58, 58);
            this.lblToday.TabIndex = 5;
            this.lblToday.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblToday_MouseClick);
            // 
            // lblSend
            // 
            this.lblSend.BackColor = System.Drawing.Color.Transparent;
            this.lblSend.Image = global::NordeMex.Properties.Resources.save2;
            this.lblSend.Location = new System.Drawing.Point(787, 570);
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size(94, 84);
            this.lblSend.TabIndex = 4;
            this.lblSend.Visible = false;
            this.lblSend.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSend_MouseClick);
            // 
            // lblPaste
            // 
            this.lblPaste.BackColor = System.Drawing.Color.Transparent;
            this.lblPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPaste.Image = global::NordeMex.Properties.Resources.paste2;
            this.lblPaste.Location = new System.Drawing.Point(750, 570);
            this.lblPaste.Name = "lblPaste";
            this.lblPaste.Size = new System.Drawing.Size(84, 84);
            this.lblPaste.TabIndex = 3;
            this.lblPaste.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblPaste_MouseClick);
            // 
            // lblCopy
            // 
            this.lblCopy.BackColor = System.Drawing.Color.Transparent;
            this.lblCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCopy.Image = global::NordeMex.Properties.Resources.copy2;
            this.lblCopy.Location = new System.Drawing.Point(638, 571);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(84, 84);
            this.lblCopy.TabIndex = 2;
            this.lblCopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblCopy_MouseClick);
            // 
            // lblModRecord1
            // 
            this.lblModRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblModRecord1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord1.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord1.Location = new System.Drawing.Point(957, 178);
            this.lblModRecord1.Name = "lblModRecord1";
            this.lblModRecord1.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord1.TabIndex = 1;
            this.lblModRecord1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord1_MouseClick);
            // 
            // lblMonth1
            // 
            this.lblMonth1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth1.Font = new System.Drawing.Font("Cambria", 36F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth1.Location = new System.Drawing.Point(29, 67);
            this.lblMonth1.Name = "lblMonth1";
            this.lblMonth1.Size = new System.Drawing.Size(85, 49);
            this.lblMonth1.TabIndex = 51;
            this.lblMonth1.Text = "12";
            this.lblMonth1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMonth1m
            // 
            this.lblMonth1m.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.lblMonth1m.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonth1m.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonth1m.Location = new System.Drawing.Point(109, 78);
            this.lblMonth1m.Name = "lblMonth1m";
            this.lblMonth1m.Size = new System.Drawing.Size(47, 39);
            this.lblMonth1m.TabIndex = 52;
            this.lblMonth1m.Text = "月";
            this.lblMonth1m.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModRecord2
            // 
            this.lblModRecord2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord2.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord2.Location = new System.Drawing.Point(957, 232);
            this.lblModRecord2.Name = "lblModRecord2";
            this.lblModRecord2.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord2.TabIndex = 80;
            this.lblModRecord2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord2_MouseClick);
            // 
            // lblModRecord3
            // 
            this.lblModRecord3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord3.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord3.Location = new System.Drawing.Point(957, 285);
            this.lblModRecord3.Name = "lblModRecord3";
            this.lblModRecord3.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord3.TabIndex = 80;
            this.lblModRecord3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord3_MouseClick);
            // 
            // lblModRecord4
            // 
            this.lblModRecord4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord4.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord4.Location = new System.Drawing.Point(957, 339);
            this.lblModRecord4.Name = "lblModRecord4";
            this.lblModRecord4.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord4.TabIndex = 80;
            this.lblModRecord4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord4_MouseClick);
            // 
            // lblModRecord5
            // 
            this.lblModRecord5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord5.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord5.Location = new System.Drawing.Point(957, 391);
            this.lblModRecord5.Name = "lblModRecord5";
            this.lblModRecord5.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord5.TabIndex = 80;
            this.lblModRecord5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord5_MouseClick);
            // 
            // lblModRecord6
            // 
            this.lblModRecord6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord6.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord6.Location = new System.Drawing.Point(957, 446);
            this.lblModRecord6.Name = "lblModRecord6";
            this.lblModRecord6.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord6.TabIndex = 80;
            this.lblModRecord6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord6_MouseClick);
            // 
            // lblModRecord7
            // 
            this.lblModRecord7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblModRecord7.Image = global::NordeMex.Properties.Resources.descript2;
            this.lblModRecord7.Location = new System.Drawing.Point(957, 497);
            this.lblModRecord7.Name = "lblModRecord7";
            this.lblModRecord7.Size = new System.Drawing.Size(44, 44);
            this.lblModRecord7.TabIndex = 80;
            this.lblModRecord7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblModRecord7_MouseClick);
            // 
            // lblMonthKara
            // 
            this.lblMonthKara.AutoSize = true;
            this.lblMonthKara.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonthKara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblMonthKara.Location = new System.Drawing.Point(148, 72);
            this.lblMonthKara.Name = "lblMonthKara";
            this.lblMonthKara.Size = new System.Drawing.Size(61, 55);
            this.lblMonthKara.TabIndex = 83;
            this.lblMonthKara.Text = "－";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(634, 657);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 12);
            this.label1.TabIndex = 84;
            this.label1.Text = "1日の内容をコピー";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(731, 657);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "コピーした内容を貼り付け";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(911, 669);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "保存して終了";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(873, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 24);
            this.label4.TabIndex = 87;
            this.label4.Text = "きょう";
            // 
            // lblLogo
            // 
            this.lblLogo.Image = global::NordeMex.Properties.Resources.logo2;
            this.lblLogo.Location = new System.Drawing.Point(21, 17);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(443, 44);
            this.lblLogo.TabIndex = 88;
            // 
            // lblGame03
            // 
            this.lblGame03.BackColor = System.Drawing.Color.Transparent;
            this.lblGame03.Image = global::NordeMex.Properties.Resources.game0920;
            this.lblGame03.Location = new System.Drawing.Point(689, 133);
            this.lblGame03.Name = "lblGame03";
            this.lblGame03.Size = new System.Drawing.Size(220, 42);
            this.lblGame03.TabIndex = 93;
            // 
            // lblDance03
            // 
            this.lblDance03.BackColor = System.Drawing.Color.Transparent;
            this.lblDance03.Image = global::NordeMex.Properties.Resources.dance0920;
            this.lblDance03.Location = new System.Drawing.Point(689, 133);
            this.lblDance03.Name = "lblDance03";
            this.lblDance03.Size = new System.Drawing.Size(220, 42);
            this.lblDance03.TabIndex = 94;
            this.lblDance03.Click += new System.EventHandler(this.lblDance_Click);
            // 
            // bgwKeepAlive
            // 
            this.bgwKeepAlive.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwKeepAlive_DoWork);
            // 
            // picPrint
            // 
            this.picPrint.BackColor = System.Drawing.Color.Transparent;
            this.picPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPrint.Image = global::NordeMex.Properties.Resources.print;
            this.picPrint.Location = new System.Drawing.Point(679, 54);
            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new System.Drawing.Size(58, 58);
            this.picPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPrint.TabIndex = 96;
            this.picPrint.TabStop = false;
            this.picPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picPrint_MouseClick);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(61)))));
            this.lblVersion.Location = new System.Drawing.Point(331, 55);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(135, 23);
            this.lblVersion.TabIndex = 122;
            this.lblVersion.Text = "Ver.1.1.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDance01
            // 
            this.lblDance01.BackColor = System.Drawing.Color.Transparent;
            this.lblDance01.Image = global::NordeMex.Properties.Resources.dance0920;
            this.lblDance01.Location = new System.Drawing.Point(186, 133);
            this.lblDance01.Name = "lblDance01";
            this.lblDance01.Size = new System.Drawing.Size(220, 42);
            this.lblDance01.TabIndex = 94;
            this.lblDance01.Click += new System.EventHandler(this.lblDance_Click);
            // 
            // lblExercise01
            // 
            this.lblExercise01.BackColor = System.Drawing.Color.Transparent;
            this.lblExercise01.Image = global::NordeMex.Properties.Resources.exercise;
            this.lblExercise01.Location = new System.Drawing.Point(186, 133);
            this.lblExercise01.Name = "lblExercise01";
            this.lblExercise01.Size = new System.Drawing.Size(220, 42);
            this.lblExercise01.TabIndex = 123;
            // 
            // lblExercise03
            // 
            this.lblExercise03.BackColor = System.Drawing.Color.Transparent;
            this.lblExercise03.Image = global::NordeMex.Properties.Resources.exercise;
            this.lblExercise03.Location = new System.Drawing.Point(689, 133);
            this.lblExercise03.Name = "lblExercise03";
            this.lblExercise03.Size = new System.Drawing.Size(220, 42);
            this.lblExercise03.TabIndex = 124;
            // 
            // lblQuiz02
            // 
            this.lblQuiz02.BackColor = System.Drawing.Color.Transparent;
            this.lblQuiz02.Image = global::NordeMex.Properties.Resources.quiz0920;
            this.lblQuiz02.Location = new System.Drawing.Point(437, 133);
            this.lblQuiz02.Name = "lblQuiz02";
            this.lblQuiz02.Size = new System.Drawing.Size(220, 42);
            this.lblQuiz02.TabIndex = 125;
            // 
            // lblRakugo02
            // 
            this.lblRakugo02.BackColor = System.Drawing.Color.Transparent;
            this.lblRakugo02.Image = global::NordeMex.Properties.Resources.rakugo;
            this.lblRakugo02.Location = new System.Drawing.Point(437, 133);
            this.lblRakugo02.Name = "lblRakugo02";
            this.lblRakugo02.Size = new System.Drawing.Size(220, 42);
            this.lblRakugo02.TabIndex = 126;
            // 
            // lblSetShortRec
            // 
            this.lblSetShortRec.AutoSize = true;
            this.lblSetShortRec.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSetShortRec.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSetShortRec.Location = new System.Drawing.Point(568, 114);
            this.lblSetShortRec.Name = "lblSetShortRec";
            this.lblSetShortRec.Size = new System.Drawing.Size(87, 20);
            this.lblSetShortRec.TabIndex = 87;
            this.lblSetShortRec.Text = "ショートレク";
            // 
            // btnSetShortRec
            // 
            this.btnSetShortRec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetShortRec.Image = global::NordeMex.Properties.Resources.descript2;
            this.btnSetShortRec.Location = new System.Drawing.Point(588, 67);
            this.btnSetShortRec.Name = "btnSetShortRec";
            this.btnSetShortRec.Size = new System.Drawing.Size(46, 45);
            this.btnSetShortRec.TabIndex = 128;
            this.btnSetShortRec.Click += new System.EventHandler(this.btnSetShortRec_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(238)))));
            this.BackgroundImage = global::NordeMex.Properties.Resources.BGD1n5;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1014, 684);
            this.Controls.Add(this.btnSetShortRec);
            this.Controls.Add(this.lblRakugo02);
            this.Controls.Add(this.lblQuiz02);
            this.Controls.Add(this.lblExercise03);
            this.Controls.Add(this.lblExercise01);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.picPrint);
            this.Controls.Add(this.lblDance01);
            this.Controls.Add(this.lblDance03);
            this.Controls.Add(this.lblGame03);
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.lblSetShortRec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMonthKara);
            this.Controls.Add(this.lblMonth1m);
            this.Controls.Add(this.lblMonth1);
            this.Controls.Add(this.lblModRecord7);
            this.Controls.Add(this.lblModRecord6);
            this.Controls.Add(this.lblModRecord5);
            this.Controls.Add(this.lblModRecord4);
            this.Controls.Add(this.lblModRecord3);
            this.Controls.Add(this.lblModRecord2);
            this.Controls.Add(this.lblModRecord1);
            this.Controls.Add(this.lblCopy);
            this.Controls.Add(this.lblPaste);
            this.Controls.Add(this.lblSend);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.lblNextWeek);
            this.Controls.Add(this.lblPrevWeek);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblNichi7);
            this.Controls.Add(this.lblNichi6);
            this.Controls.Add(this.lblNichi5);
            this.Controls.Add(this.lblNichi4);
            this.Controls.Add(this.lblNichi3);
            this.Controls.Add(this.lblNichi2);
            this.Controls.Add(this.lblNichi1);
            this.Controls.Add(this.lblEvent7_3);
            this.Controls.Add(this.lblSun);
            this.Controls.Add(this.lblEvent6_3);
            this.Controls.Add(this.lblEvent7_2);
            this.Controls.Add(this.lblEvent5_3);
            this.Controls.Add(this.lblEvent4_3);
            this.Controls.Add(this.lblEvent7_1);
            this.Controls.Add(this.lblEvent3_3);
            this.Controls.Add(this.lblEvent6_2);
            this.Controls.Add(this.lblEvent2_3);
            this.Controls.Add(this.lblSat);
            this.Controls.Add(this.lblEvent1_3);
            this.Controls.Add(this.lblMonth2m);
            this.Controls.Add(this.lblEvent5_2);
            this.Controls.Add(this.lblFri);
            this.Controls.Add(this.lblEvent6_1);
            this.Controls.Add(this.lblEvent4_2);
            this.Controls.Add(this.lblThu);
            this.Controls.Add(this.lblEvent3_2);
            this.Controls.Add(this.lblMonth3m);
            this.Controls.Add(this.lblEvent5_1);
            this.Controls.Add(this.lblEvent2_2);
            this.Controls.Add(this.lblWed);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblEvent1_2);
            this.Controls.Add(this.lblTsu);
            this.Controls.Add(this.lblEvent4_1);
            this.Controls.Add(this.lblMonth7m);
            this.Controls.Add(this.lblMon);
            this.Controls.Add(this.btnPrevWeek);
            this.Controls.Add(this.lblEvent3_1);
            this.Controls.Add(this.lblDate7);
            this.Controls.Add(this.lblMonth6m);
            this.Controls.Add(this.lblDate6);
            this.Controls.Add(this.lblEvent2_1);
            this.Controls.Add(this.lblDate5);
            this.Controls.Add(this.lblMonth5m);
            this.Controls.Add(this.lblEvent1_1);
            this.Controls.Add(this.lblDate4);
            this.Controls.Add(this.lblMonth7);
            this.Controls.Add(this.lblDate3);
            this.Controls.Add(this.lblMonth4m);
            this.Controls.Add(this.lblDate2);
            this.Controls.Add(this.btnNextWeek);
            this.Controls.Add(this.lblMonth2);
            this.Controls.Add(this.lblMonth6);
            this.Controls.Add(this.lblMonth3);
            this.Controls.Add(this.lblMonth5);
            this.Controls.Add(this.lblMonth4);
            this.Controls.Add(this.lblDate1);
            this.Controls.Add(this.lblBGL7);
            this.Controls.Add(this.lblBGL6);
            this.Controls.Add(this.lblBGL5);
            this.Controls.Add(this.lblBGL4);
            this.Controls.Add(this.lblBGL3);
            this.Controls.Add(this.lblBGL2);
            this.Controls.Add(this.lblBGL1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1030, 723);
            this.MinimumSize = new System.Drawing.Size(1030, 723);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PALRO レクカレンダー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
