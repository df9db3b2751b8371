using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.XPath;
using System.Runtime.InteropServices;

sealed partial class DeviceMessageForm : Form
{
	private Label lblClipboard;
	private DeviceWatcher m_clipboardViewerHandler;

	public DeviceMessageForm(DeviceWatcher clipboardviewerhandler)
	{
		m_clipboardViewerHandler = clipboardviewerhandler;

		// With no border, no taskbar entry and no icon, the form is there only to own a window
		// handle that receives system messages.
		this.MinimizeBox = false;
		this.MaximizeBox = false;
		this.ShowInTaskbar = false;
		this.ShowIcon = false;
		this.FormBorderStyle = FormBorderStyle.None;
		this.Load += new EventHandler(eventHandlerLoad);
		this.Activated += new EventHandler(eventHandlerActivation);
	}

	/// <summary>
	/// Base handling runs first, then every message goes to the watcher. The null check lets the
	/// form work without one.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		base.WndProc(ref m);
		if (null != m_clipboardViewerHandler)
		{
			m_clipboardViewerHandler.WndProcCVMessage(ref m);
		}
	}
}

sealed partial class DeviceWatcher : IDisposable
{
	private DeviceRecord m_firstDeviceRecord;
	private DeviceRecord m_secondDeviceRecord;
	private DeviceRecord m_thirdDeviceRecord;
	private System.IO.FileStream m_fileStream;
	private string strMagicWord;
	private IntPtr hWndNextClipboardViewer;
	private IntPtr hWndThisForm;
	private string m_strState;
	private IntPtr m_deviceNotificationHandle = IntPtr.Zero;

	public DeviceWatcher()
	{
		// Show creates the window handle before the initializer uses the form.
		DeviceMessageForm cvForm = new DeviceMessageForm(this);
		cvForm.Show();
		this.m_clipboardViewerInitalizer(cvForm, null);
	}

	public DeviceWatcher(Control control)
	{
		this.m_clipboardViewerInitalizer(control, null);
	}

	public DeviceWatcher(Control control, string strMagicWord)
	{
		this.m_clipboardViewerInitalizer(control, strMagicWord);
	}

	private sealed class NativeMethods
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, uint Flags);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern uint UnregisterDeviceNotification(IntPtr Handle);
	}

	/// <summary>
	/// Sequential layout keeps the fields in declared order for native marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DeviceHandleBroadcast
	{
		public int Size;
		public int DeviceType;
		public int Reserved;
		public IntPtr Handle;
		public IntPtr NotifyHandle;
		public System.Guid EventGuid;
		public long NameOffset;
		public byte DataByte;
		public byte ExtraByte;
	}

	public struct DeviceVolumeBroadcast
	{
		public int Size;
		public int DeviceType;
		public int Reserved;
		public int UnitMask;
	}

	/// <summary>
	/// Cleanup runs with false and null, whatever constructor was used.
	/// </summary>
	public void Dispose()
	{
		m_clipboardViewerCleanup(false, null);
	}
}
