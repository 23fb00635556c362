namespace 蓝天放大镜.MultiLanguage {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    ///   简体中文为默认语言，zh-TW、ja 各有附属程序集，按当前界面语言选用。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class App {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("蓝天放大镜.MultiLanguage.App", typeof(App).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   查找类似 蓝天放大镜 的本地化字符串。
        /// </summary>
        internal static string productName {
            get {
                return ResourceManager.GetString("productName");
            }
        }
        
        /// <summary>
        ///   查找类似 拖动可移动，按住 Ctrl 拖动为超级移动 的本地化字符串。
        /// </summary>
        internal static string frmMain_MoveTip {
            get {
                return ResourceManager.GetString("frmMain_MoveTip");
            }
        }
        
        /// <summary>
        ///   查找类似 放大 的本地化字符串。
        /// </summary>
        internal static string frmMain_ZoomBig {
            get {
                return ResourceManager.GetString("frmMain_ZoomBig");
            }
        }
        
        /// <summary>
        ///   查找类似 缩小 的本地化字符串。
        /// </summary>
        internal static string frmMain_ZoomSmall {
            get {
                return ResourceManager.GetString("frmMain_ZoomSmall");
            }
        }
        
        /// <summary>
        ///   查找类似 移到屏幕中央 的本地化字符串。
        /// </summary>
        internal static string frmMain_MoveToCenter {
            get {
                return ResourceManager.GetString("frmMain_MoveToCenter");
            }
        }
        
        /// <summary>
        ///   查找类似 设置 的本地化字符串。
        /// </summary>
        internal static string frmMain_Settings {
            get {
                return ResourceManager.GetString("frmMain_Settings");
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏 的本地化字符串。
        /// </summary>
        internal static string frmMain_Hide {
            get {
                return ResourceManager.GetString("frmMain_Hide");
            }
        }
        
        /// <summary>
        ///   查找类似 退出 的本地化字符串。
        /// </summary>
        internal static string frmMain_Exit {
            get {
                return ResourceManager.GetString("frmMain_Exit");
            }
        }
        
        /// <summary>
        ///   查找类似 基本 的本地化字符串。
        /// </summary>
        internal static string frmSettings_gbxBasic_text {
            get {
                return ResourceManager.GetString("frmSettings_gbxBasic_text");
            }
        }
        
        /// <summary>
        ///   查找类似 快捷键 的本地化字符串。
        /// </summary>
        internal static string frmSettings_gbxShortKeys_text {
            get {
                return ResourceManager.GetString("frmSettings_gbxShortKeys_text");
            }
        }
        
        /// <summary>
        ///   查找类似 开机启动 的本地化字符串。
        /// </summary>
        internal static string frmSettings_cbxStartup_text {
            get {
                return ResourceManager.GetString("frmSettings_cbxStartup_text");
            }
        }
        
        /// <summary>
        ///   查找类似 确定 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_OK {
            get {
                return ResourceManager.GetString("MultiLanguage_Const_OK");
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Cancel {
            get {
                return ResourceManager.GetString("MultiLanguage_Const_Cancel");
            }
        }
        
        /// <summary>
        ///   查找类似 显示/隐藏 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_sktSwitchVisiblity {
            get {
                return ResourceManager.GetString("MultiLanguage_sktSwitchVisiblity");
            }
        }
        
        /// <summary>
        ///   查找类似 放大 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_sktZoomBig {
            get {
                return ResourceManager.GetString("MultiLanguage_sktZoomBig");
            }
        }
        
        /// <summary>
        ///   查找类似 缩小 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_sktZoomSmall {
            get {
                return ResourceManager.GetString("MultiLanguage_sktZoomSmall");
            }
        }
        
        /// <summary>
        ///   查找类似 未设置 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_DisplayUnValue {
            get {
                return ResourceManager.GetString("MultiLanguage_DisplayUnValue");
            }
        }
        
        /// <summary>
        ///   查找类似 请按下快捷键 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_DiaplayBlink {
            get {
                return ResourceManager.GetString("MultiLanguage_DiaplayBlink");
            }
        }
        
        /// <summary>
        ///   查找类似 快捷键须含 Ctrl、Alt 或 Shift 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_CheckData_SimpleKey {
            get {
                return ResourceManager.GetString("MultiLanguage_CheckData_SimpleKey");
            }
        }
        
        /// <summary>
        ///   查找类似 写入注册表失败 的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_CheckData_RegFaile {
            get {
                return ResourceManager.GetString("MultiLanguage_CheckData_RegFaile");
            }
        }
    }
}
