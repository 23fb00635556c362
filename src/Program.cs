/*
 * Sets the Windows Forms rendering defaults, builds the lens form, calls Init on it, then runs the
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace 蓝天放大镜
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            main.Init();
            Application.Run(main);
        }
    }
}
