namespace NordeMex.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// 前回選択したPALROのシリアル番号
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSeleltedSerialNo {
            get {
                return ((string)(this["LastSeleltedSerialNo"]));
            }
            set {
                this["LastSeleltedSerialNo"] = value;
            }
        }
        
        /// <summary>
        /// 最新バージョン(a.b.c)を公開しているアドレス
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.recommend.example/update/version.txt")]
        public string VersionCheckURL {
            get {
                return ((string)(this["VersionCheckURL"]));
            }
        }
    }
}
