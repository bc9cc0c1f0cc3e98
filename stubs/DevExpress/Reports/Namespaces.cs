// Stand-in for DevExpress namespaces that the programs name in `using` lines but take no type from:
// each holds an internal marker so that the namespace exists.
namespace DevExpress.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.Printing.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraExport { internal static class NamespaceMarker { } }
namespace DevExpress.Office { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Links { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Wizard { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Design { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Configuration { internal static class NamespaceMarker { } }
