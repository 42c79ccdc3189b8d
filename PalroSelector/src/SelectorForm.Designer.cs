namespace PalroSelector
{
    partial class SelectorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lvSelectTarget = new System.Windows.Forms.ListView();
            this.clmPalroName = new System.Windows.Forms.ColumnHeader();
            this.clmHostname = new System.Windows.Forms.ColumnHeader();
            this.clmSerialNo = new System.Windows.Forms.ColumnHeader();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lnkLicense = new System.Windows.Forms.LinkLabel();
            this.bgwLaunch = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 15);
            this.label1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 2;
            // 
            // lvSelectTarget
            // 
            this.lvSelectTarget.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmPalroName,
            this.clmHostname,
            this.clmSerialNo});
            this.lvSelectTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvSelectTarget.FullRowSelect = true;
            this.lvSelectTarget.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSelectTarget.HideSelection = false;
            this.lvSelectTarget.Location = new System.Drawing.Point(9, 102);
            this.lvSelectTarget.MultiSelect = false;
            this.lvSelectTarget.Name = "lvSelectTarget";
            this.lvSelectTarget.Size = new System.Drawing.Size(421, 199);
            this.lvSelectTarget.TabIndex = 7;
            this.lvSelectTarget.UseCompatibleStateImageBehavior = false;
            this.lvSelectTarget.View = System.Windows.Forms.View.Details;
            this.lvSelectTarget.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // clmPalroName
            // 
            this.clmPalroName.Text = "名前";
            this.clmPalroName.Width = 150;
            // 
            // clmHostname
            // 
            this.clmHostname.Text = "ホスト名";
            this.clmHostname.Width = 140;
            // 
            // clmSerialNo
            // 
            this.clmSerialNo.Text = "S/N";
            this.clmSerialNo.Width = 105;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(355, 72);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "再検索(&S)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(355, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 307);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lnkLicense
            // 
            this.lnkLicense.AutoSize = true;
            this.lnkLicense.Location = new System.Drawing.Point(9, 312);
            this.lnkLicense.Name = "lnkLicense";
            this.lnkLicense.Size = new System.Drawing.Size(77, 12);
            this.lnkLicense.TabIndex = 11;
            this.lnkLicense.TabStop = true;
            this.lnkLicense.Text = "ライセンス情報";
            this.lnkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLicense_LinkClicked);
            // 
            // bgwLaunch
            // 
            this.bgwLaunch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLaunch_DoWork);
            this.bgwLaunch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLaunch_RunWorkerCompleted);
            // 
            // SelectorForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            // Mono は FormBorderStyle を変えるとき ClientSize ではなく Size を保つので、先に設定する
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(439, 336);
            this.ControlBox = false;
            this.Controls.Add(this.lnkLicense);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvSelectTarget);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PALROの選択";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.btnSearch_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvSelectTarget;
        private System.Windows.Forms.ColumnHeader clmPalroName;
        private System.Windows.Forms.ColumnHeader clmHostname;
        private System.Windows.Forms.ColumnHeader clmSerialNo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.LinkLabel lnkLicense;
        private System.ComponentModel.BackgroundWorker bgwLaunch;
    }
}
