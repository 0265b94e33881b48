// The program imports these namespaces without using anything in them. A namespace exists only
// through a type, so each holds one empty internal class.
namespace Pocket.RALNONO.Radix.Collections
{
    internal static class Namensraum { }
}

namespace Pocket.RALNONO.Radix.FormsZubuchung
{
    internal static class Namensraum { }
}

namespace Pocket.RALNONO.Radix.DokumentNS
{
    internal static class Namensraum { }
}

namespace Pocket.RALNONO.Radix.Talrinix.LagerNS
{
    internal static class Namensraum { }
}

namespace ACS.Extensions
{
    internal static class Namensraum { }
}
