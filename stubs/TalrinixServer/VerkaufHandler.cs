// Stand-in for the back end: the Verkauf service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.VerkaufNS;

namespace TalrinixServer
{
    public partial class VerkaufHandler
    {
        private readonly Zustand Z;

        public VerkaufHandler(Zustand zustand)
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
