using System;
using Pocket.RALNONO.Radix.EinkaufNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Calls the EinkaufService service that Common.Init set up; any exception, also before Init or from
    /// a SOAP fault, becomes a ServiceResult with ResultOK false and the exception's message.
    /// </summary>
    public static class EinkaufProxy
    {
        internal static EinkaufService _einkaufService;

        public static ServiceResult Try(Func<EinkaufService, ServiceResult> serviceCall)
        {
            return Try<EinkaufService>(serviceCall);
        }

        public static ServiceResult Try<T>(Func<T, ServiceResult> serviceCall) where T : EinkaufService
        {
            try
            {
                return serviceCall.Invoke((T)_einkaufService);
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
