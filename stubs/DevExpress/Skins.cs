// Plain stand-in for the DevExpress.Skins namespace, written from this program's callers (not the real library).
namespace DevExpress.Skins
{
    /// <summary>Keeps only whether form skins are on; nothing is skinned.</summary>
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() => AllowFormSkins = true;
        public static void DisableFormSkins() => AllowFormSkins = false;
    }
}
