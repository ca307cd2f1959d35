// Plain stand-in: namespaces this program only imports (no type of them is used); each holds one internal placeholder.
namespace DevExpress.Charts.Native { internal static class ChartsNativeStandIn { } }
namespace DevExpress.DataAccess.Native.Data { internal static class DataAccessNativeDataStandIn { } }
namespace DevExpress.Utils.Drawing { internal static class UtilsDrawingStandIn { } }
namespace DevExpress.Utils.Svg { internal static class UtilsSvgStandIn { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class DXErrorProviderStandIn { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class EditorsViewInfoStandIn { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class BandedGridViewInfoStandIn { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class TreeListViewInfoStandIn { } }
