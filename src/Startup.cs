using System;
using System.Windows.Forms;

internal static class Startup
{
    /// <summary> Главная точка входа для приложения. </summary>
    [STAThread]
    static void Main()
    {
        // Windows Forms needs the single-threaded apartment set by [STAThread] on this entry
        // point.
        AppLauncher.MainFunction();
    }
}
