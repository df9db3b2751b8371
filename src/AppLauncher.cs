/// <summary>
/// Builds the program's folder paths once in the static constructor, then starts the Windows Forms
/// program. It registers the assembly and resource hooks before MainForm is constructed and runs
/// that form on an STA thread until it closes.
/// </summary>
internal static class AppLauncher
{
	public static string PathSeparator;

	public static string BasePath;

	public static string ReportPath;

	static AppLauncher()
	{
		AppLauncher.PathSeparator = System.IO.Path.DirectorySeparatorChar.ToString();
		// BasePath sits under the executable's folder; ReportPath nests inside BasePath.
		AppLauncher.BasePath = System.Windows.Forms.Application.StartupPath + AppLauncher.PathSeparator + StringTable.Get(-215318253);
		AppLauncher.ReportPath = AppLauncher.BasePath + AppLauncher.PathSeparator + StringTable.Get(-215318242);
	}

	[System.STAThread]
	internal static void MainFunction()
	{
		EmbeddedAssemblyLoader.RegisterAssemblyResolver();
		EmbeddedResourceResolver.HookResourceResolve();
		System.Windows.Forms.Application.EnableVisualStyles();
		// This call must come before any window is created, or Windows Forms throws.
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		System.Windows.Forms.Application.Run(new MainForm());
	}
}
