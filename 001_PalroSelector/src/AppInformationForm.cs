using System;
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
            // ControlBox is off, so this is the dialog's only close button.
            Close();
        }

        private void AppInformationForm_Load(object sender, EventArgs e)
        {
            // Filled at load time from the assembly's product name.
            lblOSSDescription.Text = "「" + Application.ProductName + "」が利用するオープンソースソフトウェアは、以下の通りです。";
        }
    }
}
