// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.Localizer / StringId), which is not here.
// Only what Program.cs and Class/ChineseLocalizer.cs use: the active localizer and the ids it translates.
namespace DevExpress.XtraEditors.Controls
{
    public abstract class Localizer
    {
        public static Localizer Active { get; set; }

        public abstract string Language { get; }

        public abstract string GetLocalizedString(StringId id);
    }

    public enum StringId
    {
        EditorClutMenuCut,
        EditorClutMenuCopy,
        EditorClutMenuPaste,
        EditorClutMenuDelete,
        EditorClutMenuUndo,
        EditorClutMenuSelectAll,
        DialogButtonYes,
        DialogButtonNo,
        LookUpEditValueIsNull
    }
}
