using System.Drawing;

namespace 蓝天放大镜
{
    /// <summary>
    /// 放大控制
    /// </summary>
    internal interface IMagnification
    {
        /// <summary>
        /// 当前放大倍数
        /// </summary>
        ZoomScale Scale { get; }

        /// <summary>
        /// 放大一级
        /// </summary>
        void ZoomIn();

        /// <summary>
        /// 缩小一级
        /// </summary>
        void ZoomOut();

        /// <summary>
        /// 把屏幕区域放大绘制到目标区域
        /// </summary>
        /// <param name="Source">屏幕区域</param>
        /// <param name="Target">目标画布</param>
        /// <param name="TargetRect">目标区域</param>
        void Magnify(Rectangle Source, Graphics Target, Rectangle TargetRect);
    }
}
