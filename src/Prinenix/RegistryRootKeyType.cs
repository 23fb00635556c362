/*
 * Numbers the five registry root hives from 0 to 4 as int values.
 */
namespace Prinenix
{
    /// <summary>
    /// 注册表根键类型
    /// </summary>
    internal enum RegistryRootKeyType : int
    {
        HKEY_LOCAL_MACHINE = 0,
        HKEY_USERS = 1,
        HKEY_CLASSES_ROOT = 2,
        HKEY_CURRENT_USER = 3,
        HKEY_CURRENT_CONFIG = 4,
    }
}
