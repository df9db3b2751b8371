using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class AboutForm : Form
{
    private Button folderBotton;
    private Panel color_panel_Downer;
    private TabPage ExampleQueryClipboardXML_tabPage;
    private TabPage ExampleQueryFilesXML_tabPage;
    private LinkLabel exportHTML_LinkLabel;
    private LinkLabel exportXMLLinkLabel;
    private TabPage FileType_tabPage;
    private RichTextBox filetypes_textBox;
    private TabPage General_tabPage;
    private ToolTip General_ToolTip;
    private TabControl main_tabControl;
    private Button okBotton;
    private RichTextBox queryClipboard_exsampleXML_textBox;
    private RichTextBox queryFiles_exsampleXML_textBox;
    private RichTextBox readme_textBox;
    private IContainer components;

    public AboutForm()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
        this.okBotton = new Button();
        this.color_panel_Downer = new Panel();
        this.folderBotton = new Button();
        this.main_tabControl = new TabControl();
        this.General_tabPage = new TabPage();
        this.readme_textBox = new RichTextBox();
        this.exportHTML_LinkLabel = new LinkLabel();
        this.exportXMLLinkLabel = new LinkLabel();
        this.FileType_tabPage = new TabPage();
        this.filetypes_textBox = new RichTextBox();
        this.ExampleQueryClipboardXML_tabPage = new TabPage();
        this.queryClipboard_exsampleXML_textBox = new RichTextBox();
        this.ExampleQueryFilesXML_tabPage = new TabPage();
        this.queryFiles_exsampleXML_textBox = new RichTextBox();
        this.General_ToolTip = new ToolTip(this.components);
        this.color_panel_Downer.SuspendLayout();
        this.main_tabControl.SuspendLayout();
        this.General_tabPage.SuspendLayout();
        this.FileType_tabPage.SuspendLayout();
        this.ExampleQueryClipboardXML_tabPage.SuspendLayout();
        this.ExampleQueryFilesXML_tabPage.SuspendLayout();
        this.SuspendLayout();
        // 
        // okBotton
        // 
        this.okBotton.DialogResult = DialogResult.OK;
        this.okBotton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.okBotton.Location = new Point(342, 284);
        this.okBotton.Name = StringTable.Get(-215315909);
        this.okBotton.Size = new Size(100, 26);
        this.okBotton.TabIndex = 0;
        this.okBotton.Text = StringTable.Get(-215315513);
        this.okBotton.UseVisualStyleBackColor = true;
        // 
        // color_panel_Downer
        // 
        this.color_panel_Downer.BackColor = Color.Transparent;
        this.color_panel_Downer.Controls.Add(this.folderBotton);
        this.color_panel_Downer.Controls.Add(this.okBotton);
        this.color_panel_Downer.Controls.Add(this.main_tabControl);
        this.color_panel_Downer.Dock = DockStyle.Fill;
        this.color_panel_Downer.Location = new Point(0, 0);
        this.color_panel_Downer.Name = StringTable.Get(-215315508);
        this.color_panel_Downer.Size = new Size(454, 322);
        this.color_panel_Downer.TabIndex = 1;
        // 
        // folderBotton
        // 
        this.folderBotton.DialogResult = DialogResult.Yes;
        this.folderBotton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.folderBotton.ImageAlign = ContentAlignment.MiddleLeft;
        this.folderBotton.Location = new Point(12, 284);
        this.folderBotton.Name = StringTable.Get(-215315491);
        this.folderBotton.Size = new Size(100, 26);
        this.folderBotton.TabIndex = 18;
        this.folderBotton.Text = StringTable.Get(-215315475);
        this.folderBotton.UseCompatibleTextRendering = true;
        this.folderBotton.UseVisualStyleBackColor = true;
        this.folderBotton.Click += new EventHandler(this.folderBotton_Click);
        // 
        // main_tabControl
        // 
        this.main_tabControl.Controls.Add(this.General_tabPage);
        this.main_tabControl.Controls.Add(this.FileType_tabPage);
        this.main_tabControl.Controls.Add(this.ExampleQueryClipboardXML_tabPage);
        this.main_tabControl.Controls.Add(this.ExampleQueryFilesXML_tabPage);
        this.main_tabControl.Dock = DockStyle.Top;
        this.main_tabControl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.main_tabControl.Location = new Point(0, 0);
        this.main_tabControl.Name = StringTable.Get(-215315458);
        this.main_tabControl.SelectedIndex = 0;
        this.main_tabControl.Size = new Size(454, 270);
        this.main_tabControl.TabIndex = 10;
        // 
        // General_tabPage
        // 
        this.General_tabPage.BackColor = Color.White;
        this.General_tabPage.Controls.Add(this.readme_textBox);
        this.General_tabPage.Controls.Add(this.exportHTML_LinkLabel);
        this.General_tabPage.Controls.Add(this.exportXMLLinkLabel);
        this.General_tabPage.Location = new Point(4, 22);
        this.General_tabPage.Name = StringTable.Get(-215315575);
        this.General_tabPage.Padding = new Padding(3);
        this.General_tabPage.Size = new Size(446, 244);
        this.General_tabPage.TabIndex = 0;
        this.General_tabPage.Text = StringTable.Get(-215315559);
        // 
        // readme_textBox
        // 
        this.readme_textBox.BackColor = Color.WhiteSmoke;
        this.readme_textBox.BorderStyle = BorderStyle.None;
        this.readme_textBox.Dock = DockStyle.Fill;
        this.readme_textBox.Font = new Font(StringTable.Get(-215315547), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.readme_textBox.ForeColor = Color.Black;
        this.readme_textBox.Location = new Point(3, 3);
        this.readme_textBox.Name = StringTable.Get(-215315530);
        this.readme_textBox.ReadOnly = true;
        this.readme_textBox.Size = new Size(440, 186);
        this.readme_textBox.TabIndex = 0;
        this.readme_textBox.Text = resources.GetString(StringTable.Get(-215315641));
        this.readme_textBox.LinkClicked += new LinkClickedEventHandler(this.readme_LinkClicked);
        // 
        // exportHTML_LinkLabel
        // 
        this.exportHTML_LinkLabel.BackColor = Color.White;
        this.exportHTML_LinkLabel.Dock = DockStyle.Bottom;
        this.exportHTML_LinkLabel.Font = new Font(StringTable.Get(-215315623), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.exportHTML_LinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
        this.exportHTML_LinkLabel.LinkColor = Color.Blue;
        this.exportHTML_LinkLabel.Location = new Point(3, 189);
        this.exportHTML_LinkLabel.Name = StringTable.Get(-215315605);
        this.exportHTML_LinkLabel.Size = new Size(440, 26);
        this.exportHTML_LinkLabel.TabIndex = 3;
        this.exportHTML_LinkLabel.TabStop = true;
        this.exportHTML_LinkLabel.Text = StringTable.Get(-215315595);
        this.exportHTML_LinkLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.General_ToolTip.SetToolTip(this.exportHTML_LinkLabel, StringTable.Get(-215315689));
        this.exportHTML_LinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.exportHTML_LinkClicked);
        // 
        // exportXMLLinkLabel
        // 
        this.exportXMLLinkLabel.BackColor = Color.White;
        this.exportXMLLinkLabel.Dock = DockStyle.Bottom;
        this.exportXMLLinkLabel.Font = new Font(StringTable.Get(-215315623), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.exportXMLLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
        this.exportXMLLinkLabel.LinkColor = Color.Blue;
        this.exportXMLLinkLabel.Location = new Point(3, 215);
        this.exportXMLLinkLabel.Name = StringTable.Get(-215315653);
        this.exportXMLLinkLabel.Size = new Size(440, 26);
        this.exportXMLLinkLabel.TabIndex = 4;
        this.exportXMLLinkLabel.TabStop = true;
        this.exportXMLLinkLabel.Text = StringTable.Get(-215316278);
        this.exportXMLLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.General_ToolTip.SetToolTip(this.exportXMLLinkLabel, StringTable.Get(-215316255));
        this.exportXMLLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.exportXML_LinkClicked);
        // 
        // FileType_tabPage
        // 
        this.FileType_tabPage.BackColor = Color.White;
        this.FileType_tabPage.Controls.Add(this.filetypes_textBox);
        this.FileType_tabPage.Location = new Point(4, 22);
        this.FileType_tabPage.Name = StringTable.Get(-215316338);
        this.FileType_tabPage.Padding = new Padding(3);
        this.FileType_tabPage.Size = new Size(446, 244);
        this.FileType_tabPage.TabIndex = 3;
        this.FileType_tabPage.Text = StringTable.Get(-215316327);
        // 
        // filetypes_textBox
        // 
        this.filetypes_textBox.BackColor = Color.WhiteSmoke;
        this.filetypes_textBox.BorderStyle = BorderStyle.None;
        this.filetypes_textBox.Dock = DockStyle.Fill;
        this.filetypes_textBox.Font = new Font(StringTable.Get(-215315547), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.filetypes_textBox.ForeColor = Color.Black;
        this.filetypes_textBox.Location = new Point(3, 3);
        this.filetypes_textBox.Name = StringTable.Get(-215316316);
        this.filetypes_textBox.ReadOnly = true;
        this.filetypes_textBox.Size = new Size(440, 238);
        this.filetypes_textBox.TabIndex = 1;
        this.filetypes_textBox.Text = resources.GetString(StringTable.Get(-215316300));
        // 
        // ExampleQueryClipboardXML_tabPage
        // 
        this.ExampleQueryClipboardXML_tabPage.BackColor = Color.White;
        this.ExampleQueryClipboardXML_tabPage.Controls.Add(this.queryClipboard_exsampleXML_textBox);
        this.ExampleQueryClipboardXML_tabPage.Location = new Point(4, 22);
        this.ExampleQueryClipboardXML_tabPage.Name = StringTable.Get(-215316407);
        this.ExampleQueryClipboardXML_tabPage.Padding = new Padding(3);
        this.ExampleQueryClipboardXML_tabPage.Size = new Size(446, 244);
        this.ExampleQueryClipboardXML_tabPage.TabIndex = 2;
        this.ExampleQueryClipboardXML_tabPage.Text = StringTable.Get(-215316385);
        // 
        // queryClipboard_exsampleXML_textBox
        // 
        this.queryClipboard_exsampleXML_textBox.BackColor = Color.WhiteSmoke;
        this.queryClipboard_exsampleXML_textBox.BorderStyle = BorderStyle.None;
        this.queryClipboard_exsampleXML_textBox.Dock = DockStyle.Fill;
        this.queryClipboard_exsampleXML_textBox.Font = new Font(StringTable.Get(-215315547), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.queryClipboard_exsampleXML_textBox.ForeColor = Color.Black;
        this.queryClipboard_exsampleXML_textBox.Location = new Point(3, 3);
        this.queryClipboard_exsampleXML_textBox.Name = StringTable.Get(-215316375);
        this.queryClipboard_exsampleXML_textBox.ReadOnly = true;
        this.queryClipboard_exsampleXML_textBox.Size = new Size(440, 238);
        this.queryClipboard_exsampleXML_textBox.TabIndex = 1;
        this.queryClipboard_exsampleXML_textBox.Text = resources.GetString(StringTable.Get(-215316356));
        this.queryClipboard_exsampleXML_textBox.WordWrap = false;
        // 
        // ExampleQueryFilesXML_tabPage
        // 
        this.ExampleQueryFilesXML_tabPage.BackColor = Color.White;
        this.ExampleQueryFilesXML_tabPage.Controls.Add(this.queryFiles_exsampleXML_textBox);
        this.ExampleQueryFilesXML_tabPage.Location = new Point(4, 22);
        this.ExampleQueryFilesXML_tabPage.Name = StringTable.Get(-215316460);
        this.ExampleQueryFilesXML_tabPage.Padding = new Padding(3);
        this.ExampleQueryFilesXML_tabPage.Size = new Size(446, 244);
        this.ExampleQueryFilesXML_tabPage.TabIndex = 1;
        this.ExampleQueryFilesXML_tabPage.Text = StringTable.Get(-215316438);
        // 
        // queryFiles_exsampleXML_textBox
        // 
        this.queryFiles_exsampleXML_textBox.BackColor = Color.WhiteSmoke;
        this.queryFiles_exsampleXML_textBox.BorderStyle = BorderStyle.None;
        this.queryFiles_exsampleXML_textBox.Dock = DockStyle.Fill;
        this.queryFiles_exsampleXML_textBox.Font = new Font(StringTable.Get(-215315547), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.queryFiles_exsampleXML_textBox.ForeColor = Color.Black;
        this.queryFiles_exsampleXML_textBox.Location = new Point(3, 3);
        this.queryFiles_exsampleXML_textBox.Name = StringTable.Get(-215316428);
        this.queryFiles_exsampleXML_textBox.ReadOnly = true;
        this.queryFiles_exsampleXML_textBox.Size = new Size(440, 238);
        this.queryFiles_exsampleXML_textBox.TabIndex = 1;
        this.queryFiles_exsampleXML_textBox.Text = resources.GetString(StringTable.Get(-215316021));
        this.queryFiles_exsampleXML_textBox.LinkClicked += new LinkClickedEventHandler(this.queryFiles_LinkClicked);
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Silver;
        this.ClientSize = new Size(454, 322);
        this.Controls.Add(this.color_panel_Downer);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(-215315997);
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-215315559);
        this.Shown += new EventHandler(this.sharedForm_Shown);
        this.color_panel_Downer.ResumeLayout(false);
        this.main_tabControl.ResumeLayout(false);
        this.General_tabPage.ResumeLayout(false);
        this.FileType_tabPage.ResumeLayout(false);
        this.ExampleQueryClipboardXML_tabPage.ResumeLayout(false);
        this.ExampleQueryFilesXML_tabPage.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Index 1 is the file-type page. SelectedIndex follows the order the pages were added, not
    /// their TabIndex values.
    /// </summary>
    public void ShowDetailsTab()
    {
        this.main_tabControl.SelectedIndex = 1;
    }

    /// <summary>
    /// Focus goes to the panel so that no text box or link starts focused when the dialog opens.
    /// </summary>
    private void sharedForm_Shown(object sender, EventArgs e)
    {
        this.color_panel_Downer.Focus();
    }

    private void exportHTML_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        FolderOpener.ExportReadme(true);
    }

    private void exportXML_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        FolderOpener.ExportQueryFiles(true);
    }

    /// <summary>
    /// Both readme and query-file links add the same fixed prefix to the clicked link text.
    /// </summary>
    private void readme_LinkClicked(object sender, LinkClickedEventArgs e)
    {
        FolderOpener.Open(StringTable.Get(-215315981) + e.LinkText, true);
    }

    private void queryFiles_LinkClicked(object sender, LinkClickedEventArgs e)
    {
        FolderOpener.Open(StringTable.Get(-215315981) + e.LinkText, true);
    }

    /// <summary>
    /// The button's DialogResult is Yes, so in a modal dialog this click also closes the dialog.
    /// </summary>
    private void folderBotton_Click(object sender, EventArgs e)
    {
        FolderOpener.OpenProgramFolder(true);
    }
}
