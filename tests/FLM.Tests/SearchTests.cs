using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SearchTests
{
    static readonly string sep = Path.DirectorySeparatorChar.ToString();

    static string MakeFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), "flm-search-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "sub"));
        // This content is 31 bytes: 18 + 1 newline + 12. That gives the "(31 bytes)" expected
        // below.
        File.WriteAllText(Path.Combine(root, "invoice-may.txt"), "Total due: 120 EUR\nPaid in full");
        File.WriteAllText(Path.Combine(root, "notes.md"), "the quick Brown fox\njumps over\nbrownish dogs");
        // A file named "fox" with no extension matches "fox" by name but not by content.
        File.WriteAllText(Path.Combine(root, "fox"), "nothing here");
        // 2048 bytes are shown as "2 KB".
        File.WriteAllText(Path.Combine(root, "sub", "Invoice-june.txt"), new string('x', 2048));
        File.WriteAllText(Path.Combine(root, "sub", "empty.log"), "");
        // The trailing separator lets each query be written as folder plus term.
        return root + sep;
    }

    static string[] Search(string query, bool names = false, bool size = false, bool regex = false, bool content = false)
    {
        SearchJob job = new SearchJob(new SearchOptions(query, names, size, regex, content), false);
        job.Run(new BackgroundWorker());
        // File system enumeration order is not fixed, so results are sorted.
        job.FileList.Sort(StringComparer.Ordinal);
        return job.FileList.ToArray();
    }

    static void RunQuery(MainForm window, string query)
    {
        Ui.Get<TextBox>(window, "txtSearch").Text = query;
        Ui.Get<Button>(window, "btnRun").PerformClick();
        Ui.WaitFor(() => Ui.Get<Button>(window, "btnRun").Enabled);
    }

    [Fact]
    public void RunListsTheFilesWhoseNameMatchesAndRefusesAnEmptyQuery()
    {
        string root = MakeFolder();
        Ui.Run(() =>
        {
            MainForm window = new MainForm();
            window.Show();
            Ui.Get<CheckBox>(window, "chkFileNames").Checked = true;
            RunQuery(window, root + "*.txt");

            string[] lines = Ui.Get<TextBox>(window, "txtOutput").Lines;
            Array.Sort(lines, StringComparer.Ordinal);
            // "*.txt" finds files in subfolders, and it does so whether the name starts with
            // "invoice" or "Invoice".
            Assert.Equal(new[] { root + "invoice-may.txt", root + "sub" + sep + "Invoice-june.txt" }, lines);
            Assert.Equal("Task Completed. 2 files found.", Ui.Get<Label>(window, "lbStatus").Text);

            // A query of only whitespace is refused, not run.
            RunQuery(window, "  ");
            Assert.Equal("You need a query to run!", Ui.Get<Label>(window, "lbStatus").Text);
        });
    }

    [Fact]
    public void QueryModeListsEachMatchingLine()
    {
        string root = MakeFolder();
        Ui.Run(() =>
        {
            MainForm window = new MainForm();
            window.Show();
            Button run = Ui.Get<Button>(window, "btnRun");
            // A right-button press on Run switches it to Query mode, as the button text checked
            // below shows.
            Ui.Call(window, "btnRun_MouseDown", run, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Ui.Get<CheckBox>(window, "chkContent").Checked = true;
            RunQuery(window, root + "BROWN");

            Assert.Equal("Query", run.Text);
            // Each hit is path:line: text. Line numbers start at 1, and lines without a match are
            // left out.
            Assert.Equal(new[] { root + "notes.md:1: the quick Brown fox", root + "notes.md:3: brownish dogs" }, Ui.Get<TextBox>(window, "txtOutput").Lines);
            Assert.Equal("Task Completed. 2 match(es).", Ui.Get<Label>(window, "lbStatus").Text);
        });
    }

    [Fact]
    public void NamesMatchAWildcardARegexOrContainTheTerm()
    {
        string root = MakeFolder();
        // "*.*" matches all five files, including "fox", which has no dot.
        Assert.Equal(5, Search(root + "*.*", names: true).Length);
        // With no flags, a name matches if it contains the term in any case.
        Assert.Equal(new[] { root + "invoice-may.txt", root + "sub" + sep + "Invoice-june.txt" }, Search(root + "INVOICE"));
        Assert.Equal(new[] { root + "sub" + sep + "Invoice-june.txt" }, Search(root + "^I.*june", regex: true));
        // An invalid pattern yields no results instead of throwing.
        Assert.Empty(Search(root + "([", regex: true));
        Assert.Empty(Search(root + "missing" + sep + "*.*", names: true));
    }

    [Fact]
    public void ContentHoldsEveryWordOfTheTermInAnyCaseOrOrder()
    {
        string root = MakeFolder();
        Assert.Equal(new[] { root + "notes.md" }, Search(root + "FOX quick", content: true));
        Assert.Equal(new[] { root + "notes.md" }, Search(root + "jump", content: true));
        Assert.Empty(Search(root + "fox cat", content: true));
        // With regex and content both set, the pattern is applied to file contents.
        Assert.Equal(new[] { root + "invoice-may.txt" }, Search(root + @"\d+ EUR", regex: true, content: true));
        // An empty term in content mode lists only the empty file.
        Assert.Equal(new[] { root + "sub" + sep + "empty.log" }, Search(root, content: true));
        // With names and content both set, "fox" matches one file by its name and notes.md by its
        // content.
        Assert.Equal(new[] { root + "fox", root + "notes.md" }, Search(root + "fox", names: true, content: true));
    }

    [Fact]
    public void SizesAreShownAndCancellingKeepsWhatWasFound()
    {
        string root = MakeFolder();
        Assert.Equal(new[] { root + "invoice-may.txt (31 bytes)", root + "sub" + sep + "Invoice-june.txt (2 KB)" }, Search(root + "*.txt", names: true, size: true));

        BackgroundWorker worker = new BackgroundWorker { WorkerSupportsCancellation = true };
        // Cancelled before Run, so the job reports cancellation and finds nothing.
        worker.CancelAsync();
        SearchJob job = new SearchJob(new SearchOptions(root + "*.*", true, false, false, false), false);
        job.Run(worker);
        Assert.True(job.IsCancelled);
        Assert.Equal(0, job.Found);
    }

    [Fact]
    public void TextTooWideForItsFirstCharacterShrinksToTheEllipsis()
    {
        using (Bitmap bitmap = new Bitmap(10, 10))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        using (Font font = new Font(FontFamily.GenericMonospace, 10))
            Assert.Equal(StringTable.Get(-215311711), TextUtilities.TruncateWithEllipsis("Hello", font, 1, new PaintEventArgs(graphics, Rectangle.Empty)));
    }
}
