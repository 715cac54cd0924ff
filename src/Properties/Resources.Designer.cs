namespace FTClientCode.Properties {
    /// <summary>
    ///   一個用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是由 StronglyTypedResourceBuilder
    // 類別透過 ResGen 或 Visual Studio 這類工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FTClientCode.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   針對使用這個強型別資源類別的所有資源查閱，
        ///   覆寫目前執行緒的 CurrentUICulture 屬性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_down_1 {
            get {
                object obj = ResourceManager.GetObject("arrow_down_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_down_2 {
            get {
                object obj = ResourceManager.GetObject("arrow_down_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_l_1 {
            get {
                object obj = ResourceManager.GetObject("arrow_l_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_l_2 {
            get {
                object obj = ResourceManager.GetObject("arrow_l_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_r_1 {
            get {
                object obj = ResourceManager.GetObject("arrow_r_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_r_2 {
            get {
                object obj = ResourceManager.GetObject("arrow_r_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_up_1 {
            get {
                object obj = ResourceManager.GetObject("arrow_up_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap arrow_up_2 {
            get {
                object obj = ResourceManager.GetObject("arrow_up_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap back_1 {
            get {
                object obj = ResourceManager.GetObject("back_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap back_2 {
            get {
                object obj = ResourceManager.GetObject("back_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap ZallaRo_EFU_AP_icon {
            get {
                object obj = ResourceManager.GetObject("ZallaRo_EFU_AP_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_auto_1 {
            get {
                object obj = ResourceManager.GetObject("bt_auto_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_auto_2 {
            get {
                object obj = ResourceManager.GetObject("bt_auto_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_blank_1 {
            get {
                object obj = ResourceManager.GetObject("bt_blank_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_blank_2 {
            get {
                object obj = ResourceManager.GetObject("bt_blank_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_menu_1 {
            get {
                object obj = ResourceManager.GetObject("bt_menu_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_menu_2 {
            get {
                object obj = ResourceManager.GetObject("bt_menu_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_power_1 {
            get {
                object obj = ResourceManager.GetObject("bt_power_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_power_2 {
            get {
                object obj = ResourceManager.GetObject("bt_power_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_source_1 {
            get {
                object obj = ResourceManager.GetObject("bt_source_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap bt_source_2 {
            get {
                object obj = ResourceManager.GetObject("bt_source_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap line {
            get {
                object obj = ResourceManager.GetObject("line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap ok_1 {
            get {
                object obj = ResourceManager.GetObject("ok_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap ok_2 {
            get {
                object obj = ResourceManager.GetObject("ok_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (微型點陣圖) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap sa {
            get {
                object obj = ResourceManager.GetObject("sa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
