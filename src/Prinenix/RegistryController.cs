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
            switch (Mainkey) {
                case RegistryRootKeyType.HKEY_LOCAL_MACHINE:
                    return Registry.LocalMachine;
                case RegistryRootKeyType.HKEY_USERS:
                    return Registry.Users;
                case RegistryRootKeyType.HKEY_CLASSES_ROOT:
                    return Registry.ClassesRoot;
                case RegistryRootKeyType.HKEY_CURRENT_USER:
                    return Registry.CurrentUser;
                case RegistryRootKeyType.HKEY_CURRENT_CONFIG:
                    return Registry.CurrentConfig;
            }
            return null;
        }

        /// <summary>
        /// 读String注册表
        /// </summary>
        /// <param name="Mainkey">RootKey</param>
        public static String GetValue_String(RegistryRootKeyType Mainkey, String subkey, String keyname) {
            using (RegistryKey key = GetMainKey_By_Name(Mainkey).OpenSubKey(subkey)) {
                return key?.GetValue(keyname)?.ToString();
            }
        }

        /// <summary>
        /// 写入注册表
        /// </summary>
        /// <param name="Mainkey">激活键名</param>
        public static bool SetValue(RegistryRootKeyType Mainkey, String subkey, String keyname, Object value, RegistryValueKind kind) {
            // kind fixes the stored registry type, so a program path for the Run key goes in as a
            // string.
            try {
                using (RegistryKey key = GetMainKey_By_Name(Mainkey).CreateSubKey(subkey)) {
                    key.SetValue(keyname, value, kind);
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 删除一个给定键里的值
        /// </summary>
        public static bool DeleteValue(RegistryRootKeyType Mainkey, String subkey, String keyname) {
            try {
                using (RegistryKey key = GetMainKey_By_Name(Mainkey).OpenSubKey(subkey, true)) {
                    if (key == null || key.GetValue(keyname) == null) {
                        return false;
                    }
                    key.DeleteValue(keyname);
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 删除一个子键
        /// </summary>
        public static bool DeleteSubkey(RegistryRootKeyType Mainkey, String subkey) {
            try {
                GetMainKey_By_Name(Mainkey).DeleteSubKeyTree(subkey);
                return true;
            } catch (Exception) {
                return false;
            }
        }
    }
}
