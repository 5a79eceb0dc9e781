// Stand-in for MvvmCross (MvvmCross.Localization, MvvmCross.Logging): the core imports these
// namespaces but uses nothing from them, so each only has to exist.
namespace MvvmCross.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace MvvmCross.Logging
{
    internal static class NamespaceMarker
    {
    }
}
