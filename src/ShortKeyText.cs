/*
 * A read-only text box that shows "name：keys" and captures a new key combination while it has
 * focus. Entering it starts a 500 ms blink that alternates a prompt with blank text; the next key
 * press that is not a lone modifier is stored as KeyData and the wait ends, while a plain
 * Backspace clears the value to Keys.None. Every setter, timer tick and state change goes through
 * RefreshText, so Text follows the current state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 蓝天放大镜
{
    /// <summary>
    /// 快捷键输入框：显示快捷键名称及组合键，获得焦点时接收新的组合键（退格键清空）
    /// </summary>
    public class ShortKeyText : TextBox
    {
        private String m_KeyName;
        private Keys m_ShortKey;
        private String m_DisplayUnValue;
        /// <summary>
        /// Whether the prompt is showing during the current half-second of the blink.
        /// </summary>
        private bool BlinkOn;
        private readonly System.Windows.Forms.Timer BlinkTimer;

        public ShortKeyText()
        {
            // ReadOnly keeps typed characters out of Text; the window background stops read-only
            // mode from greying the box.
            ReadOnly = true;
            BackColor = SystemColors.Window;
            BlinkTimer = new System.Windows.Forms.Timer { Interval = 500 };
            // Each tick flips visibility and redraws, so the prompt is shown for 500 ms and then
            // hidden for 500 ms.
            BlinkTimer.Tick += (sender, e) => { BlinkOn = !BlinkOn; RefreshText(); };
        }

        #region Property
        /// <summary>
        /// 快捷键名称
        /// </summary>
        public String KeyName
        {
            get { return m_KeyName; }
            set { m_KeyName = value; RefreshText(); }
        }

        /// <summary>
        /// 组合键
        /// </summary>
        public Keys ShortKey
        {
            get { return m_ShortKey; }
            set { m_ShortKey = value; RefreshText(); }
        }

        /// <summary>
        /// 未设置时显示的文字
        /// </summary>
        public String DisplayUnValue
        {
            get { return m_DisplayUnValue; }
            set { m_DisplayUnValue = value; RefreshText(); }
        }

        /// <summary>
        /// 等待按键时闪烁的提示
        /// </summary>
        public String DisplayBlink { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// 刷新显示：名称：组合键（未设置时显示 DisplayUnValue，等待时闪烁提示）
        /// </summary>
        private void RefreshText()
        {
            String value;
            // While waiting, the blink takes priority over any stored key.
            if (BlinkTimer.Enabled)
            {
                value = BlinkOn ? DisplayBlink : String.Empty;
            }
            else if (ShortKey == Keys.None)
            {
                value = DisplayUnValue;
            }
            else
            {
                List<String> parts = new List<String>();
                // Modifiers always appear in the order Ctrl, Alt, Shift, then the key code's enum
                // name: Control|Shift|F shows "Ctrl + Shift + F".
                if ((ShortKey & Keys.Control) == Keys.Control) parts.Add("Ctrl");
                if ((ShortKey & Keys.Alt) == Keys.Alt) parts.Add("Alt");
                if ((ShortKey & Keys.Shift) == Keys.Shift) parts.Add("Shift");
                parts.Add((ShortKey & Keys.KeyCode).ToString());
                value = String.Join(" + ", parts);
            }
            // A null KeyName or value concatenates as empty text.
            Text = KeyName + "：" + value;
        }

        /// <summary>
        /// 设置等待状态
        /// </summary>
        private void SetWaiting(bool waiting)
        {
            // Starting with BlinkOn true shows the prompt at once instead of after the first 500
            // ms tick.
            BlinkOn = waiting;
            BlinkTimer.Enabled = waiting;
            RefreshText();
        }
        #endregion

        #region Override
        protected override bool IsInputKey(Keys keyData)
        {
            // 方向键、回车等都作为快捷键接收
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // SuppressKeyPress stops the key from also producing a character or beep.
            e.SuppressKeyPress = true;
            switch (e.KeyCode)
            {
                case Keys.ControlKey:
                case Keys.ShiftKey:
                // Menu is the key code for Alt.
                case Keys.Menu:
                    // 只按下修饰键时继续等待
                    return;
                case Keys.Back:
                    // Backspace with a modifier, such as Ctrl+Back, falls through and is stored as
                    // an ordinary combination.
                    if (e.Modifiers == Keys.None)
                    {
                        m_ShortKey = Keys.None;
                        SetWaiting(false);
                        return;
                    }
                    break;
            }
            // KeyData carries the modifier flags: Ctrl+Alt+Up is Keys.Control | Keys.Alt |
            // Keys.Up. Any key pressed while the box keeps focus replaces the value, even after a
            // capture has already stopped the blink.
            m_ShortKey = e.KeyData;
            SetWaiting(false);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SetWaiting(true);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Leaving without pressing a key keeps the previous combination.
            SetWaiting(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is disposed only on the managed path.
                BlinkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
