// Stand-in for the product's COM interop libraries that 088 manageagents imports but takes nothing from
// (network discovery, encryption, name resolution, LSAPI, notifier and web help interop namespaces).
namespace gfianpdp { internal static class NamespaceMarker { } }
namespace encryptionutil { internal static class NamespaceMarker { } }
namespace NameResolverLib { internal static class NamespaceMarker { } }
namespace Lsapi { internal static class NamespaceMarker { } }
namespace LSNotifier { internal static class NamespaceMarker { } }
namespace GFIWebHelp { internal static class NamespaceMarker { } }
