using System;
using System.Windows.Forms;

/// <summary>The FIAS client: runs the main window that the FIAS starter makes, and stops the starter at exit.</summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.Run(ClientApp.AppStarter.Start());
        ClientApp.AppStarter.Stop();
    }
}
