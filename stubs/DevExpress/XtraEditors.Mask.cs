// Plain stand-in for the DevExpress.XtraEditors.Mask namespace, written from this program's callers (not the real library).
namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The edit mask is kept only; the stand-in editors parse their text instead.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}
