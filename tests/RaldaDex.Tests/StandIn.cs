using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using TalrinixServer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RaldaDex.Tests
{
    /// <summary>
    /// Starts the back-end stand-in in-process on a free loopback port, freshly seeded, and points
    /// the services at it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public Server Server { get; private set; }
        public string Adresse { get; private set; }
        public Zustand Zustand { get { return Server.Zustand; } }

        public StandIn()
        {
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            Server = new Server(Zustand.Laden(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten.xml")));
            Server.Start(port);
            Adresse = "http://127.0.0.1:" + port;
            CommonIC.Init(Adresse, 10000);
        }

        /// <summary>
        /// The program's settings as fMain loads them, pointed at the stand-in, with the user
        /// MUSTER signed in.
        /// </summary>
        public QuareMexSettings Anmelden()
        {
            ACS.Config.Datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuareMex.ini");
            File.Delete(ACS.Config.Datei);
            ACS.Config.WriteConfig("Server", "WebService", Adresse);
            QuareMex.Settings = Common.LoadSettings<QuareMexSettings>("QuareMex");
            QuareMex.Settings.UserID = "MUSTER";
            QuareMex.Settings.oUserContext = new Pocket.RALNONO.Radix.BenutzerNS.UserContext { UserCode = "MUSTER" };
            return QuareMex.Settings;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }
}
