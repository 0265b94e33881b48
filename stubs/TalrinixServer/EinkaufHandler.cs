// Stand-in for the back end: the Einkauf service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.EinkaufNS;

namespace TalrinixServer
{
    public partial class EinkaufHandler
    {
        private readonly Zustand Z;

        public EinkaufHandler(Zustand zustand)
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
