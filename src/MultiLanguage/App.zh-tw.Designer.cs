namespace 蓝天放大镜.MultiLanguage {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class App_zhtw {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal App_zhtw() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblContact {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblHelpDescript {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblOfficialWebsite {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblPubDate {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblUpdate {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmAbout_lblVersion {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_columnHeader0_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_columnHeader1_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_columnHeader2_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_columnHeader4_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_columnHeader5_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnAbout_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnLanguage_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnNewTask_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnOpen_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnSave_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmMain_tBtnTopMost_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_gbxFinish_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_gbxStep1_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_gbxStep2_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_label1_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_lblFinishDescript_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_rbStep1_ExistProcess_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_rbStep1_NewProcess_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmNewTask_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_btnSearch_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_cPath_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_cProcessName_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_lblAllDescription_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_lblTip_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string frmProcessList_text {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_AutoSaveFailure {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_AutoSaveLog {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Browser {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_btnPrevious {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Cancel {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Choose {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Continue {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_CurrentProcess {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_FinishAction {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Guide2NewTask {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_HasPaused {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Hour {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Minute {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_NextAction {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_ObserveringProcess {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_OK {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Over1Min_WhenContinue {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Pause {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_PleaseInputAgrs {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_PleaseMakeSure {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_ProcessInfo_Refuse {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_RecordCycle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Result {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Second {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Stop {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_Sure2StopTask {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_UseWhatWay_Existed {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_UseWhatWay_NewOne {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string MultiLanguage_Const_ViewingProcessHasExist {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string productName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string SaveFileFormat {
            get {
                return null;
            }
        }
    }
}
