namespace 蓝天放大镜.Properties {
    using System.Drawing;


    /// <summary>
    ///   一个强类型的资源类，用于查找图标等。
    ///   图标以 .ico 文件直接嵌入程序集（Move_Super、Move_Normal 是空白的占位图标）。
    /// </summary>
    internal class Resources {

        /// <summary>
        ///   从嵌入的 .ico 文件读取图标。
        /// </summary>
        private static Icon GetIcon(string name) {
            return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("蓝天放大镜.Properties." + name + ".ico"));
        }

        /// <summary>
        ///   超级移动光标图标。
        /// </summary>
        internal static Icon Move_Super {
            get {
                return GetIcon("Move_Super");
            }
        }

        /// <summary>
        ///   普通移动光标图标。
        /// </summary>
        internal static Icon Move_Normal {
            get {
                return GetIcon("Move_Normal");
            }
        }
    }
}
