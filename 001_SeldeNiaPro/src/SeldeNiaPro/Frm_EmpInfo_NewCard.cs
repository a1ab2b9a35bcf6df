/*
 * Shows employees from the EmpInfo data layer in a grid with a checkbox column and a percentage
 * column, and writes the checked employees back to static ComLib fields. Load binds the rows,
 * re-checks codes already listed in ComLib.Otherselect when config.ini allows it, then calls
 * Cheng_S_BiLi to split 100 percent among checked rows. Row clicks, mouse-ups outside column 4 and
 * the header checkbox all change checks and then recompute the split. The confirm button builds
 * slash-delimited names, codes and percentages, and closes only if the checked percentages total
 * exactly 100.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MRMFDB;


namespace SeldeNiaPro
{
    public partial class Frm_EmpInfo_NewCard : Form
    {
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        public Frm_EmpInfo_NewCard()
        {
            InitializeComponent();
            this.dgvEmpInfo.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgTest_CellMouseUp);
            this.dgvEmpInfo.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);
            // The select-all checkbox is placed inside the grid at (12,3) so it sits over the
            // header of the ckSelected column.
            this.dgvEmpInfo.Controls.Add(ckball);
            ckball.Location = new Point(12, 3);
            this.ckball.BackColor = System.Drawing.Color.Transparent;
            ckball.Visible = true;
            ckball.CheckedChanged += new EventHandler(ckball_CheckedChanged);
        }
        CheckBox ckball = new CheckBox();
        /// <summary>
        /// Holds the most recent text editing control so Cells_KeyPress can filter percentage
        /// input.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl; //声明TextBox编辑控件类
        private void Frm_EmpInfo_Load(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Column generation is off, so only the designer columns appear, bound through
                // their DataPropertyName.
                dgvEmpInfo.AutoGenerateColumns = false;
                dgvEmpInfo.DataSource = ds.Tables[0];
                this.dgvEmpInfo.ClearSelection();  //默认刷新时，不要选中任何单元格  
                // Index 1 is ckSelected; the code below relies on the designer order Id,
                // ckSelected, empCode, empName, InputProport.
                dgvEmpInfo.Columns[1].Width = 25;
            }

            for (int i = 0; i < dgvEmpInfo.RowCount; i++)
            {
                // Index 2 is the employee code, wrapped in slashes when matched, so one code
                // cannot match inside a longer one.
                string iGet = dgvEmpInfo.Rows[i].Cells[2].Value.ToString();
                if (ComLib.Otherselect != null && ComLib.Otherselect.Contains("/" + iGet + "/"))
                {
                    string sprenic_far = Application.StartupPath;
                    // Reads key xuanzhe in section config of config.ini beside the executable,
                    // defaulting to "0"; earlier selections are restored only when it is "1".
                    string str = Comment.GetINI("config", "xuanzhe", "0", sprenic_far + "\\config.ini");
                    if (str == "1")
                    {
                        this.dgvEmpInfo.Rows[i].Cells[1].Value = true;
                    }
                }
            }
            Cheng_S_BiLi();
        }

        //TextBox绑定事件,当按键按下时判断输入是否为数字
        void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            EditingControl.KeyPress += new KeyPressEventHandler(Cells_KeyPress); //KeyPress事件                 
        }
        private void dgTest_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 4 is the percentage column; a mouse-up there leaves shares alone so manual
            // edits are not overwritten.
            if (e.ColumnIndex == 4)
            {
            }
            else
            {
                Cheng_S_BiLi();
            }
        }
        /// <summary>
        /// Counts checked rows from the committed Cells[1].Value, gives each an integer share and
        /// puts the division remainder on the first checked row; for 3 checked rows bili is 33, the
        /// first row gets 100 - 33*2 = 34 and the others 33, totalling 100.
        /// </summary>
        private void Cheng_S_BiLi()
        {
            int xuanzhe = 0;
            foreach (DataGridViewRow rows in dgvEmpInfo.Rows)
            {
                DataGridViewCheckBoxCell dgvCheckCell = (DataGridViewCheckBoxCell)rows.Cells["ckSelected"];
                bool ckState = Convert.ToBoolean(dgvCheckCell.EditedFormattedValue);
                bool J;
                try
                {
                    // A value Convert.ToBoolean rejects counts as unchecked; the strings "true"
                    // and "false" written by ckball_CheckedChanged parse normally.
                    J = rows.Cells[1].Value != null && Convert.ToBoolean(rows.Cells[1].Value);
                }
                catch
                {
                    J = false;
                }
                if (J)
                {
                    xuanzhe = xuanzhe + 1;
                }

            }
            if (xuanzhe > 0)
            {
                int bili = 100 / xuanzhe;
                bool first = true;
                foreach (DataGridViewRow rows in dgvEmpInfo.Rows)
                {
                    DataGridViewCheckBoxCell dgvCheckCell = (DataGridViewCheckBoxCell)rows.Cells["ckSelected"];

                    bool J = rows.Cells[1].Value != null && Convert.ToBoolean(rows.Cells[1].Value);
                    if (J)
                    {
                        if (first)
                        {
                            first = false;
                            rows.Cells["InputProport"].Value = (100 - (bili * (xuanzhe - 1))).ToString();
                        }
                        else
                        {
                            rows.Cells["InputProport"].Value = bili.ToString();
                        }
                    }
                    else
                    {
                        // Unchecked rows get an empty share.
                        rows.Cells["InputProport"].Value = "";
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow rows in dgvEmpInfo.Rows)
                {
                    DataGridViewCheckBoxCell dgvCheckCell = (DataGridViewCheckBoxCell)rows.Cells["ckSelected"];

                    bool ckState = Convert.ToBoolean(dgvCheckCell.EditedFormattedValue);

                    // With nothing checked every row shows "0".
                    rows.Cells["InputProport"].Value = "0";
                }
            }
        }

        private void ckball_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvEmpInfo.Rows.Count; i++)
            {
                if (ckball.Checked == true)
                {
                    dgvEmpInfo.Rows[i].Cells["ckSelected"].Value = "true";
                }
                else
                {
                    dgvEmpInfo.Rows[i].Cells["ckSelected"].Value = "false";
                }
            }

            // Commits before recomputing so Cheng_S_BiLi sees the new values.
            dgvEmpInfo.EndEdit();   //作用就像急停，能及时把false和true表现出来
            Cheng_S_BiLi();
        }
        private void Frm_EmpInfo_KeyDown(object sender, KeyEventArgs e)
        {   //Esc=27
            if (e.KeyCode == Keys.Escape)
                Close();   //调用Close()方法。弹出窗体关闭
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The four shared fields are reset first; if a later check shows an error and returns,
            // they hold only the rows appended so far.
            ComLib.select = "";
            ComLib.GetCode = "";
            ComLib.InputProport = "";
            ComLib.Otherselect = "";
            if (dgvEmpInfo.Rows.Count > 0)
            {
                int inputb = 0;
                bool bi = false;
                foreach (DataGridViewRow rows in dgvEmpInfo.Rows)
                {

                    DataGridViewCheckBoxCell dgvCheckCell = (DataGridViewCheckBoxCell)rows.Cells["ckSelected"];

                    // Uses EditedFormattedValue, so a checkbox still being edited counts as its
                    // displayed state.
                    bool ckState = Convert.ToBoolean(dgvCheckCell.EditedFormattedValue);

                    if (ckState)
                    {
                        // The string indexer on the cell collection ignores case, so "EmpName" and
                        // "EmpCode" resolve to the empName and empCode columns.
                        ComLib.select = ComLib.select + rows.Cells["EmpName"].Value.ToString() + "/";
                        ComLib.GetCode = ComLib.GetCode + rows.Cells["EmpCode"].Value.ToString() + "/";
                        // Builds "/code1//code2/", the form Frm_EmpInfo_Load searches for when the
                        // form is opened again.
                        ComLib.Otherselect = ComLib.Otherselect + "/" + rows.Cells["EmpCode"].Value.ToString() + "/";
                        if (rows.Cells["InputProport"].Value == null || rows.Cells["InputProport"].Value.ToString() == "")
                        {
                            MessageBox.Show("比例设置出错！");
                            return;
                        }
                        ComLib.InputProport = ComLib.InputProport + rows.Cells["InputProport"].Value.ToString() + "/";
                        // Checked shares must sum to exactly 100; for example 34 + 33 + 33 passes,
                        // while 50 + 40 shows the error and keeps the form open.
                        inputb = inputb + int.Parse(rows.Cells["InputProport"].Value.ToString());
                        bi = true;
                    }
                    else
                    {
                        continue;
                    }
                }

                if (bi)
                {
                    if (inputb == 100)
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("比例设置出错！");
                        return;
                    }
                }
                else
                {
                    // No rows checked closes the form with every ComLib field empty.
                    this.Close();
                }
            }
        }
        //编写按键事件
        void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits '0' to '9' (codes 48 to 57) are accepted, and backspace (8) is let
            // through again.
            if (e.KeyChar < 48 || e.KeyChar > 57) e.Handled = true;
            if (e.KeyChar == 8) e.Handled = false;
        }

        private void dgvEmpInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                if (e.RowIndex >= 0)
                {
                    // A click in the percentage column moves to that cell and starts editing it.
                    dgvEmpInfo.CurrentCell = dgvEmpInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgvEmpInfo.SelectAll();
                    dgvEmpInfo.BeginEdit(true);   //使当前 System.Windows.Forms.DataGridView 处于编辑模式。                                                       
                }
            }

            else
            {
                if (dgvEmpInfo.SelectedRows.Count > 0)
                {
                    // A click in any other column flips the checkbox of the single selected row,
                    // reading EditedFormattedValue so an uncommitted check is included.
                    if ((bool)(dgvEmpInfo.SelectedRows[0].Cells[1].EditedFormattedValue) == true)
                    {
                        dgvEmpInfo.SelectedRows[0].Cells[1].Value = false;
                    }
                    else
                    {
                        dgvEmpInfo.SelectedRows[0].Cells[1].Value = true;
                    }
                }
            }
        }
    }
}
