/*
 * Supplies Chinese text to a DevExpress editor localizer. GetLocalizedString maps a handful of
 * context-menu, dialog-button and lookup-prompt IDs to fixed strings, and Language reports the
 * language name.
 */
using DevExpress.XtraEditors.Controls;

namespace SeldeNiaPro.Class
{
    public class ChineseLocalizer : Localizer
    {
        public override string Language
        {
            get { return " Chinese "; }
        }
        /// <summary>
        /// Each returned string, including the Language value, keeps one space on each side.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.EditorClutMenuCut:
                    return " 剪切 ";
                case StringId.EditorClutMenuCopy:
                    return " 复制 ";
                case StringId.EditorClutMenuPaste:
                    return " 粘贴 ";
                case StringId.EditorClutMenuDelete:
                    return " 删除 ";
                case StringId.EditorClutMenuUndo:
                    return " 撤销 ";
                case StringId.EditorClutMenuSelectAll:
                    return " 全选 ";
                case StringId.DialogButtonYes:
                    return " 是 ";
                case StringId.DialogButtonNo:
                    return " 否 ";
                case StringId.LookUpEditValueIsNull:
                    return " 请选择 ";
            }
            // Any ID not matched above, including all other DevExpress strings, gets an empty
            // string here without calling the base class.
            return "";
        }
    }
}
