namespace Pocket.RALNONO.Radix.Talrinix
{
    public static class CommonIC
    {
        public static bool Init(string inWebService, int inTimeout)
        {
            var result = Common.Init(inWebService, inTimeout);

            // When Common.Init fails, the Talrinix service is not set up and the previous instance
            // stays in use.
            if (!result)
                return false;

            var _mandantService = new Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixService();
            // The base address must not end in a slash, or the path gets a double slash.
            _mandantService.Url = inWebService + "/TalrinixService.svc";
            _mandantService.Timeout = inTimeout;
            TalrinixNS.TalrinixProxy._talrinixService = _mandantService;

            return result;
        }
    }
}
