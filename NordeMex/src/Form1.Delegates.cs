/*
 * Declares delegate signatures for Form1, each taking no arguments except the two error-dialog
 * ones.
 */
using System.Windows.Forms;

namespace NordeMex
{
    public partial class Form1 : Form
    {
        public delegate void CloseMainFormDelegate();
        public delegate void ShowErrDialogDelegate(string strErrMsg);
        /// <summary>
        /// Parameters follow the order of MessageBox.Show's text, caption, buttons and icon
        /// overload.
        /// </summary>
        public delegate void ShowErrDialogDelegate2(
            string text,
            string caption,
            MessageBoxButtons buttons,
            MessageBoxIcon icon);

        /// <summary>
        /// Private, so only Form1's own code can name these three types.
        /// </summary>
        private delegate void SetLogoImageDelegate();
        private delegate void update_dgvMainListCallback();
        private delegate void update_dgvMainListClearCallback();
    }
}
