using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ScanTests
{
    static string MakeFolder(params string[] files)
    {
        string root = Path.Combine(Path.GetTempPath(), "flm-scan-" + Guid.NewGuid().ToString("N"));
        foreach (string file in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
            // "hello" is 5 bytes, which the report lines check as " | 5 bytes | ".
            File.WriteAllText(Path.Combine(root, file), "hello");
        }
        return root;
    }

    static MainForm Scan(string folder)
    {
        MainForm window = new MainForm();
        window.Show();
        Ui.Set(window, "FolderToBrowse", folder);
        Ui.Call(window, "tsbStartFLAM_Click", window, EventArgs.Empty);
        // Waiting on IsBusy alone could pass before the completion handler fills the report. Save
        // becoming enabled shows that the handler has run.
        Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(window, "fbFLAM").IsBusy && Ui.Get<ToolStripButton>(window, "tsbSave").Enabled);
        return window;
    }

    [Fact]
    public void StartJobReportsEveryFileUnderTheFolder()
    {
        string root = MakeFolder("a.txt", "b.log", Path.Combine("sub", "c.txt"));
        Ui.Run(() =>
        {
            MainForm window = Scan(root);
            string[] lines = Ui.Get<TextBox>(window, "txtFLAM").Lines;
            Assert.Equal(3, lines.Length);
            // Files in subfolders are reported under their full path, so the scan is recursive.
            Assert.Contains(lines, l => l.StartsWith(Path.Combine(root, "sub", "c.txt") + " | 5 bytes | "));
            Assert.Contains(lines, l => l.StartsWith(Path.Combine(root, "a.txt") + " | 5 bytes | "));
            Assert.Equal("Processed 3/3 files", Ui.Get<Label>(window, "lbFLAMStatus").Text);
        });
    }

    [Fact]
    public void ALongReportIsTruncatedOnScreenButKeptWholeForSaving()
    {
        // 400 long names make the report longer than the on-screen limit.
        string root = MakeFolder(Enumerable.Range(0, 400).Select(i => "file-with-a-long-enough-name-" + i + ".txt").ToArray());
        Ui.Run(() =>
        {
            MainForm window = Scan(root);
            Assert.EndsWith("\r\n***Truncated***", Ui.Get<TextBox>(window, "txtFLAM").Text);
            // The saved text keeps all 400 lines with no trailing newline; a trailing one would
            // give 401 parts.
            Assert.Equal(400, Ui.Get<string>(window, "eFinalStr").Split('\n').Length);
            Assert.Equal("Processed 400/400 files. Truncated Output.", Ui.Get<Label>(window, "lbFLAMStatus").Text);
        });
    }

    [Fact]
    public void ScanOfAMissingFolderIsEmptyAndCancellingStopsIt()
    {
        // Run is called directly on the test thread, not through RunWorkerAsync. CancelAsync below
        // needs WorkerSupportsCancellation, or it throws.
        BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        string root = MakeFolder("a.txt");

        // A missing folder gives an empty result rather than an exception.
        ScanJob missing = new ScanJob(Path.Combine(root, "missing"));
        missing.Run(worker);
        Assert.Empty(missing.Reports);
        Assert.Equal(0, missing.Scanned);

        // Cancellation is already pending before Run, so the job stops before counting any file.
        worker.CancelAsync();
        ScanJob cancelled = new ScanJob(root);
        cancelled.Run(worker);
        Assert.True(cancelled.Cancelled);
        Assert.Equal(0, cancelled.Scanned);
    }
}
