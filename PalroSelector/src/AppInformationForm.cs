/*
 * Shows the license dialog: on load it names the product and fills the read-only text box from an
 * embedded resource, and the button closes it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PalroSelector
{
    public partial class AppInformationForm : Form
    {
        public AppInformationForm()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AppInformationForm_Load(object sender, EventArgs e)
        {
            lblOSSDescription.Text = "「" + Application.ProductName + "」が利用するオープンソースソフトウェアは、以下の通りです。";
            // ライセンス文はライブラリのリソースから読む
            using (StreamReader sr = new StreamReader(typeof(AppInformationForm).Assembly.GetManifestResourceStream("PalroSelector.OSSLicense.txt")))
            {
                // Splitting on both CRLF and LF accepts either line ending, and
                // StringSplitOptions.None keeps blank lines.
                txtOSSLicense.Lines = sr.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
        }
    }
}
