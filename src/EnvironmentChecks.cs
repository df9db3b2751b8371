using System;

internal sealed class EnvironmentChecks
{
    public static WindowsVersion GetWindowsVersion()
    {
        // Only 5.1, 5.2 and 6.0–6.2 are recognized. Every other major or minor version yields
        // Other.
        if (System.Environment.OSVersion.Version.Major == 5)
        {
            if (System.Environment.OSVersion.Version.Minor == 1 ||
                System.Environment.OSVersion.Version.Minor == 2)
            {
                return WindowsVersion.WindowsXP;
            }
        }
        else if (System.Environment.OSVersion.Version.Major == 6)
        {
            if (System.Environment.OSVersion.Version.Minor == 0)
            {
                return WindowsVersion.WindowsVista;
            }
            if (System.Environment.OSVersion.Version.Minor == 1)
            {
                return WindowsVersion.Windows7;
            }
            if (System.Environment.OSVersion.Version.Minor == 2)
            {
                return WindowsVersion.Windows8;
            }
        }

        return WindowsVersion.Other;
    }

    public static bool IsSingleInstance()
    {
        bool Result;
        try
        {
            // Counts all processes with the same name, so an unrelated program with that name also
            // makes this return false.
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).GetLength(0) == 1)
            {
                Result = true;
            }
            else
            {
                Result = false;
            }
        }
        catch (Exception Error)
        {
            System.Windows.Forms.MessageBox.Show(Error.Message, "Exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // After showing the error, the check passes so startup still goes ahead.
            Result = true;
        }

        return Result;
    }

    public enum WindowsVersion
    {
        WindowsXP,
        WindowsVista,
        Windows7,
        Windows8,
        Other
    }
}
