/*
 * xUnit tests that drive a real lens form: startup look and position, hotkey zoom and visibility,
 * the rectangles the draw loop captures, the pixels Magnify paints, hotkey lifetime, the context
 * menu, and moving. Most start through Lens.Start and reach private state by reflection;
 * RecordingMagnification replaces the magnifier to record requested rectangles without copying the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace 蓝天放大镜.Tests
{
    public class LensTests
    {
        /// <summary>Records what the lens asks to paint.</summary>
        class RecordingMagnification : IMagnification
        {
            /// <summary>
            /// Each entry is { Source, TargetRect } from one Magnify call.
            /// </summary>
            public readonly List<Rectangle[]> Calls = new List<Rectangle[]>();
            /// <summary>
            /// Fixed at X2, which the expected rectangles in the off-screen draw test depend on.
            /// </summary>
            public ZoomScale Scale { get { return ZoomScale.X2; } }
            public void ZoomIn() { }
            public void ZoomOut() { }
            public void Magnify(Rectangle Source, Graphics Target, Rectangle TargetRect)
            {
                Calls.Add(new[] { Source, TargetRect });
            }
        }

        static Point Center(Form form)
        {
            // Integer division, matching how the zoom steps keep the centre.
            return new Point(form.Left + form.Width / 2, form.Top + form.Height / 2);
        }

        [Fact]
        public void Start_OpensBorderlessTopMostLayeredLensInTheCentre()
        {
            using (frmMain lens = Lens.Start())
            {
                Assert.True(lens.Inited);
                Assert.Equal(FormBorderStyle.None, lens.FormBorderStyle);
                Assert.True(lens.TopMost);
                // The layered bit must be set in the extended style.
                Assert.NotEqual(0, Lens.GetWindowLong(lens.Handle, Lens.Get<int>(lens, "GWL_EXSTYLE")) & Lens.Get<int>(lens, "WS_EX_LAYERED"));
                // At X2 the lens is 400x240, that is 200x120 per zoom factor.
                Assert.Equal(new Size(400, 240), lens.Size);
                Rectangle screen = Screen.FromControl(lens).Bounds;
                Assert.Equal(new Point(screen.Width / 2, screen.Height / 2), Center(lens));
                lens.Close();
            }
        }

        [Fact]
        public void ZoomHotkeys_ResizeAroundTheSameCentre_AndStopAt2xAnd8x()
        {
            using (frmMain lens = Lens.Start())
            {
                lens.Location = new Point(100, 50);
                Point center = Center(lens);

                Lens.Hotkey(lens, "ID_ZOOM_BIG");
                // One step X2 to X3 makes 3 × 200x120 = 600x360 with the centre unchanged, (300,
                // 170) for a 400x240 form at (100, 50).
                Assert.Equal(new Size(600, 360), lens.Size);
                Assert.Equal(center, Center(lens));

                for (int i = 0; i < 7; i++)
                {
                    Lens.Hotkey(lens, "ID_ZOOM_BIG");
                }
                // Only five more levels remain after X3, so two of the seven presses are refused
                // and the size stops at 8 × 200x120.
                Assert.Equal(new Size(1600, 960), lens.Size);
                Assert.Equal(center, Center(lens));

                for (int i = 0; i < 7; i++)
                {
                    Lens.Hotkey(lens, "ID_ZOOM_SMALL");
                }
                // Seven presses down from X8 reach X2 after six, and the last one is ignored.
                Assert.Equal(new Size(400, 240), lens.Size);
                Assert.Equal(center, Center(lens));
                lens.Close();
            }
        }

        [Fact]
        public void ZoomIn_IsRefusedBeforeInit()
        {
            using (frmMain lens = new frmMain())
            {
                // A form without Init makes PreBecomeBigger refuse, so Scale stays X2.
                Magnification magnification = new Magnification(lens);
                magnification.ZoomIn();
                Assert.Equal(ZoomScale.X2, magnification.Scale);
            }
        }

        [Fact]
        public void HotkeyMessage_HidesAndShowsTheLens()
        {
            using (frmMain lens = Lens.Start())
            {
                Lens.Hotkey(lens, "ID_SWITCH_VISIBLITY");
                Assert.False(lens.Visible);
                Lens.Hotkey(lens, "ID_SWITCH_VISIBLITY");
                Assert.True(lens.Visible);
                lens.Close();
            }
        }

        [Fact]
        public void DrawLoop_CapturesOnlyTheOnScreenPartUnderALensPartlyOffTheScreen()
        {
            using (frmMain lens = Lens.Start())
            {
                RecordingMagnification recorder = new RecordingMagnification();
                // Later draws go to the recorder through the replaced MagnificationCtl field.
                Lens.Set(lens, "MagnificationCtl", recorder);
                Rectangle screen = SystemInformation.VirtualScreen;
                // Only the right 250 px of the 400 px lens are on the virtual screen.
                lens.Location = new Point(screen.Left - 150, screen.Top + 100);
                Lens.Pump(200);

                // 200 ms of pumping lets the draw loop run at least once.
                Assert.NotEmpty(recorder.Calls);
                // The last call reflects the final position. The capture's left edge L-50 is cut
                // to L, losing 50 px; at 2x that is 100 client px, giving x 100 and width 2 × 150
                // = 300.
                Rectangle[] last = recorder.Calls[recorder.Calls.Count - 1];
                // centre (screen.Left + 50, screen.Top + 220); capture 200x120 around it, cut at the edge
                Assert.Equal(new Rectangle(screen.Left, screen.Top + 160, 150, 120), last[0]);
                // enlarged 2x from the centre, in client coordinates
                Assert.Equal(new Rectangle(100, 0, 300, 240), last[1]);
                lens.Close();
            }
        }

        [Fact]
        public void Magnify_PaintsTheScreenAreaEnlarged()
        {
            // A lime, borderless, topmost square covering screen pixels 0 to 99.
            using (Form green = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Lime, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(100, 100), TopMost = true })
            using (frmMain lens = new frmMain())
            using (Bitmap bmp = new Bitmap(80, 80))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                green.Show();
                // Gives the square time to paint before the screen is copied.
                Lens.Pump(300);
                g.Clear(Color.Black);
                // Copies (20,20)-(40,40), all inside the lime square, and draws it 2x into the
                // bitmap's top-left 40x40.
                new Magnification(lens).Magnify(new Rectangle(20, 20, 20, 20), g, new Rectangle(0, 0, 40, 40));
                // (20,20) lies in the drawn area; (60,60) lies outside it and keeps the cleared
                // black.
                Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(20, 20).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(60, 60).ToArgb());
            }
        }

        [Fact]
        public void Hotkeys_AreHeldWhileTheLensRuns_AndTheExitItemFreesThem()
        {
            // Not in a using block, because the exit item disposes the form itself.
            frmMain lens = Lens.Start();
            // Ctrl+Alt+M, Ctrl+Alt+Up and Ctrl+Alt+Down are held once the lens has started.
            Assert.False(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.M));
            Assert.False(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.Up));
            Assert.False(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.Down));

            // Item 8, the last of nine, is exit; it frees all three combinations and disposes the
            // form.
            lens.ContextMenuStrip.Items[8].PerformClick();
            Lens.Pump(50);
            Assert.True(lens.IsDisposed);
            Assert.True(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.M));
            Assert.True(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.Up));
            Assert.True(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.Down));
        }

        [Fact]
        public void Menu_HoldsTheTipsThenTheCommands()
        {
            using (frmMain lens = Lens.Start())
            {
                ToolStripItemCollection items = lens.ContextMenuStrip.Items;
                // Two tip items come first, then commands: 3 zooms in, 4 zooms out, 5 centres, 7
                // hides.
                Assert.Equal(9, items.Count);
                Assert.IsType<ToolStripTipMenuItem>(items[0]);
                // Only the first tip is checked for bold.
                Assert.True(items[0].Font.Bold);
                Assert.IsType<ToolStripTipMenuItem>(items[1]);

                items[3].PerformClick();
                Assert.Equal(new Size(600, 360), lens.Size);
                items[4].PerformClick();
                Assert.Equal(new Size(400, 240), lens.Size);

                lens.Location = new Point(0, 0);
                items[5].PerformClick();
                Rectangle screen = Screen.FromControl(lens).Bounds;
                Assert.Equal(new Point(screen.Width / 2, screen.Height / 2), Center(lens));

                items[7].PerformClick();
                Assert.False(lens.Visible);
                lens.Close();
            }
        }

        [Fact]
        public void Move_DragHoldsTheHookUntilMouseUp_AndArrowKeysNudge()
        {
            using (frmMain lens = Lens.Start())
            {
                // Pressing the mouse installs the hook, so its handle becomes non-zero.
                lens.HandlerOnMouseDown();
                IntPtr hook = Lens.Get<IntPtr>(lens, "hwndHook");
                Assert.NotEqual(IntPtr.Zero, hook);

                // the pointer moved and the hook heard nothing: it is installed anew
                Lens.Set(lens, "LastMousePostion", new Point(-1, -1));
                // A zero timestamp and a cursor away from LastMousePostion are what make
                // MakeHookAlive replace the handle and record the new position.
                Lens.Set(lens, "TimestampForHook", 0);
                Cursor.Position = new Point(300, 200);
                lens.MakeHookAlive();
                Assert.NotEqual(hook, Lens.Get<IntPtr>(lens, "hwndHook"));
                Assert.Equal(new Point(300, 200), Lens.Get<Point>(lens, "LastMousePostion"));

                // Mouse up removes the hook and zeroes its handle.
                Lens.Call(lens, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Assert.Equal(IntPtr.Zero, Lens.Get<IntPtr>(lens, "hwndHook"));

                lens.Location = new Point(100, 100);
                // ProcessDialogKey returns true for arrows; each moves 1 px, so Left then Down
                // turns (100,100) into (99,101).
                Assert.True((bool)Lens.Call(lens, "ProcessDialogKey", Keys.Left));
                Assert.True((bool)Lens.Call(lens, "ProcessDialogKey", Keys.Down));
                Assert.Equal(new Point(99, 101), lens.Location);
                lens.Close();
            }
        }
    }
}
