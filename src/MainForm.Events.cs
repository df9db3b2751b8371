using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Class Event

    /// <summary>
    /// Start the scan job on the selected folder
    /// </summary>
    private void tsbStartFLAM_Click(object sender, EventArgs e)
    {
        // Clicks while the worker runs are ignored, since RunWorkerAsync throws on a busy worker.
        if (!fbFLAM.IsBusy)
        {
            if (!String.IsNullOrEmpty(FolderToBrowse))
            {
                // Save stays disabled until the completed handler refills eFinalStr.
                tsbSave.Enabled = false;

                //Start
                Application.DoEvents();
                eFinalStr = null;
                txtFLAM.Clear();
                lbFLAMStatus.Text = "Scanning in progress..";
                fbFLAM.RunWorkerAsync(new ScanJob(FolderToBrowse));

                this.btnStop.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Initialize Scavenging Engine Job
    /// </summary>
    private void btnRun_Click(object sender, EventArgs e)
    {
        // The button stays disabled until the job completes or the query is rejected.
        this.btnRun.Enabled = false;
        Application.DoEvents();

        ScavResults = null;
        txtOutput.Clear();
        this.lbStatus.Text = "Work in Progress..";

        // Whitespace-only queries are rejected, but the job receives the untrimmed text.
        if (txtSearch.Text.Trim() != string.Empty)
        {
            fbScav.RunWorkerAsync(new SearchJob(new SearchOptions(txtSearch.Text, chkFileNames.Checked, chkFileSize.Checked, chkRegex.Checked, chkContent.Checked), isQueryMode));
            this.btnStop2.Enabled = true;
        }
        else
        {
            this.lbStatus.Text = "You need a query to run!";
            this.btnRun.Enabled = true;
        }
    }

    /// <summary>
    /// Toggle the query mode on right click
    /// </summary>
    private void btnRun_MouseDown(object sender, MouseEventArgs e)
    {
        // MouseDown also fires for left clicks; those are ignored here and run the job through
        // Click.
        if (e.Button == MouseButtons.Right)
        {
            isQueryMode = !isQueryMode;

            if (isQueryMode) //Check
            {
                btnRun.Text = "Query";
                toolTip1.SetToolTip(btnRun, "[Normal|Cleartext] Gotou Gotou! Dash!");
            }
            else
            {
                // With empty text only the icon remains on the button.
                btnRun.Text = String.Empty;
                toolTip1.SetToolTip(btnRun, "[Normal] Run The Scavenger");
            }
        }
    }

    /// <summary>
    /// Send key to start Task
    /// </summary>
    private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Marking Enter handled keeps the character out of the single-line box.
        if (e.KeyChar == (char)Keys.Enter)
        {
            this.btnRun.PerformClick();
            e.Handled = true;
        }
    }

    /// <summary>
    /// Save result to a directory.
    /// </summary>
    private void tsbSave_Click(object sender, EventArgs e)
    {
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
            lbFLAMStatus.Text = "Saving result to file..";
            Application.DoEvents();

            try
            {
                // File.Create overwrites an existing file. Encoding.Default is the system ANSI
                // code page, so characters outside it are not written as typed.
                using (StreamWriter sw = new StreamWriter(File.Create(saveFileDialog1.FileName), Encoding.Default))
                {
                    // This is the full report, not the truncated text shown in txtFLAM.
                    sw.Write(eFinalStr);
                    sw.Close();
                }
                lbFLAMStatus.Text = "✓ Saved as " + Path.GetFileName(saveFileDialog1.FileName) + "!";
            }
            catch (Exception er)
            {
                lbFLAMStatus.Text = "X Save Failed!";
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        tabsUpperPanel.Focus();
    }

    /// <summary>
    /// Open the result directory
    /// </summary>
    private void tsbOpenPrompt_Click(object sender, EventArgs e)
    {
        FolderOpener.Open(AppLauncher.ReportPath, true);
    }

    /// <summary>
    /// Show the about dialog
    /// </summary>
    private void tsbArrow_Click(object sender, EventArgs e)
    {
        AboutForm fp = new AboutForm();
        fp.ShowDialog();
        fp.Dispose();
    }

    /// <summary>
    /// Stop Job
    /// </summary>
    private void btnStop_Click(object sender, EventArgs e)
    {
        // CancelAsync only sets CancellationPending. The job has to poll it, and the completed
        // handler reports the outcome.
        this.fbFLAM.CancelAsync();
        this.btnStop.Enabled = false;

        this.lbFLAMStatus.Text = "Cancalling...";
    }

    /// <summary>
    /// Stop Job
    /// </summary>

    private void btnStop2_Click(object sender, EventArgs e)
    {
        this.fbScav.CancelAsync();
        this.btnStop2.Enabled = false;

        this.lbStatus.Text = "Cancelling...";
    }

    /// <summary>
    /// On form shown
    /// </summary>
    private void MainForm_Shown(object sender, EventArgs e)
    {

        // The search box is the panel width minus 250, leaving room for btnRun and the 160-wide
        // check box panel; e.g. a panel width of 580 gives 330 and the button at x 335.
        this.toolStrip1.Height = this.podUpperPanel.Height + 2;
        this.txtSearch.Width = this.ucCtrlPanel1.Width - 250;
        this.btnRun.Location = new Point(this.txtSearch.Width + 5, this.txtSearch.Location.Y - 5);
        this.tabsUpperPanel.Focus();

        DrivesEnum(); //List Drives
    }

    /// <summary>
    /// On form resizing
    /// </summary>
    private void MainForm_SizeChanged(object sender, EventArgs e)
    {
        // Must stay in step with the layout in MainForm_Shown.
        this.txtSearch.Width = this.ucCtrlPanel1.Width - 250;
        this.btnRun.Location = new Point(this.txtSearch.Width + 5, this.txtSearch.Location.Y - 5);
    }

    #endregion

    #region Class Border Color

    private void tabsUpperPanel_Paint(object sender, PaintEventArgs e)
        => PanelPainter.PaintGradient(this.tabsUpperPanel, Color.DimGray, Color.DarkGray, 90F, e);

    private void toolStrip1_Paint(object sender, PaintEventArgs e)
        => PanelPainter.PaintGradient(this.toolStrip1, Color.White, Color.Silver, 90F, e);

    private void tabsBottomPanel_Paint(object sender, PaintEventArgs e)
        => PanelPainter.PaintGradient(this.tabsBottomPanel, Color.DarkGray, Color.DimGray, 90F, e);

    private void ucCtrlPanel1_Paint(object sender, PaintEventArgs e)
       => PanelPainter.PaintGradient(this.ucCtrlPanel1, Color.White, Color.Silver, 90F, e);

    private void bottomStatus_Paint(object sender, PaintEventArgs e)
       => PanelPainter.PaintGradient(this.bottomStatus, Color.DarkGray, Color.DimGray, 90F, e);

    #endregion

    #region Tab Animation

    private void tabFiles_MouseEnter(object sender, EventArgs e)
    {
        // White marks the active tab, so hover colours apply only to the inactive one.
        if (tabScavenger.BackColor != Color.White)
            tabScavenger.BackColor = Color.Silver;
    }

    private void tabFiles_MouseLeave(object sender, EventArgs e)
    {
        if (tabScavenger.BackColor != Color.White)
            tabScavenger.BackColor = Color.Transparent;
    }

    private void tabFLAMINGO_MouseEnter(object sender, EventArgs e)
    {
        if (lbFLAM.BackColor != Color.White)
            lbFLAM.BackColor = Color.Silver;
    }

    private void tabFLAMINGO_MouseLeave(object sender, EventArgs e)
    {
        if (lbFLAM.BackColor != Color.White)
            lbFLAM.BackColor = Color.Transparent;
    }

    private void tabFiles_Click(object sender, EventArgs e)
    {
        this.tabScavenger.BackColor = Color.White;
        this.lbFLAM.BackColor = Color.Transparent;
        // Both tab panels fill the same area; BringToFront decides which one is visible.
        this.tabsScav.BringToFront();

        txtSearch.Focus();
    }

    private void tabFLAMINGO_Click(object sender, EventArgs e)
    {
        this.lbFLAM.BackColor = Color.White;
        this.tabScavenger.BackColor = Color.Transparent;
        this.tabsFLAM.BringToFront();
    }
    #endregion        

    #region Menu Event

    /// <summary>
    /// Open folder(s) for next jobs.
    /// </summary>
    private void splitButton1_ButtonClick(object sender, EventArgs e)
    {
        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
        {
            FolderToBrowse = folderBrowserDialog1.SelectedPath;
            lbFLAMStatus.Text = "Selected: " + FolderToBrowse;

            tsbStartFLAM.Enabled = true;
        }
        else
        {
            // Cancelling the dialog keeps the previous selection and restores its status text.
            if (!String.IsNullOrEmpty(FolderToBrowse))
            {
                lbFLAMStatus.Text = "Selected: " + FolderToBrowse;
            }
        }

    }

    #endregion   

    #region Timer

    /// <summary>
    /// List the drives again once the previous listing has finished
    /// </summary>
    private void MasterTimer_Tick(object sender, EventArgs e)
    {
        // Keeps ticking until the running listing ends, then stops and lists exactly once.
        if (!isListingDrives)
        {
            MasterTimer.Enabled = false;
            DrivesEnum();
        }
    }

    #endregion  
}
