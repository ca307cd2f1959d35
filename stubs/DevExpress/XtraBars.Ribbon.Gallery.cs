// Plain stand-in for the DevExpress.XtraBars.Ribbon.Gallery namespace, written from this program's callers (not the real library).
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryScrollMode { Standard, Smooth }
}
