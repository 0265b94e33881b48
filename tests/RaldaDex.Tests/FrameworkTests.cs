/*
 * Sets TalrinixProxy's static _talrinixService to null, then checks that Try reports the failed
 * call through ServiceResult (not OK, a non-empty message, returned unchanged by
 * GetErrorFromServiceResult) rather than throwing.
 */
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Xunit;

namespace RaldaDex.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void TalrinixTry_OhneInit_LiefertFehlerMitMeldung()
        {
            // Reflection clears the private static service so the test does not depend on an
            // initialization done by other tests.
            typeof(TalrinixProxy).GetField("_talrinixService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            Radixeinstellung einstellung = null;
            ServiceResult result = TalrinixProxy.Try(q => q.GetICWebconfigEinstellung("X", out einstellung));
            Assert.False(result.ResultOK);
            Assert.False(string.IsNullOrEmpty(result.Exceptionmessage));
            Assert.Equal(result.Exceptionmessage, result.GetErrorFromServiceResult("DE"));
        }
    }
}
