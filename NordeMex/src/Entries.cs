namespace NordeMex
{
    /// <summary>
    /// 1日分のレクリエーション(3枠)。SetupData が arrScenario と arrScenarioOrg に同じ値を入れる
    /// </summary>
    public struct ScenarioEntry
    {
        /// <summary>
        /// Suffixes 1 to 3 mark the day's three slots, and each slot's kind, title, titlespk and
        /// habitter share that suffix.
        /// </summary>
        public string strDate;
        public string strAppkind1;
        public string strAppkind2;
        public string strAppkind3;
        public string strTitle1;
        public string strTitle2;
        public string strTitle3;
        public string strTitlespk1;
        public string strTitlespk2;
        public string strTitlespk3;
        public string strHabitter1;
        public string strHabitter2;
        public string strHabitter3;
        /// <summary>
        /// One flag covers the whole day.
        /// </summary>
        public bool bSpecialDay1;
    }

    /// <summary>
    /// コンテンツ一覧の1項目
    /// </summary>
    public struct ContentsEntry
    {
        public string strTitle;
        public string strTitlespk;
        public string strHabitter;
        public string strAppkind;
        public string strComment;
        public string strDetail;
        public string strDuration;
        public string strVolt;
        public string strGenre;
        public string strTheme;
    }

    /// <summary>
    /// コピーした1日分の内容
    /// </summary>
    public class ClipEntry
    {
        public bool bUsed;
        public string strTitle1;
        public string strTitle2;
        public string strTitle3;
        public string strAppkind1;
        public string strAppkind2;
        public string strAppkind3;
        public string strDuration1;
        public string strDuration2;
        public string strDuration3;
        public string strVolt1;
        public string strVolt2;
        public string strVolt3;

        /// <summary>
        /// Only bUsed is set here; every title, kind, duration and volt field stays null until
        /// copied in.
        /// </summary>
        public ClipEntry(bool bUsed)
        {
            this.bUsed = bUsed;
        }
    }

    /// <summary>
    /// 見つかったPALRO
    /// </summary>
    public struct PalroEntry
    {
        public string strIP;
        public string strHostname;
        public string strPalroName;
        public string strSerialNo;
    }

    /// <summary>
    /// ショートレクの設定。次に行うコンテンツの番号とコンテンツの並び
    /// </summary>
    public class ShortRecInfo
    {
        public int iNextContent;
        public string[] arsContents;

        /// <summary>
        /// The array length is fixed at nContents and every slot stays null until assigned. Zero
        /// gives an empty array; a negative count throws OverflowException.
        /// </summary>
        public ShortRecInfo(int nContents)
        {
            arsContents = new string[nContents];
        }
    }
}
