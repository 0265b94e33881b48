// Stand-in for the back end: the Lager service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.LagerNS;

namespace TalrinixServer
{
    public partial class LagerHandler
    {
        private readonly Zustand Z;

        public LagerHandler(Zustand zustand)
        {
            Z = zustand;
        }

        private static ServiceResult Ok()
        {
            return Antwort.Ok<ServiceResult>();
        }

        private static ServiceResult Fehler(string text)
        {
            return Antwort.Fehler<ServiceResult>(text);
        }
    }
}
