using System;
using Pocket.RALNONO.Radix.BenutzerNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Calls the BenutzerService service that Common.Init set up; any exception, also before Init or from
    /// a SOAP fault, becomes a ServiceResult with ResultOK false and the exception's message.
    /// </summary>
    public static class BenutzerProxy
    {
        internal static BenutzerService _benutzerService;

        public static ServiceResult Try(Func<BenutzerService, ServiceResult> serviceCall)
        {
            return Try<BenutzerService>(serviceCall);
        }

        public static ServiceResult Try<T>(Func<T, ServiceResult> serviceCall) where T : BenutzerService
        {
            try
            {
                return serviceCall.Invoke((T)_benutzerService);
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult();
                serviceResult.ResultOK = false;
                serviceResult.Exceptionmessage = ex.Message;
                return serviceResult;
            }
        }
    }
}
