using System;
using Pocket.RALNONO.Radix.LagerNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Calls the LagerService service that Common.Init set up; any exception, also before Init or from
    /// a SOAP fault, becomes a ServiceResult with ResultOK false and the exception's message.
    /// </summary>
    public static class LagerProxy
    {
        internal static LagerService _lagerService;

        public static ServiceResult Try(Func<LagerService, ServiceResult> serviceCall)
        {
            return Try<LagerService>(serviceCall);
        }

        public static ServiceResult Try<T>(Func<T, ServiceResult> serviceCall) where T : LagerService
        {
            try
            {
                return serviceCall.Invoke((T)_lagerService);
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult();
                serviceResult.ResultOK = false;
                serviceResult.Exceptionmessage = ex.Message;
                return serviceResult;
            }
        }

        /// <summary>For operations that answer their data directly; a failure gives default(T).</summary>
        public static T TryGeneric<T>(Func<LagerService, T> serviceCall)
        {
            try
            {
                return serviceCall.Invoke(_lagerService);
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
