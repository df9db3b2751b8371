using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.XPath;
using System.Runtime.InteropServices;

sealed partial class DeviceMessageForm : Form
{
	private Label lblClipboard;
	private DeviceWatcher m_deviceWatcher;

	public DeviceMessageForm(DeviceWatcher deviceWatcher)
	{
		m_deviceWatcher = deviceWatcher;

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
		if (null != m_deviceWatcher)
		{
			m_deviceWatcher.HandleMessage(ref m);
		}
	}

	/// <summary>
	/// The form is never meant to be seen: it loads empty and off screen, and hides once shown.
	/// </summary>
	private void eventHandlerLoad(object sender, EventArgs e)
	{
		this.Size = Size.Empty;
		this.Location = new Point(-32000, -32000);
	}

	private void eventHandlerActivation(object sender, EventArgs e)
	{
		this.Visible = false;
	}
}

/// <summary>
/// Handler of a drive that arrived or was removed; the message holds the drive name, e.g. "D:".
/// </summary>
delegate void DeviceRecord(object sender, StatusEventArgs e);

sealed partial class DeviceWatcher : IDisposable
{
	private DeviceRecord m_arrivedHandler;
	private DeviceRecord m_removedHandler;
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
		DeviceMessageForm messageForm = new DeviceMessageForm(this);
		messageForm.Show();
		this.Initialize(messageForm, null);
	}

	public DeviceWatcher(Control control)
	{
		this.Initialize(control, null);
	}

	public DeviceWatcher(Control control, string strMagicWord)
	{
		this.Initialize(control, strMagicWord);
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
		Cleanup(false, null);
	}

	private const int WM_DEVICECHANGE = 0x0219;
	private const int DBT_DEVICEARRIVAL = 0x8000;
	private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
	private const int DBT_DEVTYP_VOLUME = 2;

	private void Initialize(Control control, string strMagicWord)
	{
		this.hWndThisForm = control.Handle;
		this.strMagicWord = strMagicWord;
	}

	private void Cleanup(bool disposing, object state)
	{
		if (m_deviceNotificationHandle != IntPtr.Zero)
		{
			NativeMethods.UnregisterDeviceNotification(m_deviceNotificationHandle);
			m_deviceNotificationHandle = IntPtr.Zero;
		}
		if (m_fileStream != null)
		{
			m_fileStream.Close();
			m_fileStream = null;
		}
	}

	public void SetArrivedHandler(DeviceRecord handler)
	{
		m_arrivedHandler = handler;
	}

	public void SetRemovedHandler(DeviceRecord handler)
	{
		m_removedHandler = handler;
	}

	/// <summary>
	/// A volume's arrival or removal calls its handler with the drive name of the lowest bit set in
	/// the unit mask, bit 0 being "A:". Every other message passes untouched.
	/// </summary>
	public void HandleMessage(ref Message m)
	{
		if (m.Msg != WM_DEVICECHANGE || m.LParam == IntPtr.Zero)
			return;

		DeviceRecord handler;
		if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
			handler = m_arrivedHandler;
		else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
			handler = m_removedHandler;
		else
			return;

		DeviceVolumeBroadcast volume = (DeviceVolumeBroadcast)Marshal.PtrToStructure(m.LParam, typeof(DeviceVolumeBroadcast));
		if (volume.DeviceType != DBT_DEVTYP_VOLUME || handler == null)
			return;

		for (int bit = 0; bit < 26; bit++)
		{
			if ((volume.UnitMask & (1 << bit)) != 0)
			{
				StatusEventArgs e = new StatusEventArgs();
				e.Message = (char)('A' + bit) + ":";
				handler(this, e);
				return;
			}
		}
	}
}
