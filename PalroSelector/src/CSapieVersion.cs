/*
 * Holds a process-wide flag for whether the connected platform is old, and a combo box entry that
 * keeps a value apart from its shown text.
 */
namespace PalroSelector
{
    /// <summary>
    /// 接続したPALROのプラットフォームが古い版かどうか
    /// </summary>
    public static class CSapieVersion
    {
        public static bool OldVersion;
    }

    /// <summary>
    /// コンボボックスの項目。値を持ち、表示文字列を表示する
    /// </summary>
    public class CComboBoxItem
    {
        private readonly string strText;

        public CComboBoxItem(string value, string text)
        {
            Value = value;
            strText = text;
        }

        public string Value { get; private set; }

        /// <summary>
        /// A ComboBox displays each item through ToString, so the text shows while Value stays
        /// hidden.
        /// </summary>
        public override string ToString()
        {
            return strText;
        }
    }
}
