using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

//Form fields

public sealed partial class MainForm : Form
{

    #region Form Variables
    private IContainer components;
    private TextBox txtOutput;
    private FolderBrowserDialog folderBrowserDialog1;
    private SaveFileDialog saveFileDialog1;
    private BackgroundWorker fbFLAM;
    private BackgroundWorker fbScav;
    private ToolTip toolTip1;
    private Panel tabsScav;
    private Panel tabsUpperPanel;
    private Label lbFLAM;
    private Label tabScavenger;
    private ContextMenuStrip contextMenuStrip1;

    private Panel bottomStatus;
    private Label lbStatus;
    private Button btnStop2;

    private Panel ucCtrlPanel1;

    private CheckBox chkFileNames;
    private CheckBox chkContent;
    private CheckBox chkRegex;
    private TextBox txtSearch;
    private Button btnRun;

    private Panel tabsFiles;

    private CheckBox chkFileSize;
    private FlowLayoutPanel flowLayoutPanel1;
    private ToolStripSplitButton splitButton1;
    private Panel tabsBottomPanel;
    private Label lbFLAMStatus;
    private Button btnStop;

    private Panel podUpperPanel;
    private ToolStrip toolStrip1;
    private ToolStripButton tsbStartFLAM;
    private ToolStripButton tsbSave;
    private ToolStripButton tsbOpenPrompt;
    private ToolStripButton tsbArrow;

    private Panel ucTaskPanel2;

    private TextBox txtFLAM;

    private Panel tabsFLAM;

    private Timer MasterTimer;

    /// <summary>
    /// True while GetDrives runs on its own thread. DrivesEnum and the removal handler then defer
    /// to MasterTimer.
    /// </summary>
    private bool isListingDrives;
    /// <summary>
    /// Flipped by right-clicking btnRun and passed to every SearchJob.
    /// </summary>
    private bool isQueryMode;
    private DeviceWatcher deviceWatcher;

    /// <summary>
    /// Root for the next scan, set from the folder dialog or from the drive menu as a drive plus
    /// separator.
    /// </summary>
    private string FolderToBrowse = String.Empty;
    private string eFinalStr = String.Empty;
    private string ScavResults = String.Empty;

    /// <summary>
    /// Replaced with a new list on each listing, never cleared in place.
    /// </summary>
    private List<ItemRecord> Drive_List = new List<ItemRecord>();
    #endregion
}
