using System;
using Pocket.RALNONO.Radix.VerkaufNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Calls the Verkauf service that Common.Init set up; any exception, also before Init or from
    /// a SOAP fault, becomes a ServiceResult with ResultOK false and the exception's message.
    /// </summary>
    public static class VerkaufProxy
    {
        internal static Verkauf _verkaufService;

        public static ServiceResult Try(Func<Verkauf, ServiceResult> serviceCall)
        {
            return Try<Verkauf>(serviceCall);
        }

        public static ServiceResult Try<T>(Func<T, ServiceResult> serviceCall) where T : Verkauf
        {
            try
            {
                return serviceCall.Invoke((T)_verkaufService);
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
