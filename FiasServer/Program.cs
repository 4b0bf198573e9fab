using System;
using System.Threading;

/// <summary>The FIAS server: starts its modules and process handlers and runs until Ctrl+C or the end of input.</summary>
internal static class Program
{
    private static void Main()
    {
        ServerApp.ServerHost.Start();
        using (var stop = new ManualResetEvent(false))
        {
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
        }
        ServerApp.ServerHost.Stop();
    }
}
