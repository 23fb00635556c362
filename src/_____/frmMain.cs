namespace 蓝天放大镜
{
	using System;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	public partial class frmMain : Form
	{
		private struct POINTAPI
		{
			public long x;

			public long y;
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

		private const double EDGE_CALC = 0.25;

		private Size AreaSize;

		private IMagnification MagnificationCtl;

		private bool m_Inited;

		private Point LastMousePostion;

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

		private static int TimestampForHook;

		private static object lockerForHook;

		private System.ComponentModel.IContainer components;

		[DllImport("user32.dll", EntryPoint = "GetWindowLong")]
		private static extern int GetWindowLong(IntPtr hwnd, int nIndex);

		[DllImport("user32.dll", EntryPoint = "SetWindowLong")]
		private static extern int SetWindowLong(IntPtr hwnd, int nIndex, int dwNewint);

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
		private static extern IntPtr WindowFromPoint(long X, long Y);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChangedScale(ZoomScale data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PreBecomeBigger()
		{
			// Zooming in is allowed only after initialization has finished.
			return Inited;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChangeSize()
		{
		}

		public bool Inited
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Inited;
			}
			// Only this class can mark the form as initialized.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				m_Inited = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmMain()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void HandlerOnMouseDown()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void HandlerOnMouseUp()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWindowTopMost()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MoveToCenter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UnsetHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReSetHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetHookDetailed()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UnsetHookDetailed()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ProcessMouse(int nCode, IntPtr wParam, IntPtr lParam)
		{
			int result = 0;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsWeNeed(IntPtr lParam)
		{
			bool result = false;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MakeHookAlive()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Rectangle Virtual2Real(Rectangle Real)
		{
			Rectangle result = default(Rectangle);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Rectangle Real2Virtual(Rectangle Virtual)
		{
			Rectangle result = default(Rectangle);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Rectangle GetCaptureRectangle(Rectangle TargetWindowRect, double TargetZoomLevel)
		{
			Rectangle result = default(Rectangle);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Point GetWindowPoint_FromCaptureRect_TaretSize(Rectangle CaptureRect, Size TargetSize, double TargetZoomLevel)
		{
			Point result = default(Point);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WndProc(ref Message m)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetHotkey()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetHotKey()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UnsetHotkey()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool ProcessDialogKey(Keys keyData)
		{
			return base.ProcessDialogKey(keyData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SwitchVisiblity()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RunAsyOnUIThread(Action action)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChangeMultiLanguage()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Init()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmMain_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmMain_SizeChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawTimer_Tick()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
			hookproc = ProcessMouse;
			TimestampForHook = 0;
			// Created here so the lock object exists before any hook callback can run.
			lockerForHook = new object();
		}
	}
}
