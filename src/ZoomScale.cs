/*
 * Each value equals its magnification factor and the values have no gaps, so ++ and -- step one
 * level.
 */
namespace 蓝天放大镜
{
    /// <summary>
    /// 放大倍数
    /// </summary>
    public enum ZoomScale
    {
        X2 = 2,
        X3 = 3,
        X4 = 4,
        X5 = 5,
        X6 = 6,
        X7 = 7,
        X8 = 8,
    }
}
