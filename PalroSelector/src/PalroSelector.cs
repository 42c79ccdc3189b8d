/*
 * Holds the settings and results of one PALRO selection. Callers set the port, ready message,
 * default serial, icon and callback, then call ShowSelector, which hands this object to
 * SelectorForm. The dialog reads those fields and writes the chosen serial and platform version
 * back, which the two getters return afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PalroSelector
{
    /// <summary>
    /// 最初に選択状態にするPALROの決め方
    /// </summary>
    public enum LastSelectType
    {
        LastSerial,
    }

    /// <summary>
    /// アプリケーションを起動したPALROのIPアドレスを受け取るコールバック
    /// </summary>
    public delegate void SelectedPalroCallback(string strIPAddress);

    /// <summary>
    /// ネットワーク上のPALROを探して選ばせ、選ばれたPALROでアプリケーションを起動する
    /// </summary>
    public class PalroSelector
    {
        //PALROのランチャーのポート番号(UDP)
        internal const int targetport = 50070;

        /// <summary>
        /// The TCP port the dialog polls after launching; it stays 0 unless SetApplicationPort runs
        /// before ShowSelector.
        /// </summary>
        internal int iApplicationPort;
        internal string strReadyMsg = "";
        internal string strDefaultSerial = "";
        internal Image imgListIcon;
        /// <summary>
        /// May stay null; the dialog invokes it from its background worker thread, not the UI
        /// thread.
        /// </summary>
        internal SelectedPalroCallback callback;
        /// <summary>
        /// Written when the user confirms a row, before the launch, so it keeps that serial even if
        /// the launch then fails.
        /// </summary>
        internal string strSerialNum = "";
        /// <summary>
        /// Taken from the fourth word of the ACK LAUNCH reply before the port wait, so it can be
        /// set even when that wait times out.
        /// </summary>
        internal string strSapieVersion = "";

        public void SetApplicationPort(int port)
        {
            iApplicationPort = port;
        }

        public void SetReadyMsg(string strMsg)
        {
            strReadyMsg = strMsg;
        }

        public void SetDefaultPalro(LastSelectType type, string strSerial)
        {
            strDefaultSerial = strSerial;
        }

        public void SetListIcon(Image img)
        {
            imgListIcon = img;
        }

        public void SetCallback(SelectedPalroCallback cb)
        {
            callback = cb;
        }

        /// <summary>
        /// 選択ダイアログを表示し、アプリケーションを起動したPALROのIPアドレスを返す。
        /// キャンセルされたとき、起動に失敗したときは空文字列。
        /// </summary>
        public string ShowSelector(IWin32Window owner, string strLaunchCommand)
        {
            using (SelectorForm dlg = new SelectorForm(this, strLaunchCommand))
            {
                // The using block disposes the form whether the result is OK or not.
                return (dlg.ShowDialog(owner) == DialogResult.OK) ? dlg.strSelectedIP : "";
            }
        }

        public string GetSerialNum()
        {
            return strSerialNum;
        }

        public string GetSapieVersion()
        {
            return strSapieVersion;
        }
    }
}
