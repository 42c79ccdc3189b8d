namespace NordeMex.Properties {
    
    
    /// <summary>
    /// Properties/Resources.resx の画像を読み出す厳密に型指定されたリソース クラス
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NordeMex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        

        internal static System.Drawing.Bitmap BGD1n5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BGD1n5")));
            }
        }

        internal static System.Drawing.Bitmap BGD3n2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BGD3n2")));
            }
        }

        internal static System.Drawing.Bitmap close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close")));
            }
        }

        internal static System.Drawing.Bitmap copy2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy2")));
            }
        }

        internal static System.Drawing.Bitmap dance0920 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dance0920")));
            }
        }

        internal static System.Drawing.Bitmap descript2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("descript2")));
            }
        }

        internal static System.Drawing.Bitmap exercise {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exercise")));
            }
        }

        internal static System.Drawing.Bitmap game0920 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("game0920")));
            }
        }

        internal static System.Drawing.Bitmap listitem {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("listitem")));
            }
        }

        internal static System.Drawing.Bitmap logo2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo2")));
            }
        }

        internal static System.Drawing.Bitmap logo2_new {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo2_new")));
            }
        }

        internal static System.Drawing.Bitmap logo2_old {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo2_old")));
            }
        }

        internal static System.Drawing.Bitmap next {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("next")));
            }
        }

        internal static System.Drawing.Bitmap next_dis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("next_dis")));
            }
        }

        internal static System.Drawing.Bitmap palroled {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("palroled")));
            }
        }

        internal static System.Drawing.Bitmap palroledf {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("palroledf")));
            }
        }

        internal static System.Drawing.Bitmap palroledgr {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("palroledgr")));
            }
        }

        internal static System.Drawing.Bitmap palroleds {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("palroleds")));
            }
        }

        internal static System.Drawing.Bitmap paste2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paste2")));
            }
        }

        internal static System.Drawing.Bitmap paste2_dis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paste2_dis")));
            }
        }

        internal static System.Drawing.Bitmap prev {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("prev")));
            }
        }

        internal static System.Drawing.Bitmap prev_dis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("prev_dis")));
            }
        }

        internal static System.Drawing.Bitmap print {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print")));
            }
        }

        internal static System.Drawing.Bitmap quiz0920 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("quiz0920")));
            }
        }

        internal static System.Drawing.Bitmap rakugo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rakugo")));
            }
        }

        internal static System.Drawing.Bitmap save2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save2")));
            }
        }

        internal static System.Drawing.Bitmap select {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("select")));
            }
        }

        internal static System.Drawing.Bitmap today3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("today3")));
            }
        }
    }
}
