// Stand-in for the DSS host program: starts the services a manifest lists (the folder of the manifest
// stands for /mountpoint/) and serves them on 127.0.0.1 at the HTTP port given by --port (50000).
using System;
using System.IO;
using System.Threading;
using Microsoft.Dss.Hosting;

static class Program
{
    static int Main(string[] args)
    {
        string manifest = "manifest.xml";
        int port = 50000;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
            else manifest = args[i];
        }
        if (!File.Exists(manifest))
        {
            Console.WriteLine("No manifest at " + Path.GetFullPath(manifest));
            return 1;
        }
        DssHost host = new DssHost(Path.GetDirectoryName(Path.GetFullPath(manifest)), typeof(Drive.Contract).Assembly);
        host.StartHttp(port);
        host.RunManifest(manifest);
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }
}
