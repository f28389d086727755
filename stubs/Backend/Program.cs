// The stand-in back end's command line: Backend [--port N] [--seed FILE] [--data FOLDER].
using System;
using System.IO;
using Microsoft.Extensions.Hosting;

namespace Backend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 5080;
            string seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
            string data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    case "--data": data = args[i + 1]; break;
                    default: Console.Error.WriteLine($"Unknown option {args[i]}"); Environment.Exit(2); break;
                }
            }
            var host = new BackendHost(port, seed, data);
            host.App.Start();
            Console.WriteLine($"Back end on {host.BaseAddress} (seed {seed}{(data != null ? ", data in " + data : "")}); Ctrl+C stops it.");
            host.App.WaitForShutdown();
        }
    }
}
