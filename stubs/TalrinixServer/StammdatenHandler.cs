// Stand-in for the back end: the Stammdaten service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace TalrinixServer
{
    public partial class StammdatenHandler
    {
        private readonly Zustand Z;

        public StammdatenHandler(Zustand zustand)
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
