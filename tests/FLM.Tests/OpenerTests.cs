using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class OpenerTests
{
    /// <summary>
    /// Puts a recording explorer.exe first on PATH and returns the file it writes its target to.
    /// </summary>
    static string RecordExplorer()
    {
        // A unique folder per call keeps parallel or repeated runs from sharing one record file.
        string bin = Path.Combine(Path.GetTempPath(), "flm-explorer-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(bin);
        string record = Path.Combine(bin, "opened");
        // The fake explorer is a shell script, so this test needs a POSIX shell and chmod. It
        // appends its first argument, one line per launch.
        File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" >> '" + record + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
        // Prepended so this fake is found before any real explorer on PATH.
        Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        return record;
    }

    static string[] Opened(string record)
    {
        // Waits for the trailing newline so that a line still being written is never read.
        Ui.WaitFor(() => File.Exists(record) && File.ReadAllText(record).EndsWith("\n"));
        return File.ReadAllLines(record);
    }

    [Fact]
    public void OpenRunsExplorerWithTheTargetAndShowsWhyItFailed()
    {
        string path = Environment.GetEnvironmentVariable("PATH");
        string record = RecordExplorer();
        Ui.Run(() =>
        {
            // The space in the path must reach explorer as one argument.
            FolderOpener.Open("/some folder/file.txt", true);
            Assert.Equal(new[] { "/some folder/file.txt" }, Opened(record));

            // With no explorer on PATH, starting the process fails.
            Environment.SetEnvironmentVariable("PATH", "/nonexistent");
            // Passing false must not show a dialog, since none is set to be closed yet and a modal
            // box would block the test.
            FolderOpener.Open("/tmp", false);
            string shown = null;
            // Registered before the call because the message box is modal and Open does not return
            // until it closes.
            Ui.CloseNextDialog(box => shown = box.Text);
            FolderOpener.Open("/tmp", true);
            Assert.Equal("Error", shown);
        });
        // PATH is restored so later tests find the real tools again.
        Environment.SetEnvironmentVariable("PATH", path);
    }

    [Fact]
    public void TheAboutDialogOpensAndItsLinksExportIntoTheReportFolder()
    {
        string record = RecordExplorer();
        // Deleted first, so the test shows that the export writes the file.
        File.Delete(Path.Combine(AppLauncher.ReportPath, "Readme.html"));
        Ui.Run(() =>
        {
            MainForm window = new MainForm();
            window.Show();
            int tab = -1;
            // The about box is modal, so this handler runs while it is open and clicks its links
            // from inside.
            Ui.CloseNextDialog(about =>
            {
                tab = Ui.Get<TabControl>(about, "main_tabControl").SelectedIndex;
                Ui.Call(about, "exportHTML_LinkClicked", about, null);
                Ui.Call(about, "exportXML_LinkClicked", about, null);
                Ui.Call(about, "folderBotton_Click", about, EventArgs.Empty);
            });
            Ui.Call(window, "MainForm_KeyDown", window, new KeyEventArgs(Keys.F1));
            // F1 must open the about box on its second tab.
            Assert.Equal(1, tab);
            Ui.Call(window, "tsbOpenPrompt_Click", window, EventArgs.Empty);

            string html = Path.Combine(AppLauncher.ReportPath, "Readme.html"), xml = Path.Combine(AppLauncher.ReportPath, "QueryFiles.xml");
            // The two exports, the folder button and the open-prompt button each launch explorer
            // once, so four lines are expected.
            Ui.WaitFor(() => File.Exists(record) && File.ReadAllLines(record).Length == 4);
            string[] opened = File.ReadAllLines(record);
            // Launches can finish in any order, so the lines are sorted before comparing.
            Array.Sort(opened, StringComparer.Ordinal);
            Assert.Equal(new[] { AppLauncher.BasePath, AppLauncher.ReportPath, xml, html }, opened);
            Assert.StartsWith("<html>", File.ReadAllText(html));
            Assert.True(File.Exists(xml));
        });
    }
}
