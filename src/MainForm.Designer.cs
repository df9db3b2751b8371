using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Initialize UI
    /// <summary>
    /// MasterTimer gets no Interval here, so it ticks at the default.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.splitButton1 = new System.Windows.Forms.ToolStripSplitButton();
        this.txtOutput = new System.Windows.Forms.TextBox();
        this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.fbFLAM = new System.ComponentModel.BackgroundWorker();
        this.fbScav = new System.ComponentModel.BackgroundWorker();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.btnStop2 = new System.Windows.Forms.Button();
        this.chkFileNames = new System.Windows.Forms.CheckBox();
        this.chkRegex = new System.Windows.Forms.CheckBox();
        this.chkContent = new System.Windows.Forms.CheckBox();
        this.btnRun = new System.Windows.Forms.Button();
        this.chkFileSize = new System.Windows.Forms.CheckBox();
        this.btnStop = new System.Windows.Forms.Button();
        this.tabsScav = new System.Windows.Forms.Panel();
        this.tabsFiles = new System.Windows.Forms.Panel();
        this.ucCtrlPanel1 = new System.Windows.Forms.Panel();
        this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.bottomStatus = new System.Windows.Forms.Panel();
        this.lbStatus = new System.Windows.Forms.Label();
        this.tabsUpperPanel = new System.Windows.Forms.Panel();
        this.tabScavenger = new System.Windows.Forms.Label();
        this.lbFLAM = new System.Windows.Forms.Label();
        this.tabsBottomPanel = new System.Windows.Forms.Panel();
        this.lbFLAMStatus = new System.Windows.Forms.Label();
        this.podUpperPanel = new System.Windows.Forms.Panel();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.tsbStartFLAM = new System.Windows.Forms.ToolStripButton();
        this.tsbSave = new System.Windows.Forms.ToolStripButton();
        this.tsbOpenPrompt = new System.Windows.Forms.ToolStripButton();
        this.tsbArrow = new System.Windows.Forms.ToolStripButton();
        this.ucTaskPanel2 = new System.Windows.Forms.Panel();
        this.txtFLAM = new System.Windows.Forms.TextBox();
        this.tabsFLAM = new System.Windows.Forms.Panel();
        this.MasterTimer = new System.Windows.Forms.Timer(this.components);
        this.tabsScav.SuspendLayout();
        this.tabsFiles.SuspendLayout();
        this.ucCtrlPanel1.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.bottomStatus.SuspendLayout();
        this.tabsUpperPanel.SuspendLayout();
        this.tabsBottomPanel.SuspendLayout();
        this.podUpperPanel.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.ucTaskPanel2.SuspendLayout();
        this.tabsFLAM.SuspendLayout();
        this.SuspendLayout();
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.OwnerItem = this.splitButton1;
        this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
        this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
        // 
        // splitButton1
        // 
        this.splitButton1.AutoToolTip = false;
        this.splitButton1.DropDown = this.contextMenuStrip1;
        this.splitButton1.DropDownButtonWidth = 20;
        this.splitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.splitButton1.Name = "splitButton1";
        this.splitButton1.Size = new System.Drawing.Size(97, 36);
        this.splitButton1.Text = "Browse";
        this.splitButton1.ButtonClick += new System.EventHandler(this.splitButton1_ButtonClick);
        this.splitButton1.DropDownOpening += new System.EventHandler(this.contextMenuStrip1_Opening);
        // 
        // txtOutput
        // 
        this.txtOutput.BackColor = System.Drawing.SystemColors.Window;
        this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtOutput.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtOutput.Location = new System.Drawing.Point(5, 0);
        this.txtOutput.MaxLength = 100000;
        this.txtOutput.Multiline = true;
        this.txtOutput.Name = "txtOutput";
        this.txtOutput.ReadOnly = true;
        this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtOutput.Size = new System.Drawing.Size(575, 324);
        this.txtOutput.TabIndex = 7;
        // 
        // folderBrowserDialog1
        // 
        this.folderBrowserDialog1.Description = "Select direcories for analysis";
        this.folderBrowserDialog1.ShowNewFolderButton = false;
        // 
        // saveFileDialog1
        // 
        this.saveFileDialog1.DefaultExt = "fin";
        this.saveFileDialog1.FileName = "Flamingo_Result";
        this.saveFileDialog1.Filter = "Flamingo Mass Reports|*.fin|Flamingo Information File|*.fif|Text File|*.txt";
        this.saveFileDialog1.Title = "Save Result";
        // 
        // fbFLAM
        // 
        this.fbFLAM.WorkerReportsProgress = true;
        this.fbFLAM.WorkerSupportsCancellation = true;
        this.fbFLAM.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FlamBW_Flamingo_DoWork);
        this.fbFLAM.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.FlamBW_Flamingo_ProcChanged);
        this.fbFLAM.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FlamBW_Flamingo_RunWorkerCompleted);
        // 
        // fbScav
        // 
        this.fbScav.WorkerSupportsCancellation = true;
        this.fbScav.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FileScavengeBW_FileScavenge_DoWork);
        this.fbScav.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FileScavengeBW_FileScavenge_RunWorkerCompleted);
        // 
        // toolTip1
        // 
        this.toolTip1.AutoPopDelay = 5000;
        this.toolTip1.InitialDelay = 1000;
        this.toolTip1.ReshowDelay = 100;
        // 
        // btnStop2
        // 
        this.btnStop2.AutoSize = true;
        this.btnStop2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnStop2.BackColor = System.Drawing.Color.Transparent;
        this.btnStop2.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnStop2.Enabled = false;
        this.btnStop2.FlatAppearance.BorderSize = 0;
        this.btnStop2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
        this.btnStop2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
        this.btnStop2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnStop2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnStop2.Location = new System.Drawing.Point(0, 0);
        this.btnStop2.Name = "btnStop2";
        this.btnStop2.Size = new System.Drawing.Size(6, 19);
        this.btnStop2.TabIndex = 8;
        this.toolTip1.SetToolTip(this.btnStop2, "Stop File Scav");
        this.btnStop2.UseVisualStyleBackColor = false;
        this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
        // 
        // chkFileNames
        // 
        this.chkFileNames.AutoSize = true;
        this.chkFileNames.BackColor = System.Drawing.Color.Transparent;
        this.chkFileNames.Location = new System.Drawing.Point(3, 4);
        this.chkFileNames.Name = "chkFileNames";
        this.chkFileNames.Size = new System.Drawing.Size(55, 17);
        this.chkFileNames.TabIndex = 4;
        this.chkFileNames.Text = "Name";
        this.toolTip1.SetToolTip(this.chkFileNames, "Provide *.* if using name scan");
        this.chkFileNames.UseVisualStyleBackColor = false;
        // 
        // chkRegex
        // 
        this.chkRegex.AutoSize = true;
        this.chkRegex.BackColor = System.Drawing.Color.Transparent;
        this.chkRegex.Location = new System.Drawing.Point(3, 25);
        this.chkRegex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
        this.chkRegex.Name = "chkRegex";
        this.chkRegex.Size = new System.Drawing.Size(56, 17);
        this.chkRegex.TabIndex = 5;
        this.chkRegex.Text = "Regex";
        this.toolTip1.SetToolTip(this.chkRegex, "Use Regex command");
        this.chkRegex.UseVisualStyleBackColor = false;
        // 
        // chkContent
        // 
        this.chkContent.AutoSize = true;
        this.chkContent.BackColor = System.Drawing.Color.Transparent;
        this.chkContent.Location = new System.Drawing.Point(65, 25);
        this.chkContent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
        this.chkContent.Name = "chkContent";
        this.chkContent.Size = new System.Drawing.Size(50, 17);
        this.chkContent.TabIndex = 6;
        this.chkContent.Text = "File(s)";
        this.toolTip1.SetToolTip(this.chkContent, "Scan content based on query. Without query, this tool will show you that file is " +
    "empty.");
        this.chkContent.UseVisualStyleBackColor = false;
        // 
        // btnRun
        // 
        this.btnRun.Location = new System.Drawing.Point(350, 7);
        this.btnRun.Name = "btnRun";
        this.btnRun.Size = new System.Drawing.Size(45, 32);
        this.btnRun.TabIndex = 3;
        this.btnRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.btnRun, "[Normal] Run The Scavenger");
        this.btnRun.UseVisualStyleBackColor = true;
        this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
        this.btnRun.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRun_MouseDown);
        // 
        // chkFileSize
        // 
        this.chkFileSize.AutoSize = true;
        this.chkFileSize.BackColor = System.Drawing.Color.Transparent;
        this.flowLayoutPanel1.SetFlowBreak(this.chkFileSize, true);
        this.chkFileSize.Location = new System.Drawing.Point(64, 4);
        this.chkFileSize.Name = "chkFileSize";
        this.chkFileSize.Size = new System.Drawing.Size(75, 17);
        this.chkFileSize.TabIndex = 7;
        this.chkFileSize.Text = "File Size";
        this.toolTip1.SetToolTip(this.chkFileSize, "Provide size, " +
    "from tiny to gargantuan");
        this.chkFileSize.UseVisualStyleBackColor = false;
        // 
        // btnStop
        // 
        this.btnStop.AutoSize = true;
        this.btnStop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnStop.BackColor = System.Drawing.Color.Transparent;
        this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnStop.Enabled = false;
        this.btnStop.FlatAppearance.BorderSize = 0;
        this.btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
        this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
        this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnStop.Location = new System.Drawing.Point(0, 0);
        this.btnStop.Name = "btnStop";
        this.btnStop.Size = new System.Drawing.Size(6, 19);
        this.btnStop.TabIndex = 4;
        this.toolTip1.SetToolTip(this.btnStop, "Open Gallery Folder");
        this.btnStop.UseVisualStyleBackColor = false;
        this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
        // 
        // tabsScav
        // 
        this.tabsScav.BackColor = System.Drawing.Color.DimGray;
        this.tabsScav.Controls.Add(this.tabsFiles);
        this.tabsScav.Controls.Add(this.ucCtrlPanel1);
        this.tabsScav.Controls.Add(this.bottomStatus);
        this.tabsScav.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabsScav.Location = new System.Drawing.Point(2, 22);
        this.tabsScav.Name = "tabsScav";
        this.tabsScav.Size = new System.Drawing.Size(580, 388);
        this.tabsScav.TabIndex = 100;
        // 
        // tabsFiles
        // 
        this.tabsFiles.BackColor = System.Drawing.Color.White;
        this.tabsFiles.Controls.Add(this.txtOutput);
        this.tabsFiles.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabsFiles.Location = new System.Drawing.Point(0, 45);
        this.tabsFiles.Name = "tabsFiles";
        this.tabsFiles.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.tabsFiles.Size = new System.Drawing.Size(580, 324);
        this.tabsFiles.TabIndex = 100;
        // 
        // ucCtrlPanel1
        // 
        this.ucCtrlPanel1.BackColor = System.Drawing.Color.LightGray;
        this.ucCtrlPanel1.Controls.Add(this.flowLayoutPanel1);
        this.ucCtrlPanel1.Controls.Add(this.btnRun);
        this.ucCtrlPanel1.Controls.Add(this.txtSearch);
        this.ucCtrlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.ucCtrlPanel1.Location = new System.Drawing.Point(0, 0);
        this.ucCtrlPanel1.Name = "ucCtrlPanel1";
        this.ucCtrlPanel1.Size = new System.Drawing.Size(580, 45);
        this.ucCtrlPanel1.TabIndex = 100;
        this.ucCtrlPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ucCtrlPanel1_Paint);
        // 
        // flowLayoutPanel1
        // 
        this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
        this.flowLayoutPanel1.Controls.Add(this.chkFileNames);
        this.flowLayoutPanel1.Controls.Add(this.chkFileSize);
        this.flowLayoutPanel1.Controls.Add(this.chkRegex);
        this.flowLayoutPanel1.Controls.Add(this.chkContent);
        this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
        this.flowLayoutPanel1.Location = new System.Drawing.Point(420, 0);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
        this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 45);
        this.flowLayoutPanel1.TabIndex = 9;
        // 
        // txtSearch
        // 
        this.txtSearch.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSearch.Location = new System.Drawing.Point(5, 12);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(339, 23);
        this.txtSearch.TabIndex = 2;
        this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
        // 
        // bottomStatus
        // 
        this.bottomStatus.AutoSize = true;
        this.bottomStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.bottomStatus.BackColor = System.Drawing.Color.Gray;
        this.bottomStatus.Controls.Add(this.lbStatus);
        this.bottomStatus.Controls.Add(this.btnStop2);
        this.bottomStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomStatus.Location = new System.Drawing.Point(0, 369);
        this.bottomStatus.Name = "bottomStatus";
        this.bottomStatus.Size = new System.Drawing.Size(580, 19);
        this.bottomStatus.TabIndex = 100;
        this.bottomStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.bottomStatus_Paint);
        // 
        // lbStatus
        // 
        this.lbStatus.AutoEllipsis = true;
        this.lbStatus.BackColor = System.Drawing.Color.Transparent;
        this.lbStatus.Dock = System.Windows.Forms.DockStyle.Top;
        this.lbStatus.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbStatus.Location = new System.Drawing.Point(6, 0);
        this.lbStatus.Name = "lbStatus";
        this.lbStatus.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
        this.lbStatus.Size = new System.Drawing.Size(574, 19);
        this.lbStatus.TabIndex = 100;
        this.lbStatus.Text = "Ready";
        // 
        // tabsUpperPanel
        // 
        this.tabsUpperPanel.AutoSize = true;
        this.tabsUpperPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tabsUpperPanel.BackColor = System.Drawing.Color.Gray;
        this.tabsUpperPanel.Controls.Add(this.tabScavenger);
        this.tabsUpperPanel.Controls.Add(this.lbFLAM);
        this.tabsUpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabsUpperPanel.Location = new System.Drawing.Point(2, 2);
        this.tabsUpperPanel.Name = "tabsUpperPanel";
        this.tabsUpperPanel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.tabsUpperPanel.Size = new System.Drawing.Size(580, 20);
        this.tabsUpperPanel.TabIndex = 100;
        this.tabsUpperPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.tabsUpperPanel_Paint);
        // 
        // tabScavenger
        // 
        this.tabScavenger.AutoSize = true;
        this.tabScavenger.BackColor = System.Drawing.Color.Transparent;
        this.tabScavenger.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabScavenger.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabScavenger.ForeColor = System.Drawing.Color.Black;
        this.tabScavenger.Location = new System.Drawing.Point(139, 0);
        this.tabScavenger.Name = "tabScavenger";
        this.tabScavenger.Padding = new System.Windows.Forms.Padding(25, 2, 25, 2);
        this.tabScavenger.Size = new System.Drawing.Size(130, 20);
        this.tabScavenger.TabIndex = 100;
        this.tabScavenger.Text = "File Scavenger (F1)";
        this.tabScavenger.Click += new System.EventHandler(this.tabFiles_Click);
        this.tabScavenger.MouseEnter += new System.EventHandler(this.tabFiles_MouseEnter);
        this.tabScavenger.MouseLeave += new System.EventHandler(this.tabFiles_MouseLeave);
        // 
        // lbFLAM
        // 
        this.lbFLAM.AutoSize = true;
        this.lbFLAM.BackColor = System.Drawing.Color.White;
        this.lbFLAM.Dock = System.Windows.Forms.DockStyle.Left;
        this.lbFLAM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbFLAM.ForeColor = System.Drawing.Color.Black;
        this.lbFLAM.Location = new System.Drawing.Point(5, 0);
        this.lbFLAM.Name = "lbFLAM";
        this.lbFLAM.Padding = new System.Windows.Forms.Padding(25, 2, 25, 2);
        this.lbFLAM.Size = new System.Drawing.Size(134, 20);
        this.lbFLAM.TabIndex = 100;
        this.lbFLAM.Text = "FLAMINGO MODE (F2)";
        this.lbFLAM.Click += new System.EventHandler(this.tabFLAMINGO_Click);
        this.lbFLAM.MouseEnter += new System.EventHandler(this.tabFLAMINGO_MouseEnter);
        this.lbFLAM.MouseLeave += new System.EventHandler(this.tabFLAMINGO_MouseLeave);
        // 
        // tabsBottomPanel
        // 
        this.tabsBottomPanel.AutoSize = true;
        this.tabsBottomPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tabsBottomPanel.BackColor = System.Drawing.Color.Gray;
        this.tabsBottomPanel.Controls.Add(this.lbFLAMStatus);
        this.tabsBottomPanel.Controls.Add(this.btnStop);
        this.tabsBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tabsBottomPanel.Location = new System.Drawing.Point(0, 369);
        this.tabsBottomPanel.Name = "tabsBottomPanel";
        this.tabsBottomPanel.Size = new System.Drawing.Size(580, 19);
        this.tabsBottomPanel.TabIndex = 100;
        this.tabsBottomPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.tabsBottomPanel_Paint);
        // 
        // lbFLAMStatus
        // 
        this.lbFLAMStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lbFLAMStatus.AutoEllipsis = true;
        this.lbFLAMStatus.BackColor = System.Drawing.Color.Transparent;
        this.lbFLAMStatus.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbFLAMStatus.Location = new System.Drawing.Point(20, 0);
        this.lbFLAMStatus.Name = "lbFLAMStatus";
        this.lbFLAMStatus.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
        this.lbFLAMStatus.Size = new System.Drawing.Size(560, 19);
        this.lbFLAMStatus.TabIndex = 100;
        this.lbFLAMStatus.Text = "Select a drive or folder.";
        // 
        // podUpperPanel
        // 
        this.podUpperPanel.BackColor = System.Drawing.Color.LightGray;
        this.podUpperPanel.Controls.Add(this.toolStrip1);
        this.podUpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.podUpperPanel.Location = new System.Drawing.Point(0, 0);
        this.podUpperPanel.Name = "podUpperPanel";
        this.podUpperPanel.Size = new System.Drawing.Size(580, 45);
        this.podUpperPanel.TabIndex = 100;
        // 
        // toolStrip1
        // 
        this.toolStrip1.AutoSize = false;
        this.toolStrip1.BackColor = System.Drawing.Color.LightGray;
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.splitButton1,
        this.tsbStartFLAM,
        this.tsbSave,
        this.tsbOpenPrompt,
        this.tsbArrow});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 5, 5, 1);
        this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip1.Size = new System.Drawing.Size(580, 45);
        this.toolStrip1.Stretch = true;
        this.toolStrip1.TabIndex = 2;
        this.toolStrip1.TabStop = true;
        this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
        // 
        // tsbStartFLAM
        // 
        this.tsbStartFLAM.AutoToolTip = false;
        this.tsbStartFLAM.Enabled = false;
        this.tsbStartFLAM.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbStartFLAM.Name = "tsbStartFLAM";
        this.tsbStartFLAM.Size = new System.Drawing.Size(82, 36);
        this.tsbStartFLAM.Text = "Start Job";
        this.tsbStartFLAM.Click += new System.EventHandler(this.tsbStartFLAM_Click);
        // 
        // tsbSave
        // 
        this.tsbSave.AutoToolTip = false;
        this.tsbSave.Enabled = false;
        this.tsbSave.Image = IconCatalog.Save();
        this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbSave.Name = "tsbSave";
        this.tsbSave.Size = new System.Drawing.Size(88, 36);
        this.tsbSave.Text = "Save Result";
        this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
        // 
        // tsbOpenPrompt
        // 
        this.tsbOpenPrompt.AutoToolTip = false;
        this.tsbOpenPrompt.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbOpenPrompt.Name = "tsbOpenPrompt";
        this.tsbOpenPrompt.Size = new System.Drawing.Size(97, 36);
        this.tsbOpenPrompt.Text = "Gallery";
        this.tsbOpenPrompt.Click += new System.EventHandler(this.tsbOpenPrompt_Click);
        // 
        // tsbArrow
        // 
        this.tsbArrow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tsbArrow.AutoSize = false;
        this.tsbArrow.AutoToolTip = false;
        this.tsbArrow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tsbArrow.Image = IconCatalog.DropDownArrow();
        this.tsbArrow.ImageAlign = System.Drawing.ContentAlignment.TopRight;
        this.tsbArrow.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbArrow.Name = "tsbArrow";
        this.tsbArrow.Size = new System.Drawing.Size(36, 36);
        this.tsbArrow.ToolTipText = "Extended Menu&";
        this.tsbArrow.Click += new System.EventHandler(this.tsbArrow_Click);
        // 
        // ucTaskPanel2
        // 
        this.ucTaskPanel2.BackColor = System.Drawing.Color.White;
        this.ucTaskPanel2.Controls.Add(this.txtFLAM);
        this.ucTaskPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucTaskPanel2.Location = new System.Drawing.Point(0, 45);
        this.ucTaskPanel2.Name = "ucTaskPanel2";
        this.ucTaskPanel2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.ucTaskPanel2.Size = new System.Drawing.Size(580, 324);
        this.ucTaskPanel2.TabIndex = 100;
        // 
        // txtFLAM
        // 
        this.txtFLAM.BackColor = System.Drawing.Color.White;
        this.txtFLAM.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtFLAM.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtFLAM.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFLAM.Location = new System.Drawing.Point(5, 0);
        this.txtFLAM.MaxLength = 100000;
        this.txtFLAM.Multiline = true;
        this.txtFLAM.Name = "txtFLAM";
        this.txtFLAM.ReadOnly = true;
        this.txtFLAM.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtFLAM.Size = new System.Drawing.Size(575, 324);
        this.txtFLAM.TabIndex = 3;
        // 
        // tabsFLAM
        // 
        this.tabsFLAM.BackColor = System.Drawing.Color.DimGray;
        this.tabsFLAM.Controls.Add(this.ucTaskPanel2);
        this.tabsFLAM.Controls.Add(this.podUpperPanel);
        this.tabsFLAM.Controls.Add(this.tabsBottomPanel);
        this.tabsFLAM.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabsFLAM.Location = new System.Drawing.Point(2, 22);
        this.tabsFLAM.Name = "tabsFLAM";
        this.tabsFLAM.Size = new System.Drawing.Size(580, 388);
        this.tabsFLAM.TabIndex = 100;
        // 
        // MasterTimer
        // 
        this.MasterTimer.Tick += new System.EventHandler(this.MasterTimer_Tick);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DimGray;
        this.ClientSize = new System.Drawing.Size(584, 412);
        this.Controls.Add(this.tabsFLAM);
        this.Controls.Add(this.tabsScav);
        this.Controls.Add(this.tabsUpperPanel);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(500, 400);
        this.Name = "MainForm";
        this.Padding = new System.Windows.Forms.Padding(2);
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "FLM Command Prompt v1.2.5 - By RenreZa [08/2020] - Font: Consolas";
        this.Shown += new System.EventHandler(this.MainForm_Shown);
        this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
        this.tabsScav.ResumeLayout(false);
        this.tabsScav.PerformLayout();
        this.tabsFiles.ResumeLayout(false);
        this.tabsFiles.PerformLayout();
        this.ucCtrlPanel1.ResumeLayout(false);
        this.ucCtrlPanel1.PerformLayout();
        this.flowLayoutPanel1.ResumeLayout(false);
        this.flowLayoutPanel1.PerformLayout();
        this.bottomStatus.ResumeLayout(false);
        this.bottomStatus.PerformLayout();
        this.tabsUpperPanel.ResumeLayout(false);
        this.tabsUpperPanel.PerformLayout();
        this.tabsBottomPanel.ResumeLayout(false);
        this.tabsBottomPanel.PerformLayout();
        this.podUpperPanel.ResumeLayout(false);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ucTaskPanel2.ResumeLayout(false);
        this.ucTaskPanel2.PerformLayout();
        this.tabsFLAM.ResumeLayout(false);
        this.tabsFLAM.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
