using System;

namespace 蓝天放大镜
{
    /// <summary>
    /// 钩子回调
    /// </summary>
    internal delegate int FilterFunc(int nCode, IntPtr wParam, IntPtr lParam);
}
