using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Xunit;
using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex.Tests
{
    public class StandInTests
    {
        [Fact]
        public void Benutzer_KommtGanzDurchSoapUndUnbekannterMitDeutscherMeldung()
        {
            using (new StandIn())
            {
                Benutzer benutzer = null;
                ServiceResult result = BenutzerProxy.Try(q => q.GetBenutzer("MUSTER", out benutzer));
                Assert.True(result.ResultOK);
                Assert.Equal("Max Muster", benutzer.Name);

                result = BenutzerProxy.Try(q => q.GetBenutzer("NIEMAND", out benutzer));
                Assert.False(result.ResultOK);
                Assert.Null(benutzer);
                Assert.Equal("Benutzer 'NIEMAND' nicht gefunden", result.GetErrorFromServiceResult("DE"));
            }
        }

        [Fact]
        public void NichtAngeboteneOperation_WirdImTryZuResultOkFalse()
        {
            using (new StandIn())
            {
                string id;
                IC.ServiceResult result = IC.TalrinixProxy.Try(q => q.AddUnterSN(new IC.UnterSN(), new IC.UserContext(), out id));
                Assert.False(result.ResultOK);
                Assert.Contains("AddUnterSN", result.GetErrorFromServiceResult("DE"));
            }
        }
    }
}
