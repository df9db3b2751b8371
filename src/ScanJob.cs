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
	/// Every file counts in Scanned; a file whose details were read counts in Passed too. A folder
	/// that can't be listed is skipped, and a pending cancellation stops the walk before the next
	/// file.
	/// </summary>
	public void Run(BackgroundWorker worker)
	{
		if (Directory.Exists(root))
			Walk(root, worker);
	}

	private void Walk(string folder, BackgroundWorker worker)
	{
		string[] files, folders;
		try
		{
			files = Directory.GetFiles(folder);
			folders = Directory.GetDirectories(folder);
		}
		catch (Exception)
		{
			return;
		}

		foreach (string file in files)
		{
			if (worker.CancellationPending)
			{
				Cancelled = true;
				return;
			}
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

		foreach (string subfolder in folders)
		{
			Walk(subfolder, worker);
			if (Cancelled)
				return;
		}
	}

	public void Dispose()
	{
		Reports = null;
	}
}
