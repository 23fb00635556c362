/*
 * A borderless, always-on-top window repeatedly copies the screen area behind its center into its
 * own client area, scaled by MagnificationCtl.Scale. Init must run before the form loads, because
 * Load starts DrawTimer, which Init creates. A left press either moves the form itself while Ctrl
 * is held (tracked in OnMouseMove) or hands the move to the system's caption drag. During that
 * drag the form gets no mouse-up, so a low-level mouse hook catches the release instead. Each draw
 * tick also reinstalls the hook if it has stopped receiving calls. Global hotkeys read from the
 * registry are registered on load and dispatched in WndProc.
 */
namespace 蓝天放大镜
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows.Forms;
	using MyFormUtil;
	using Prinenix;
	using Prinenix.Timer;
	using 蓝天放大镜.MultiLanguage;

	public partial class frmMain : Form
	{
		/// <summary>
		/// Matches the Win32 POINT layout; it is passed by value to WindowFromPoint and filled by
		/// GetCursorPos.
		/// </summary>
		private struct POINTAPI
		{
			public int x;

			public int y;
		}

		private struct MOUSEHOOKSTRUCT
		{
			public POINTAPI pt;

			public uint hwnd;

			public uint wHitTestCode;

			public uint dwExtraInfo;
		}

		private struct MSLLHOOKSTRUCT
		{
			public POINTAPI pt;

			public int mouseData;

			public int flags;

			public int time;

			/// <summary>
			/// This field is pointer-sized, so it is 4 bytes in a 32-bit process and 8 bytes in a
			/// 64-bit one.
			/// </summary>
			public UIntPtr dwExtraInfo;
		}

		/// <summary>
		/// The fields follow the Win32 WINDOWPOS layout in order, so they must not be reordered.
		/// </summary>
		private struct WINDOWPOS
		{
			public IntPtr hwnd;

			public IntPtr hwndInsertAfter;

			public int x;

			public int y;

			public int cx;

			public int cy;

			public int flags;
		}

		/// <summary>
		/// Each of the three action identifiers must stay distinct so their messages can be told
		/// apart.
		/// </summary>
		private const int ID_SWITCH_VISIBLITY = 200;

		private const int ID_ZOOM_BIG = 201;

		private const int ID_ZOOM_SMALL = 202;

		private const int GWL_EXSTYLE = -20;

		/// <summary>
		/// This is 0x80000. The window must carry this extended style before
		/// SetLayeredWindowAttributes with LWA_ALPHA changes its opacity.
		/// </summary>
		private const int WS_EX_LAYERED = 524288;

		private const int LWA_ALPHA = 2;

		private const int CS_OWNDC = 32;

		private const int CS_CLASSDC = 64;

		/// <summary>
		/// After ReleaseCapture, sending WM_NCLBUTTONDOWN with HTCAPTION makes the system drag the
		/// window as if its title bar were grabbed.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 161;

		private const int HTCAPTION = 2;

		/// <summary>
		/// Combined as 3, these keep position and size so that SetWindowPos only changes the Z
		/// order.
		/// </summary>
		private const int SWP_NOMOVE = 2;

		private const int SWP_NOSIZE = 1;

		private const int VK_CONTROL = 17;

		/// <summary>
		/// A low-level mouse hook sees input for the whole desktop and passes an MSLLHOOKSTRUCT in
		/// lParam, with the pointer in screen coordinates.
		/// </summary>
		private const int WH_MOUSE_LL = 14;

		/// <summary>
		/// These message codes arrive as wParam in the low-level hook callback.
		/// </summary>
		private const int WM_LBUTTONDOWN = 513;

		private const int WM_LBUTTONUP = 514;

		private const int WM_RBUTTONDOWN = 516;

		private const int WM_RBUTTONUP = 517;

		private const int WM_MOUSEMOVE = 512;

		private const int WM_HOTKEY = 786;

		private const int HWND_TOPMOST = -1;

		private const uint MOD_ALT = 1;

		private const uint MOD_CONTROL = 2;

		private const uint MOD_SHIFT = 4;

		/// <summary>
		/// 快捷键存储注册表地址，值为 Keys 的名称
		/// </summary>
		internal const string STR_HOTKEY_SUBKEY = "Software\\BlueSkyMagnifyer_CS";

		internal const string STR_HOTKEY_SWITCH_VISIBLITY = "SwitchVisiblity";

		internal const string STR_HOTKEY_ZOOM_BIG = "ZoomBig";

		internal const string STR_HOTKEY_ZOOM_SMALL = "ZoomSmall";

		private const double EDGE_CALC = 0.25;

		/// <summary>
		/// Size of the screen area shown at scale 1; the window is this size multiplied by the
		/// zoom.
		/// </summary>
		private Size AreaSize;

		private IMagnification MagnificationCtl;

		private SimpleLoopChecker DrawTimer;

		private bool m_Inited;

		/// <summary>
		/// Screen position the move and hook-liveness logic compare against; it is set on press, on
		/// each super-move step and on each liveness check.
		/// </summary>
		private Point LastMousePostion;

		/// <summary>
		/// 0 when idle and 1 while a queued frame is pending, swapped with Interlocked so ticks
		/// from another thread cannot queue overlapping draws.
		/// </summary>
		private int DrawingLocker;

		private static Icon SuperMoveIco;

		private static Icon NormalMoveIco;

		private static Cursor SuperMoveCur;

		private static Cursor NormalMoveCur;

		private static IntPtr hwndHook;

		/// <summary>
		/// Must stay referenced while the hook is installed, because native code keeps only a
		/// function pointer and the garbage collector would otherwise free the delegate.
		/// </summary>
		private static FilterFunc hookproc;

		/// <summary>
		/// Reset to 0 by MakeHookAlive and set to a tick count by every hook call, so a 0 on the
		/// next check means the hook saw nothing in between.
		/// </summary>
		private static int TimestampForHook;

		private static object lockerForHook;

		private System.ComponentModel.IContainer components;

		[DllImport("user32.dll", EntryPoint = "GetWindowLong")]
		private static extern int GetWindowLong(IntPtr hwnd, int nIndex);

		[DllImport("user32.dll", EntryPoint = "SetWindowLong")]
		private static extern int SetWindowLong(IntPtr hwnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", EntryPoint = "SetLayeredWindowAttributes")]
		private static extern int SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		private static extern int ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SetWindowPos")]
		private static extern int SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

		[DllImport("user32.dll", EntryPoint = "GetCursorPos")]
		private static extern int GetCursorPos([MarshalAs(UnmanagedType.Struct)] ref POINTAPI lpPoint);

		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error report why installing the hook failed when
		/// it returns IntPtr.Zero.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SetWindowsHookEx", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern IntPtr SetWindowsHookEx(int idHook, FilterFunc lpfn, IntPtr hmod, uint dwThreadId);

		[DllImport("user32.dll", EntryPoint = "UnhookWindowsHookEx", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool UnhookWindowsHookEx(IntPtr hHook);

		/// <summary>
		/// Passing each event on lets other hooks in the chain and the target window still receive
		/// it.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "CallNextHookEx", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int CallNextHookEx(IntPtr hhook, int nCode, IntPtr wParam, IntPtr lParam);

		[DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
		private static extern IntPtr GetModuleHandle(string name);

		[DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
		private static extern IntPtr WindowFromPoint(POINTAPI Point);

		/// <summary>
		/// The data argument is not read; the new size is derived from MagnificationCtl.Scale
		/// inside ChangeSize.
		/// </summary>
		public void ChangedScale(ZoomScale data)
		{
			ChangeSize();
		}

		public bool PreBecomeBigger()
		{
			// Zooming in is allowed only after initialization has finished.
			return Inited;
		}

		/// <summary>
		/// Keeps the captured area's center fixed while the zoom changes. For example, with Bounds
		/// (100,100,400,240) and an old ratio of 2, the capture is (200,160,200,120), centered at
		/// (300,220). At a new scale of 3 the target is 600x360, so the window moves to (0,40). The
		/// old ratio uses Width for both axes.
		/// </summary>
		public void ChangeSize()
		{
			double zoom = (double)MagnificationCtl.Scale;
			Size targetSize = new Size((int)(AreaSize.Width * zoom), (int)(AreaSize.Height * zoom));
			// 按窗口当前的放大倍数取截取区域（即 AreaSize），以它的中心为新窗口中心
			Rectangle captureRect = GetCaptureRectangle(Bounds, (double)Width / AreaSize.Width);
			// Setting Bounds raises SizeChanged, which redraws once Inited is true.
			Bounds = new Rectangle(GetWindowPoint_FromCaptureRect_TaretSize(captureRect, targetSize, zoom), targetSize);
		}

		public bool Inited
		{
			get
			{
				return m_Inited;
			}
			// Only this class can mark the form as initialized.
			private set
			{
				m_Inited = value;
			}
		}

		public frmMain()
		{
			InitializeComponent();
		}

		public void HandlerOnMouseDown()
		{
			// Recorded before either branch so a super move measures its first step from the press
			// point.
			LastMousePostion = Control.MousePosition;
			if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
			{
				// 超级移动：窗体自己跟随鼠标
				Cursor = SuperMoveCur;
				return;
			}
			// 普通移动：交给系统拖动，拖动中窗体收不到鼠标抬起，由钩子结束
			Cursor = NormalMoveCur;
			// The hook must exist before SendMessage, because WM_NCLBUTTONDOWN starts the system's
			// move loop and that call does not return until the drag ends.
			SetHook();
			ReleaseCapture();
			SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
		}

		public void HandlerOnMouseUp()
		{
			// Harmless when no hook is installed, since UnsetHookDetailed returns early on a zero
			// handle.
			UnsetHook();
			Cursor = NormalMoveCur;
		}

		public void SetWindowTopMost()
		{
			SetWindowPos(Handle, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE);
		}

		public void MoveToCenter()
		{
			Rectangle screen = Screen.FromControl(this).Bounds;
			// Centers on the screen that holds the form; a 400x240 form on a 1920x1080 screen at
			// (0,0) goes to (760,420).
			Location = new Point(screen.X + (screen.Width - Width) / 2, screen.Y + (screen.Height - Height) / 2);
		}

		/// <summary>
		/// Maps the clipped capture rectangle back around the window center so that an edge partly
		/// off-screen still lands in the right place. With the window at (-250,0,400,240) and zoom
		/// 2, the center X is -50 and the capture spans -150..50, clipped to 0..50. The target X is
		/// then -50+(0+50)*2=50 with width 100, which is the window's right 100 pixels.
		/// </summary>
		private void DrawData()
		{
			double zoom = (double)MagnificationCtl.Scale;
			Rectangle real = Virtual2Real(ClientRectangle);
			// 屏幕外的部分不复制
			Rectangle captureRect = Rectangle.Intersect(GetCaptureRectangle(real, zoom), SystemInformation.VirtualScreen);
			if (captureRect.IsEmpty)
			{
				return;
			}
			int centerX = real.X + real.Width / 2;
			int centerY = real.Y + real.Height / 2;
			Rectangle target = new Rectangle(centerX + (int)((captureRect.X - centerX) * zoom), centerY + (int)((captureRect.Y - centerY) * zoom), (int)(captureRect.Width * zoom), (int)(captureRect.Height * zoom));
			// Draws directly onto the window surface outside any Paint event.
			using (Graphics g = CreateGraphics())
			{
				MagnificationCtl.Magnify(captureRect, g, Real2Virtual(target));
			}
		}

		private void SetHook()
		{
			lock (lockerForHook)
			{
				SetHookDetailed();
			}
		}

		private void UnsetHook()
		{
			lock (lockerForHook)
			{
				UnsetHookDetailed();
			}
		}

		/// <summary>
		/// Runs under one lock so no other caller sees the gap between unhook and rehook; Monitor
		/// locks are reentrant, so calling this while MakeHookAlive holds the lock does not
		/// deadlock.
		/// </summary>
		private void ReSetHook()
		{
			lock (lockerForHook)
			{
				UnsetHookDetailed();
				SetHookDetailed();
			}
		}

		private void SetHookDetailed()
		{
			// Returning on an existing handle keeps repeated presses from stacking several hooks.
			if (hwndHook != IntPtr.Zero)
			{
				return;
			}
			TimestampForHook = Environment.TickCount;
			// Thread id 0 with WH_MOUSE_LL hooks every thread on the desktop; the callback runs on
			// the installing thread, which is the UI thread when called from HandlerOnMouseDown.
			hwndHook = SetWindowsHookEx(WH_MOUSE_LL, hookproc, GetModuleHandle(null), 0);
			if (hwndHook == IntPtr.Zero)
			{
				Trace.WriteLine("SetWindowsHookEx failed: " + Marshal.GetLastWin32Error());
			}
		}

		private void UnsetHookDetailed()
		{
			if (hwndHook == IntPtr.Zero)
			{
				return;
			}
			UnhookWindowsHookEx(hwndHook);
			hwndHook = IntPtr.Zero;
		}

		/// <summary>
		/// Every call stamps TimestampForHook, whatever the message, so MakeHookAlive can tell the
		/// hook is alive. Only a left-button release over a frmMain ends the move, and
		/// CallNextHookEx is called for every event.
		/// </summary>
		internal static int ProcessMouse(int nCode, IntPtr wParam, IntPtr lParam)
		{
			TimestampForHook = Environment.TickCount;
			if (nCode >= 0 && wParam.ToInt32() == WM_LBUTTONUP && IsWeNeed(lParam))
			{
				MSLLHOOKSTRUCT data = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
				((frmMain)FromHandle(WindowFromPoint(data.pt))).HandlerOnMouseUp();
			}
			return CallNextHookEx(hwndHook, nCode, wParam, lParam);
		}

		/// <summary>
		/// True only when the window under the pointer maps to a frmMain in this process;
		/// FromHandle yields null for other processes' windows, and null fails the is test.
		/// </summary>
		private static bool IsWeNeed(IntPtr lParam)
		{
			// 事件落在放大镜上
			MSLLHOOKSTRUCT data = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
			return FromHandle(WindowFromPoint(data.pt)) is frmMain;
		}

		/// <summary>
		/// Called each draw tick. When the cursor moved since the last check but no hook call
		/// stamped the timestamp, the hook is taken as dead and reinstalled. While no hook is
		/// installed, the early return leaves LastMousePostion to the press and move handlers.
		/// </summary>
		public void MakeHookAlive()
		{
			if (hwndHook == IntPtr.Zero)
			{
				return;
			}
			POINTAPI point = default(POINTAPI);
			GetCursorPos(ref point);
			lock (lockerForHook)
			{
				// 鼠标动了而钩子没有收到调用：钩子已失效，重新安装
				if ((point.x != LastMousePostion.X || point.y != LastMousePostion.Y) && TimestampForHook == 0)
				{
					ReSetHook();
				}
				TimestampForHook = 0;
			}
			LastMousePostion = new Point(point.x, point.y);
		}

		private Rectangle Virtual2Real(Rectangle Virtual)
		{
			return RectangleToScreen(Virtual);
		}

		private Rectangle Real2Virtual(Rectangle Real)
		{
			return RectangleToClient(Real);
		}

		/// <summary>
		/// Returns the central part of the rectangle, 1/zoom of its size; for example, 400x240 at
		/// zoom 2 gives 200x120 offset by (100,60).
		/// </summary>
		private Rectangle GetCaptureRectangle(Rectangle TargetWindowRect, double TargetZoomLevel)
		{
			int width = (int)(TargetWindowRect.Width / TargetZoomLevel);
			int height = (int)(TargetWindowRect.Height / TargetZoomLevel);
			return new Rectangle(TargetWindowRect.X + (TargetWindowRect.Width - width) / 2, TargetWindowRect.Y + (TargetWindowRect.Height - height) / 2, width, height);
		}

		private Point GetWindowPoint_FromCaptureRect_TaretSize(Rectangle CaptureRect, Size TargetSize, double TargetZoomLevel)
		{
			// 新窗口与截取区域同一中心
			return new Point(CaptureRect.X + CaptureRect.Width / 2 - TargetSize.Width / 2, CaptureRect.Y + CaptureRect.Height / 2 - TargetSize.Height / 2);
		}

		/// <summary>
		/// Hotkey messages carry the registered id in wParam; unknown ids fall through, and every
		/// message still reaches base.WndProc.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_HOTKEY)
			{
				switch (m.WParam.ToInt32())
				{
					case ID_SWITCH_VISIBLITY:
						SwitchVisiblity();
						break;
					case ID_ZOOM_BIG:
						MagnificationCtl.ZoomIn();
						break;
					case ID_ZOOM_SMALL:
						MagnificationCtl.ZoomOut();
						break;
				}
			}
			base.WndProc(ref m);
		}

		public void ResetHotkey()
		{
			// Unregistering first frees the ids so that registering them again with new keys can
			// succeed.
			UnsetHotkey();
			SetHotKey();
		}

		private void SetHotKey()
		{
			RegisterHotKey(ID_SWITCH_VISIBLITY, ReadHotkey(STR_HOTKEY_SWITCH_VISIBLITY));
			RegisterHotKey(ID_ZOOM_BIG, ReadHotkey(STR_HOTKEY_ZOOM_BIG));
			RegisterHotKey(ID_ZOOM_SMALL, ReadHotkey(STR_HOTKEY_ZOOM_SMALL));
		}

		private void UnsetHotkey()
		{
			MyWin32.UnregisterHotKey(Handle, ID_SWITCH_VISIBLITY);
			MyWin32.UnregisterHotKey(Handle, ID_ZOOM_BIG);
			MyWin32.UnregisterHotKey(Handle, ID_ZOOM_SMALL);
		}

		/// <summary>
		/// 读快捷键，未存储时取默认值
		/// </summary>
		internal static Keys ReadHotkey(string name)
		{
			// The value is a Keys name such as "Control, Alt, M"; Enum.Parse throws
			// ArgumentException on a name it cannot read.
			string value = RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, STR_HOTKEY_SUBKEY, name);
			if (value != null)
			{
				return (Keys)Enum.Parse(typeof(Keys), value);
			}
			switch (name)
			{
				case STR_HOTKEY_ZOOM_BIG:
					return Keys.Control | Keys.Alt | Keys.Up;
				case STR_HOTKEY_ZOOM_SMALL:
					return Keys.Control | Keys.Alt | Keys.Down;
				// The visibility switch and any other unknown name default to Ctrl+Alt+M.
				default:
					return Keys.Control | Keys.Alt | Keys.M;
			}
		}

		/// <summary>
		/// 注册一个系统快捷键
		/// </summary>
		private void RegisterHotKey(int id, Keys key)
		{
			// Splits the Keys value into Win32 modifier bits plus a bare key code;
			// Keys.Control|Keys.Alt|Keys.Up gives modifiers 3 and key code Keys.Up.
			uint modifiers = ((key & Keys.Alt) == Keys.Alt ? MOD_ALT : 0) | ((key & Keys.Control) == Keys.Control ? MOD_CONTROL : 0) | ((key & Keys.Shift) == Keys.Shift ? MOD_SHIFT : 0);
			MyWin32.RegisterHotKey(Handle, id, modifiers, (uint)(key & Keys.KeyCode));
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Plain arrow keys nudge the form by one pixel; exact matching means Shift+Up and
			// similar combinations go to the base handler.
			switch (keyData)
			{
				case Keys.Up:
					Top -= 1;
					return true;
				case Keys.Down:
					Top += 1;
					return true;
				case Keys.Left:
					Left -= 1;
					return true;
				case Keys.Right:
					Left += 1;
					return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		public void SwitchVisiblity()
		{
			if (Visible)
			{
				Hide();
				return;
			}
			Show();
			// Topmost is asserted again after showing so the magnifier comes back above other
			// topmost windows.
			SetWindowTopMost();
		}

		public void RunAsyOnUIThread(Action action)
		{
			// BeginInvoke needs a live handle, so the action is dropped, not queued, before the
			// handle exists or after disposal; the caller does not wait.
			if (IsHandleCreated && !IsDisposed)
			{
				BeginInvoke(action);
			}
		}

		public void ChangeMultiLanguage()
		{
			Text = App.productName;
			// A new menu is built on each call so every item picks up the current language
			// strings.
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add(new ToolStripTipMenuItem(App.productName, Color.DodgerBlue, true));
			menu.Items.Add(new ToolStripTipMenuItem(App.frmMain_MoveTip));
			menu.Items.Add(new ToolStripSeparator());
			menu.Items.Add(App.frmMain_ZoomBig, null, (sender, e) => MagnificationCtl.ZoomIn());
			menu.Items.Add(App.frmMain_ZoomSmall, null, (sender, e) => MagnificationCtl.ZoomOut());
			menu.Items.Add(App.frmMain_MoveToCenter, null, (sender, e) => MoveToCenter());
			menu.Items.Add(App.frmMain_Settings, null, (sender, e) =>
			{
				using (frmSettings settings = new frmSettings())
				{
					settings.ShowDialog(this);
				}
			});
			menu.Items.Add(App.frmMain_Hide, null, (sender, e) => SwitchVisiblity());
			menu.Items.Add(App.frmMain_Exit, null, (sender, e) => Close());
			ContextMenuStrip = menu;
		}

		internal void Init()
		{
			// MagnificationCtl and AreaSize must be set before ChangeSize reads them, and Inited
			// is set last so the SizeChanged raised by ChangeSize and MoveToCenter does not draw
			// early.
			MagnificationCtl = new Magnification(this);
			DrawTimer = new SimpleLoopChecker { MainAction = DrawTimer_Tick };
			AreaSize = new Size(200, 120);
			ChangeMultiLanguage();
			ChangeSize();
			MoveToCenter();
			Cursor = NormalMoveCur;
			Inited = true;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Ends a super move, where the form itself receives the release; a system drag is
			// ended by the hook instead.
			if (e.Button == MouseButtons.Left)
			{
				HandlerOnMouseUp();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left && Cursor == SuperMoveCur)
			{
				Point now = Control.MousePosition;
				// Moves by the cursor's delta since the last step, so a move from (100,100) to
				// (105,98) shifts the form by (+5,-2).
				Location = new Point(Left + now.X - LastMousePostion.X, Top + now.Y - LastMousePostion.Y);
				LastMousePostion = now;
				DrawData();
			}
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			// The layered style has to be added before SetLayeredWindowAttributes; alpha 255
			// leaves the window fully opaque.
			SetWindowLong(Handle, GWL_EXSTYLE, GetWindowLong(Handle, GWL_EXSTYLE) | WS_EX_LAYERED);
			SetLayeredWindowAttributes(Handle, 0, 255, LWA_ALPHA);
			SetWindowTopMost();
			// Hotkeys are bound to Handle, so they are registered here, once the window exists.
			SetHotKey();
			DrawTimer.StartWithRunImmediately();
		}

		private void frmMain_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				HandlerOnMouseDown();
			}
		}

		private void frmMain_SizeChanged(object sender, EventArgs e)
		{
			if (Inited)
			{
				DrawData();
			}
		}

		private void DrawTimer_Tick()
		{
			// 上一帧未画完则跳过本帧
			if (Interlocked.Exchange(ref DrawingLocker, 1) == 1)
			{
				return;
			}
			RunAsyOnUIThread(() =>
			{
				try
				{
					MakeHookAlive();
					DrawData();
				}
				finally
				{
					Interlocked.Exchange(ref DrawingLocker, 0);
				}
			});
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The timer stops first so no tick can queue a draw while the hotkeys and hook are
			// being removed.
			DrawTimer.Pause();
			UnsetHotkey();
			UnsetHook();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The 400x240 client size here is replaced by the ChangeSize call in Init.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(400, 240);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
			this.ResumeLayout(false);
		}

		static frmMain()
		{
			SuperMoveIco = Properties.Resources.Move_Super;
			NormalMoveIco = Properties.Resources.Move_Normal;
			// The icons are kept in static fields so their handles stay alive for as long as these
			// cursors are built on them.
			SuperMoveCur = new Cursor(SuperMoveIco.Handle);
			NormalMoveCur = new Cursor(NormalMoveIco.Handle);
			// IntPtr.Zero marks that no hook handle is held.
			hwndHook = IntPtr.Zero;
			// The method group becomes the single delegate passed to each SetWindowsHookEx call.
			hookproc = ProcessMouse;
			TimestampForHook = 0;
			// Created here so the lock object exists before any hook callback can run.
			lockerForHook = new object();
		}
	}
}
