/*
 * Starts the lens as Program.Main does, after deleting stored hotkeys from the registry, and pumps
 * UI messages so it can settle. Reflection helpers read and write private fields and invoke
 * private methods by name; Hotkey feeds a WM_HOTKEY message straight into WndProc, and IsFree
 * probes whether a system-wide combination is taken.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Prinenix;

namespace 蓝天放大镜.Tests
{
    /// <summary>
    /// Starts the lens as Program.Main does, and reaches its private members.
    /// </summary>
    static class Lens
    {
        /// <summary>
        /// The Win32 message posted when a registered hotkey is pressed.
        /// </summary>
        public const int WM_HOTKEY = 0x312;
        /// <summary>
        /// The fsModifiers bits of RegisterHotKey, combined with | for a chord.
        /// </summary>
        public const uint MOD_ALT = 1, MOD_CONTROL = 2, MOD_SHIFT = 4;

        public static frmMain Start()
        {
            // Clears stored hotkeys so values saved by earlier runs do not carry into this lens.
            RegistryController.DeleteSubkey(RegistryRootKeyType.HKEY_CURRENT_USER, frmMain.STR_HOTKEY_SUBKEY);
            frmMain lens = new frmMain();
            lens.Init();
            lens.Show();
            // Lets the messages raised by Show run before callers inspect the form.
            Pump(50);
            return lens;
        }

        /// <summary>Runs the UI thread's messages for a while.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // do-while calls DoEvents at least once, even for 0 ms.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Finds a member of any visibility on the runtime type; a missing name makes GetMethod
            // return null and Invoke throw, and overloaded names throw AmbiguousMatchException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static T Get<T>(object target, string name)
        {
            // The cast unboxes, so T must be the field's exact type, for example int and not long.
            return (T)Field(target, name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        private static FieldInfo Field(object target, string name)
        {
            // GetType gives the runtime type, so a private field declared on a base class is not
            // found.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        /// <summary>Sends the hotkey message of the lens's id constant with that name.</summary>
        public static void Hotkey(frmMain lens, string id)
        {
            // wParam carries the hotkey id read from the lens's named field; lParam stays zero.
            Message m = Message.Create(lens.Handle, WM_HOTKEY, (IntPtr)Get<int>(lens, id), IntPtr.Zero);
            object[] args = { m };
            // WndProc takes its Message by reference, so it goes through an argument array.
            Call(lens, "WndProc", args);
        }

        /// <summary>Whether the combination is free: registers and frees it again.</summary>
        public static bool IsFree(uint modifiers, Keys key)
        {
            // Registration fails while another registration holds the combination, so true means
            // it was free.
            bool free = MyFormUtil.MyWin32.RegisterHotKey(IntPtr.Zero, 999, modifiers, (uint)key);
            // Released straight away so the probe itself never keeps the combination.
            MyFormUtil.MyWin32.UnregisterHotKey(IntPtr.Zero, 999);
            return free;
        }

        /// <summary>
        /// Reads the lens's extended window style to check the layered bit.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hwnd, int nIndex);
    }
}
