using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

/// <summary>
/// FLAMINGO MODE's scan: one report line for every file under a folder and its subfolders.
/// </summary>
internal sealed class ScanJob : IDisposable
{
	private readonly string root;

	public List<string> Reports = new List<string>();
	public int Scanned;
	public int Passed;
	public bool Cancelled;

	public ScanJob(string folder)
	{
		root = folder;
	}

	/// <summary>
	/// Every file counts in Scanned; a file whose details were read counts in Passed too.
	/// </summary>
	public void Run(BackgroundWorker worker)
	{
		if (Directory.Exists(root))
			Cancelled = !Walk(root, worker, file => Report(file, worker));
	}

	private void Report(string file, BackgroundWorker worker)
	{
		worker.ReportProgress(0, file);
		Scanned++;
		try
		{
			FileInfo info = new FileInfo(file);
			Reports.Add(info.FullName + " | " + info.Length + " bytes | " + info.LastWriteTime);
			Passed++;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Hands every file under the folder and its subfolders to visit, skipping folders that can't
	/// be listed. Returns false when it stopped for a cancellation, polled before each file.
	/// </summary>
	internal static bool Walk(string folder, BackgroundWorker worker, Action<string> visit)
	{
		string[] files, folders;
		try
		{
			files = Directory.GetFiles(folder);
			folders = Directory.GetDirectories(folder);
		}
		catch (Exception)
		{
			return true;
		}

		foreach (string file in files)
		{
			if (worker.CancellationPending)
				return false;
			visit(file);
		}
		foreach (string subfolder in folders)
		{
			if (!Walk(subfolder, worker, visit))
				return false;
		}
		return true;
	}

	public void Dispose()
	{
		Reports = null;
	}
}
