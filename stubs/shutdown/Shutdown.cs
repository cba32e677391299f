// Stand-in for Windows shutdown.exe, which the updater (032 SysaTix.UpdaterForm) starts to restart
// ("-r -t N") or shut down ("-s -t N") the machine when an update is done. It never acts on this
// machine: it records the request, with the time it was made, in shutdown.log beside itself.
using System;
using System.IO;

internal static class Shutdown
{
    private static int Main(string[] args)
    {
        string request = string.Join(" ", args);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "shutdown.log"),
            DateTime.Now.ToString("s") + " shutdown " + request + Environment.NewLine);
        Console.WriteLine("shutdown " + request + ": recorded, not carried out.");
        return 0;
    }
}
