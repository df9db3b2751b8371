using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Opens folders, files and links with Windows Explorer, and exports the About dialog's texts.
/// </summary>
internal static class FolderOpener
{
	/// <summary>
	/// Runs "explorer.exe target". When that fails, showError shows the reason in a message box.
	/// </summary>
	public static void Open(string target, bool showError)
	{
		try
		{
			ProcessStartInfo info = new ProcessStartInfo("explorer.exe", "\"" + target + "\"");
			info.UseShellExecute = false;
			Process.Start(info).Dispose();
		}
		catch (Exception er)
		{
			if (showError)
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Opens the program's folder.
	/// </summary>
	public static void OpenProgramFolder(bool showError)
	{
		Open(AppLauncher.BasePath, showError);
	}

	/// <summary>
	/// Exports the About dialog's readme as an HTML page into the report folder and opens it.
	/// </summary>
	public static void ExportReadme(bool showError)
	{
		string readme = new ComponentResourceManager(typeof(AboutForm)).GetString(StringTable.Get(-215315641));
		Export("Readme.html", "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(readme) + "</pre></body></html>", showError);
	}

	/// <summary>
	/// Exports the About dialog's example file query as an XML file into the report folder and
	/// opens it.
	/// </summary>
	public static void ExportQueryFiles(bool showError)
	{
		Export("QueryFiles.xml", new ComponentResourceManager(typeof(AboutForm)).GetString(StringTable.Get(-215316021)), showError);
	}

	private static void Export(string fileName, string text, bool showError)
	{
		string path = Path.Combine(AppLauncher.ReportPath, fileName);
		try
		{
			Directory.CreateDirectory(AppLauncher.ReportPath);
			File.WriteAllText(path, text);
		}
		catch (Exception er)
		{
			if (showError)
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		Open(path, showError);
	}
}
