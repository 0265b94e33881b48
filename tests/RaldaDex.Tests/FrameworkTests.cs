using System;
using System.IO;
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
            typeof(TalrinixProxy).GetField("_talrinixService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            Radixeinstellung einstellung = null;
            ServiceResult result = TalrinixProxy.Try(q => q.GetICWebconfigEinstellung("X", out einstellung));
            Assert.False(result.ResultOK);
            Assert.False(string.IsNullOrEmpty(result.Exceptionmessage));
            Assert.Equal(result.Exceptionmessage, result.GetErrorFromServiceResult("DE"));
        }

        [Fact]
        public void GetErrorFromServiceResult_WaehltDieGefragteSprache()
        {
            ServiceResult result = new ServiceResult
            {
                ResultOK = false,
                Exceptionmessage = "Exception",
                Errormessage = new[] { new Errormessage { Language = "EN", Message = "not found" }, new Errormessage { Language = "DE", Message = "nicht gefunden" } }
            };
            Assert.Equal("nicht gefunden", Common.GetErrorFromServiceResult(result, "DE"));
            Assert.Equal("not found", result.GetErrorFromServiceResult("IT"));
        }

        [Fact]
        public void Save_WirdVonNeuemLoadSettingsGelesen()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FrameworkTest.ini"));
            CommonSetting settings = Common.LoadSettings<CommonSetting>("FrameworkTest");
            Assert.Equal("", settings.WebService);
            settings.WebService = "http://127.0.0.1:1";
            settings.Timeout = 1234;
            settings.Save();

            CommonSetting gelesen = Common.LoadSettings<CommonSetting>("FrameworkTest");
            Assert.Equal("http://127.0.0.1:1", gelesen.WebService);
            Assert.Equal(1234, gelesen.Timeout);
        }
    }
}
