using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

public class DeviceTests
{
    /// <summary>
    /// Delivers WM_DEVICECHANGE to the window the way Windows does, with a DEV_BROADCAST_VOLUME
    /// (size, device type, reserved, unit mask) in unmanaged memory.
    /// </summary>
    static void Send(MainForm window, int change, int deviceType, int unitMask)
    {
        // Four Int32 fields of 4 bytes each make the 16-byte header, and its first field repeats
        // that size.
        IntPtr header = Marshal.AllocHGlobal(16);
        try
        {
            Marshal.WriteInt32(header, 0, 16);
            Marshal.WriteInt32(header, 4, deviceType);
            Marshal.WriteInt32(header, 8, 0);
            Marshal.WriteInt32(header, 12, unitMask);
            Message m = Message.Create(window.Handle, 0x0219, new IntPtr(change), header);
            // The header is freed right after WndProc returns, so the window must read it during
            // the call and not keep the pointer.
            Ui.Call(window, "WndProc", m);
        }
        finally
        {
            Marshal.FreeHGlobal(header);
        }
    }

    [Fact]
    public void ArrivalListsTheDrivesAgainAndRemovalOfTheSelectedDriveBlocksTheScan()
    {
        Ui.Run(() =>
        {
            MainForm window = new MainForm();
            window.Show();
            Ui.WaitFor(() => !Ui.Get<bool>(window, "isListingDrives"));
            object before = Ui.Get<List<ItemRecord>>(window, "Drive_List");
            // 0x8000 is a device arrival of a volume (type 2) with bit 4 set, which is drive E:.
            Send(window, 0x8000, 2, 1 << 4);
            // The drive list must be replaced by a new instance; refilling the same list would
            // fail this check.
            Assert.NotSame(before, Ui.Get<List<ItemRecord>>(window, "Drive_List"));
            // Waits for the relisting to finish so it cannot reset the toolbar state set up below.
            Ui.WaitFor(() => !Ui.Get<bool>(window, "isListingDrives"));

            Ui.Set(window, "FolderToBrowse", @"D:\");
            Label status = Ui.Get<Label>(window, "lbFLAMStatus");
            ToolStripButton start = Ui.Get<ToolStripButton>(window, "tsbStartFLAM");
            start.Enabled = true;

            // A port device (type 3) for D: is not a volume, and removing E: does not touch the
            // selected D:, so neither message may disable Start.
            Send(window, 0x8004, 3, 1 << 3);
            Send(window, 0x8004, 2, 1 << 4);
            Assert.True(start.Enabled);

            // D: (bit 3) counts as removed even when other drives share the mask.
            Send(window, 0x8004, 2, (1 << 3) | (1 << 5));
            Assert.False(start.Enabled);
            Assert.Equal("The selected drive was removed.", status.Text);
        });
    }
}
