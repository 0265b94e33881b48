// Stand-in for the back end: starts the six SOAP services on 127.0.0.1 and the port given as the
// first argument (default 8731), seeded from Daten.xml (or the file given as second argument).
using System;
using System.IO;
using System.Threading;

namespace TalrinixServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string datei = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten.xml");
            Server server = new Server(Zustand.Laden(datei));
            server.Start(port);
            Console.WriteLine("Stand-in läuft auf http://127.0.0.1:{0}/ (Daten: {1})", port, datei);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
