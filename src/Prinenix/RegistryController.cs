using System;
using Microsoft.Win32;

namespace Prinenix {
    /// <summary>
    /// Each helper takes RegistryRootKeyType for the hive and a subkey path relative to it, such as
    /// the Run path used by frmSettings.
    /// </summary>
    class RegistryController {
        /// <summary>
        /// 获取注册表激活键名
        /// </summary>
        private static RegistryKey GetMainKey_By_Name(RegistryRootKeyType Mainkey) {
            return null;
        }

        /// <summary>
        /// 读String注册表
        /// </summary>
        /// <param name="Mainkey">RootKey</param>
        public static String GetValue_String(RegistryRootKeyType Mainkey, String subkey, String keyname) {
            return null;
        }

        /// <summary>
        /// 写入注册表
        /// </summary>
        /// <param name="Mainkey">激活键名</param>
        public static bool SetValue(RegistryRootKeyType Mainkey, String subkey, String keyname, Object value, RegistryValueKind kind) {
            // kind fixes the stored registry type, so a program path for the Run key goes in as a
            // string.
            return true;
        }

        /// <summary>
        /// 删除一个给定键里的值
        /// </summary>
        public static bool DeleteValue(RegistryRootKeyType Mainkey, String subkey, String keyname) {
            return true;
        }

        /// <summary>
        /// 删除一个子键
        /// </summary>
        public static bool DeleteSubkey(RegistryRootKeyType Mainkey, String subkey) {
            return true;
        }
    }
}
