using System;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Calls the StammdatenService service that Common.Init set up; any exception, also before Init or from
    /// a SOAP fault, becomes a ServiceResult with ResultOK false and the exception's message.
    /// </summary>
    public static class StammdatenProxy
    {
        internal static StammdatenService _stammdatenService;

        public static ServiceResult Try(Func<StammdatenService, ServiceResult> serviceCall)
        {
            return Try<StammdatenService>(serviceCall);
        }

        public static ServiceResult Try<T>(Func<T, ServiceResult> serviceCall) where T : StammdatenService
        {
            try
            {
                return serviceCall.Invoke((T)_stammdatenService);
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
