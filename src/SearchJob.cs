using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;

/// <summary>
/// File Scavenger's search under the query's folder and its subfolders, by name, size, regex or
/// content. In query mode the content scan lists each matching line as "path:line: text".
/// </summary>
internal sealed class SearchJob : IDisposable
{
	private SearchOptions options;
	private readonly bool queryMode;
	private string term;
	private Regex pattern;

	public List<string> FileList = new List<string>();
	public bool IsCancelled;

	public SearchJob(SearchOptions options, bool queryMode)
	{
		this.options = options;
		this.queryMode = queryMode;
	}

	/// <summary>
	/// Normal mode counts files, query mode the listed lines.
	/// </summary>
	public int Found
	{
		get { return FileList.Count; }
	}

	/// <summary>
	/// True when Found counts files.
	/// </summary>
	public bool CountsFiles
	{
		get { return !queryMode; }
	}

	public void Run(BackgroundWorker worker)
	{
		int cut = options.Query.LastIndexOf(AppLauncher.PathSeparator) + 1;
		string folder = options.Query.Substring(0, cut);
		term = options.Query.Substring(cut);

		try
		{
			if (options.UseRegex)
				pattern = new Regex(term);
			else if (options.MatchFileNames)
				pattern = new Regex("^" + Regex.Escape(term == "*.*" ? "*" : term).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
		}
		catch (ArgumentException)
		{
			return;
		}

		if (folder.Length > 0 && Directory.Exists(folder))
			IsCancelled = !ScanJob.Walk(folder, worker, Check);
	}

	/// <summary>
	/// A file that can't be read is skipped.
	/// </summary>
	private void Check(string file)
	{
		try
		{
			CheckFile(file);
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// With File(s) checked a file is listed when its name (if Name is checked) or its content
	/// matches; with neither, when its name contains the term, or matches the regex.
	/// </summary>
	private void CheckFile(string file)
	{
		string name = Path.GetFileName(file);
		bool nameMatches;
		if (options.MatchFileNames || options.UseRegex)
			nameMatches = pattern.IsMatch(name);
		else
			nameMatches = name.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;

		if (!options.MatchContent)
		{
			if (nameMatches)
				AddFile(file);
			return;
		}
		if (options.MatchFileNames && nameMatches)
		{
			AddFile(file);
			return;
		}

		if (term.Length == 0)
		{
			if (new FileInfo(file).Length == 0)
				AddFile(file);
		}
		else if (queryMode)
		{
			string[] lines = File.ReadAllLines(file);
			for (int i = 0; i < lines.Length; i++)
			{
				if (ContentMatches(lines[i]))
					FileList.Add(file + ":" + (i + 1) + ": " + lines[i]);
			}
		}
		else if (ContentMatches(File.ReadAllText(file)))
		{
			AddFile(file);
		}
	}

	private bool ContentMatches(string text)
	{
		return options.UseRegex ? pattern.IsMatch(text) : TextUtilities.MatchesTokens(text, options);
	}

	private void AddFile(string file)
	{
		if (options.ShowFileSize)
			FileList.Add(file + " (" + FormatSize(new FileInfo(file).Length) + ")");
		else
			FileList.Add(file);
	}

	private static string FormatSize(long bytes)
	{
		if (bytes < 1024)
			return bytes + " bytes";
		if (bytes < 1024 * 1024)
			return (bytes / 1024.0).ToString("0.##") + " KB";
		if (bytes < 1024L * 1024 * 1024)
			return (bytes / (1024.0 * 1024)).ToString("0.##") + " MB";
		return (bytes / (1024.0 * 1024 * 1024)).ToString("0.##") + " GB";
	}

	public void Dispose()
	{
		FileList = null;
		options.Dispose();
		options = null;
	}
}
