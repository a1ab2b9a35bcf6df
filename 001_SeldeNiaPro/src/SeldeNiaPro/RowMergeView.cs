/*
 * Paints the cells of the named columns itself, so a run of adjacent rows with equal displayed
 * values looks like one tall cell. OnCellPainting lets base handlers run, then passes the data
 * cells of listed columns to DrawMergedCell. DrawMergedCell asks SameGroup about the row above and
 * the row below, draws the background and grid lines, and writes text only on the run's first row.
 * Grouping depends only on row order, so equal values separated by another row form separate runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 合并单元格的表格:MergeColumnNames 中列出的列(按列名),上下相邻、值相同的单元格画成一格,
    /// 值只写在这一格的第一行;其余列照常画。名单中排在前面的列也要相同才合并(如名单第一列为单号时,
    /// 只合并同一张单据的行)
    /// </summary>
    public class RowMergeView : DataGridView
    {
        /// <summary>
        /// Entries are matched against DataGridViewColumn.Name, not against header text or
        /// DataPropertyName.
        /// </summary>
        private List<string> mergeColumnNames = new List<string>();

        /// <summary>
        /// 要合并的列名;设为 null 时为空列表
        /// </summary>
        [Browsable(true)]
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        /// <summary>
        /// 合并列标题的背景色
        /// </summary>
        [Browsable(true)]
        public Color MergeColumnHeaderBackColor { get; set; }

        public RowMergeView()
        {
            MergeColumnHeaderBackColor = SystemColors.Control;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Runs the CellPainting subscribers first, and if one of them sets Handled its drawing
            // is kept. Header cells (index -1) keep the default painting.
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (!mergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                return;
            }
            DrawMergedCell(e);
        }

        private string CellText(int row, int col)
        {
            // FormattedValue is compared, so two values that display the same text count as equal.
            object v = Rows[row].Cells[col].FormattedValue;
            return v == null ? "" : v.ToString();
        }

        /// <summary>
        /// 两行在这一列及名单中排在它前面的各列上值都相同
        /// </summary>
        private bool SameGroup(int row, int other, int col)
        {
            string colName = Columns[col].Name;
            foreach (string name in mergeColumnNames)
            {
                // Walks the list in order up to this column and skips names with no matching grid
                // column. For example, with {"SaleNum","EmpName"} an EmpName cell merges only when
                // both SaleNum and EmpName match, while a SaleNum cell merges when SaleNum
                // matches.
                int index = name == colName ? col : (Columns.Contains(name) ? Columns[name].Index : -1);
                if (index >= 0 && CellText(row, index) != CellText(other, index))
                {
                    return false;
                }
                if (name == colName)
                {
                    break;
                }
            }
            return true;
        }

        private void DrawMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            bool sameAsPrev = e.RowIndex > 0 && SameGroup(e.RowIndex, e.RowIndex - 1, e.ColumnIndex);
            bool sameAsNext = e.RowIndex < Rows.Count - 1 && SameGroup(e.RowIndex, e.RowIndex + 1, e.ColumnIndex);

            bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            Color back = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            using (Brush backBrush = new SolidBrush(back))
            using (Pen gridPen = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(backBrush, e.CellBounds);
                // 右边线总画;下边线只在这一组的最后一行画
                e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                // No bottom line is drawn inside a run, and no top line is ever drawn, so the
                // cells of a run join visually.
                if (!sameAsNext)
                {
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
            }
            if (!sameAsPrev && text != "")
            {
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, fore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            // Stops the default painting from drawing over this cell.
            e.Handled = true;
        }
    }
}
