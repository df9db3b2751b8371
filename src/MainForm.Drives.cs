using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Drive Control

    /// <summary>
    /// Only one listing runs at a time. A call made during a listing enables MasterTimer, which
    /// retries once isListingDrives clears.
    /// </summary>
    private void DrivesEnum()
    {
        if (isListingDrives)
        {
            MasterTimer.Enabled = true;
            return;
        }

        isListingDrives = true;

        // Old records are disposed before the list is replaced.
        foreach (ItemRecord drive in Drive_List)
        {
            drive.Dispose();
        }
        Drive_List = null;

        Drive_List = new List<ItemRecord>();

        try
        {
            // Listing runs on its own thread so slow or unready drives do not block the UI.
            new Thread(GetDrives).Start();
        }
        catch (Exception er)
        {
            MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void GetDrives()
    {
        try
        {
            DriveInfo[] drives = DriveInfo.GetDrives();

            for (int i = 0; i < drives.Length; i++)
            {
                DriveInfo drive = drives[i];
                try
                {
                    // Label and format are read only for ready drives. Any error on a single drive
                    // skips just that drive.
                    if (drive.IsReady)
                        switch (drive.DriveType)
                        {
                            case DriveType.Unknown:
                                // The first two characters keep the letter and colon, e.g. "C:\"
                                // gives "C:".
                                Drive_List.Add(new ItemRecord(DriveKind.Unknown, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "Unknown Type"));
                                break;

                            case DriveType.CDRom:
                                Drive_List.Add(new ItemRecord(DriveKind.CDRom, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "CDRom"));
                                break;

                            case DriveType.Fixed:
                                Drive_List.Add(new ItemRecord(DriveKind.Fixed, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "Typical Hard Drive"));
                                break;

                            case DriveType.Network:
                                Drive_List.Add(new ItemRecord(DriveKind.Network, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "Network Shares Drive"));
                                break;

                            case DriveType.NoRootDirectory:
                                Drive_List.Add(new ItemRecord(DriveKind.NoRootDirectory, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "No Root Directory"));
                                break;

                            case DriveType.Ram:
                                Drive_List.Add(new ItemRecord(DriveKind.Ram, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "Ramdisk"));
                                break;

                            case DriveType.Removable:
                                Drive_List.Add(new ItemRecord(DriveKind.Removable, drive.VolumeLabel, drive.Name.Substring(0, 2), drive.DriveFormat, "Removable Drive"));
                                break;

                        }
                }
                catch
                {
                }
            }
        }
        catch (Exception er)
        {
            MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Also reached after an outer error, so DrivesEnum is never blocked for good.
        isListingDrives = false;
    }

    private void contextMenuStrip1_Opening(object sender, EventArgs e)
    {
        contextMenuStrip1.Items.Clear();

        // While listing, the menu shows only a placeholder, which ItemClicked ignores.
        if (isListingDrives)
        {
            contextMenuStrip1.Items.Add("Please wait..");
        }
        else
        {
            if (Drive_List != null)
                foreach (ItemRecord d in Drive_List)
                {
                    contextMenuStrip1.Items.Add(d.Label + " ( " + d.Path + " )[" + d.Kind + "] - " + d.Format, (Image)IconCatalog.Resources().GetObject(d.Description));
                }
        }
    }

    private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        string DriveSelected = e.ClickedItem.Text;

        if (String.Equals(DriveSelected, "Please wait.."))
        {
        }
        else
        {
            // Takes the character before the last colon plus the colon. Item text containing "( D:
            // )" with no later colon gives "D:" followed by the separator.
            FolderToBrowse = DriveSelected.Substring(DriveSelected.LastIndexOf(Path.VolumeSeparatorChar.ToString()) - 1, 2) + AppLauncher.PathSeparator;

            lbFLAMStatus.Text = "Selected: " + FolderToBrowse;
            tsbStartFLAM.Enabled = true;

        }
    }
    #endregion
}
