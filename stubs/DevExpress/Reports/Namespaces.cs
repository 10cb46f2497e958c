// Stands in for DevExpress namespaces that report files import but take no type from (no registry
// serves DevExpress); each marker only makes its namespace exist.
namespace DevExpress.Utils.Text { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
