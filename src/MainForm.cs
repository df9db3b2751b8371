using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{

    #region Construct + Destruct

    public MainForm()
    {
        InitializeComponent();

        //Form Initialization
        this.Icon = IconCatalog.App();

        // CreateDirectory leaves an existing folder as it is, so this can run on every start and
        // both the save dialog and the Gallery button always find the report folder.
        System.IO.Directory.CreateDirectory(AppLauncher.ReportPath);
        saveFileDialog1.InitialDirectory = AppLauncher.ReportPath;

        //Toolstrip
        splitButton1.Image = tsbOpenPrompt.Image = IconCatalog.Drive();
        tsbStartFLAM.Image = btnRun.Image = IconCatalog.Submit();
        btnStop.Image = btnStop2.Image = IconCatalog.Stop();

        //Device Watcher
        deviceWatcher = new DeviceWatcher(this);
        // Arrival rebuilds the whole drive list. Removal trims it, or defers to MasterTimer while
        // a listing is in progress.
        deviceWatcher.SetArrivedHandler(new DeviceRecord(DeviceWatcher_Arrived));
        deviceWatcher.SetRemovedHandler(new DeviceRecord(DeviceWatcher_Removed));
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }
    #endregion

    #region Flamingo Worker Event

    /// <summary>
    /// Runs on the worker thread. The job returns itself as e.Result so the completed handler can
    /// read its counters on the UI thread.
    /// </summary>
    private void FlamBW_Flamingo_DoWork(object Sender, DoWorkEventArgs e)
    {
        ScanJob Arg = e.Argument as ScanJob;
        BackgroundWorker SenderBW = Sender as BackgroundWorker;

        Arg.Run(SenderBW);
        e.Result = Arg;
    }

    private void FlamBW_Flamingo_ProcChanged(object Sender, ProgressChangedEventArgs e)
    {
        // UserState is whatever the job passed to ReportProgress; it is shown with a fixed suffix.
        this.lbFLAMStatus.Text = e.UserState + ".. Working On It";
    }

    private void FlamBW_Flamingo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        //Safe Coding
        ScanJob eFin = e.Result as ScanJob;
        btnStop.Enabled = false;

        // Cancellation is read from the job, not from e.Cancelled, because DoWork never sets
        // e.Cancel.
        if (eFin.Cancelled)
        {
            this.lbFLAMStatus.Text = "Scan Cancelled";
        }
        else
        {
            this.lbFLAMStatus.Text = "Scan Completed";
            Application.DoEvents();

            //Populate The Textbox
            eFinalStr = string.Join(Environment.NewLine, eFin.Reports.ToArray()).Trim();

            // The box shows at most 25000 characters. eFinalStr keeps the full text, so Save
            // writes the whole report.
            if (eFinalStr.Length > 25000)
            {
                txtFLAM.Text = eFinalStr.Substring(0, 25000) + "\r\n***Truncated***";
                this.lbFLAMStatus.Text = "Processed " + eFin.Scanned + "/" + eFin.Passed + " files. Truncated Output."; //Truncated Mode
            }
            else
            {
                txtFLAM.Text = eFinalStr;
                // The wording depends on both counters; e.g. Scanned 10 and Passed 1 gives
                // "Processed 10/1 files. Only 1 file have hits".
                if (eFin.Scanned == 1)
                {
                    if (eFin.Passed == 1)
                        this.lbFLAMStatus.Text = "Processed " + eFin.Scanned + " file"; //Normal Mode
                    else
                        this.lbFLAMStatus.Text = "Processed " + eFin.Scanned + " files. " + eFin.Passed + " files"; //Have Trouble
                }
                else
                {
                    if (eFin.Passed == 1)
                        this.lbFLAMStatus.Text = "Processed " + eFin.Scanned + "/" + eFin.Passed + " files. Only 1 file have hits"; //Have Trouble
                    else
                        this.lbFLAMStatus.Text = "Processed " + eFin.Scanned + "/" + eFin.Passed + " files"; //Normal Mode
                }
            }

            tsbSave.Enabled = true;
            tabsUpperPanel.Focus();
        }

        //Clear The Memory
        eFin.Dispose();
        GC.Collect();
    }

    #endregion

    #region FileScavenger Worker Event

    private void FileScavengeBW_FileScavenge_DoWork(object Sender, DoWorkEventArgs e)
    {
        SearchJob ArgScan = e.Argument as SearchJob;
        BackgroundWorker SenderBW = Sender as BackgroundWorker;

        ArgScan.Run(SenderBW);
        e.Result = ArgScan;
    }

    private void FileScavengeBW_FileScavenge_RunWorkerCompleted(object Sender, RunWorkerCompletedEventArgs e)
    {
        SearchJob eFinal = e.Result as SearchJob;
        btnStop2.Enabled = false;

        lbStatus.Text = "Completed! ";
        Application.DoEvents();

        // The list is joined before the Found check so every branch shares one string. TrimStart
        // drops only leading whitespace.
        ScavResults = string.Join(Environment.NewLine, eFinal.FileList.ToArray()).TrimStart();

        // With no matches, txtOutput stays as btnRun_Click cleared it.
        if (eFinal.Found == 0)
        {
            if (eFinal.IsCancelled)
                lbStatus.Text = "Task Cancelled";
            else
                lbStatus.Text = "No matches founded.";
        }
        else
        {
            txtOutput.Text = ScavResults;
            // When CountsFiles is false the generic "match(es)" text is shown whether or not
            // the job was cancelled.
            if (eFinal.CountsFiles)
            {
                if (eFinal.Found == 1)
                {
                    if (eFinal.IsCancelled)
                        lbStatus.Text = "Task Cancelled, but " + eFinal.Found + " file found.";
                    else
                        lbStatus.Text = "Task Completed. " + eFinal.Found + " file found.";
                }
                else
                {
                    if (eFinal.IsCancelled)
                        lbStatus.Text = "Task Cancelled, but " + eFinal.Found + " files found.";
                    else
                        lbStatus.Text = "Task Completed. " + eFinal.Found + " files found.";
                }
            }
            else
            {
                lbStatus.Text = "Task Completed. " + eFinal.Found + " match(es).";
            }
        }

        ScavResults = null;
        eFinal.Dispose();
        // btnRun is re-enabled only here or on an empty query, so fbScav is never started while it
        // is busy.
        btnRun.Enabled = true;
        tabsUpperPanel.Focus();
        GC.Collect();
    }


    #endregion

    #region Device Watcher

    protected override void WndProc(ref Message m)
    {
        // WndProc can run before the constructor assigns the watcher, hence the null check. Base
        // handling runs first.
        base.WndProc(ref m);

        if (deviceWatcher != null)
            deviceWatcher.HandleMessage(ref m);
    }

    private void DeviceWatcher_Arrived(object sender, StatusEventArgs e)
    {
        DrivesEnum();
    }

    private void DeviceWatcher_Removed(object sender, StatusEventArgs e)
    {
        // A listing in progress will replace Drive_List anyway, so the timer relists once it ends
        // instead of trimming now.
        if (isListingDrives)
        {
            MasterTimer.Enabled = true;
        }
        else if (Drive_List != null)
        {
            // Any record whose Path appears anywhere in the message is removed. The i-- keeps the
            // index on the item that shifted down; e.g. removing index 2 of 5 moves the old index
            // 3 to 2.
            for (int i = 0; i < Drive_List.Count; i++)
            {
                if (e.Message.Contains(Drive_List[i].Path))
                {
                    Drive_List.RemoveAt(i);
                    i--;
                }
            }
        }

        // Only blocks a new scan when the selected folder lies on the removed drive. A running
        // scan is not stopped here.
        if (FolderToBrowse.StartsWith(e.Message))
        {
            tsbStartFLAM.Enabled = false;
            lbFLAMStatus.Text = "The selected drive was removed.";
        }
    }
    #endregion
}
