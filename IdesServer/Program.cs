using System;
using System.Threading;

/// <summary>The IDES server: starts its modules and services and runs until Ctrl+C or the end of input.</summary>
internal static class Program
{
    private static void Main()
    {
        IDES.ServerApp.App.Start();
        using (var stop = new ManualResetEvent(false))
        {
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
        }
        IDES.ServerApp.App.Stop();
    }
}
