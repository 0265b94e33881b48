// Stand-in: the key mapping of the MC550 handheld scanner. There is no such device here, so the
// mapping does nothing; the keyboard's own keys are used as they are.
namespace Pocket.RALNONO.Radix
{
    public static partial class Common
    {
        public static void initMC550KeyNumberMapping()
        {
        }
    }
}
