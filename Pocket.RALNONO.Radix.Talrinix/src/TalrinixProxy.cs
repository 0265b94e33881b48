/*
 * Runs delegates against the shared TalrinixService that CommonIC.Init stores in _talrinixService,
 * catching any exception so it becomes a return value. Try turns it into a ServiceResult with
 * ResultOK false and the exception message, and TryGeneric returns default(T).
 */
using System;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    public static class TalrinixProxy
    {
        /// <summary>
        /// Null until CommonIC.Init succeeds, so earlier calls hand null to the delegate.
        /// </summary>
        internal static TalrinixService _talrinixService;
        public static ServiceResult Try(Func<TalrinixService, ServiceResult> serviceCall)
        {
            ServiceResult serviceResult;
            try
            {
                return serviceCall.Invoke(_talrinixService);
            }
            catch (Exception ex)
            {
                serviceResult = new ServiceResult();
                serviceResult.ResultOK = false;
                serviceResult.Exceptionmessage = ex.Message;
                return serviceResult;
            }
        }
        
        public static T TryGeneric<T>(Func<TalrinixService, T> serviceCall)
        {
            try
            {
                return serviceCall.Invoke(_talrinixService);
            }
            catch (Exception)
            {
                // Yields null for reference types and 0 for numbers, the same value a successful
                // call might return.
                return default(T);
            }
        }
    }
}
