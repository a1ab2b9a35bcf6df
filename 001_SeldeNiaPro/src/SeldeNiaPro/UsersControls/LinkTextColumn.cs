/*
 * The grid clones the CellTemplate set in the constructor for each new row. LinkTextCell.Clone
 * copies the template's UseColumnTextForLinkValue onto every clone, so each row shows the column's
 * Text as its link.
 */
using System.Windows.Forms;

namespace SeldeNiaPro.UsersControls
{
    /// <summary>
    /// 显示列文字(Text)的链接列,如单据里的"删除"。和 DataGridViewLinkColumn 一样,只是复制单元格时
    /// 带上 UseColumnTextForLinkValue:Mono 的 DataGridViewLinkCell.Clone 不复制它,绑定数据后新行的
    /// 链接是空的,点不到
    /// </summary>
    public class LinkTextColumn : DataGridViewLinkColumn
    {
        public LinkTextColumn()
        {
            CellTemplate = new LinkTextCell();
        }

        private class LinkTextCell : DataGridViewLinkCell
        {
            public override object Clone()
            {
                DataGridViewLinkCell cell = (DataGridViewLinkCell)base.Clone();
                cell.UseColumnTextForLinkValue = UseColumnTextForLinkValue;
                return cell;
            }
        }
    }
}
