// Plain stand-in for the DevExpress.XtraBars.Helpers namespace, written from this program's callers (not the real library).
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>No skins exist in the stand-in: the gallery item keeps its caption and stays empty.</summary>
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization) { }
    }
}
