// Stand-in for namespaces of the suite that the programs name in using directives without using a
// type from them (DevExpress.Xpo, DevExpress.PivotGrid, the banded, card and layout grid views, helper
// namespaces of DevExpress.Data and DevExpress.XtraGrid): each holds one internal marker so that the
// namespace exists.
namespace DevExpress.Xpo { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB { internal static class NamespaceMarker { } }
namespace DevExpress.PivotGrid { internal static class NamespaceMarker { } }
namespace DevExpress.PivotGrid.OLAP.Mdx { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Exceptions { internal static class NamespaceMarker { } }
namespace DevExpress.Data.ExpressionEditor { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Export { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Data { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Designer { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
