namespace PalroSelector
{
    partial class AppInformationForm
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblOSSDescription = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtOSSLicense = new System.Windows.Forms.TextBox();
            this.lblOSSLicense = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblOSSDescription
            // 
            this.lblOSSDescription.AutoSize = true;
            this.lblOSSDescription.Location = new System.Drawing.Point(12, 14);
            this.lblOSSDescription.Name = "lblOSSDescription";
            this.lblOSSDescription.Size = new System.Drawing.Size(63, 12);
            this.lblOSSDescription.TabIndex = 11;
            this.lblOSSDescription.Text = "Description";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 427);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtOSSLicense
            // 
            this.txtOSSLicense.AcceptsReturn = true;
            this.txtOSSLicense.Location = new System.Drawing.Point(12, 52);
            this.txtOSSLicense.Multiline = true;
            this.txtOSSLicense.Name = "txtOSSLicense";
            this.txtOSSLicense.ReadOnly = true;
            this.txtOSSLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOSSLicense.Size = new System.Drawing.Size(460, 333);
            this.txtOSSLicense.TabIndex = 9;
            // 
            // lblOSSLicense
            // 
            this.lblOSSLicense.AutoSize = true;
            this.lblOSSLicense.Location = new System.Drawing.Point(12, 37);
            this.lblOSSLicense.Name = "lblOSSLicense";
            this.lblOSSLicense.Size = new System.Drawing.Size(167, 12);
            this.lblOSSLicense.TabIndex = 8;
            this.lblOSSLicense.Text = "オープンソースソフトウェアライセンス:";
            // 
            // AppInformationForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // Mono は FormBorderStyle を変えるとき ClientSize ではなく Size を保つので、先に設定する
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(480, 457);
            this.ControlBox = false;
            this.Controls.Add(this.lblOSSDescription);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtOSSLicense);
            this.Controls.Add(this.lblOSSLicense);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 500);
            this.MinimizeBox = false;
            this.Name = "AppInformationForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オープンソースソフトウェアライセンス について";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AppInformationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOSSDescription;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtOSSLicense;
        private System.Windows.Forms.Label lblOSSLicense;
    }
}
