// The local services stand-in as a console program: mono Services.exe [port]
using System;
using System.IO;
using System.Threading;

namespace Services
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            using (Server server = new Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
            {
                server.Start();
                Console.WriteLine("Serving on http://127.0.0.1:" + port + "/ ; start the program with "
                    + Server.Variable + "=http://127.0.0.1:" + port + " ; Ctrl+C stops.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
