/*
 * Manages employee records and their permission strings in a two-tab dialog. The first tab lists
 * employees in a read-only grid and edits one record at a time through the shared mdlemp object: a
 * grid click loads it, Add and Modify copy the text boxes back into it with GetEmpValues, and each
 * change rebinds the grid and proposes the next three-digit code. The second tab shows five
 * check-box trees; GetEmpLimitsInfo turns an employee's stored EmpLimits string into check marks,
 * and btnSave_Click rebuilds that string from the checked nodes plus the role chosen in cmbLimits.
 * The string fields GetEmpCode, Getlimits, operate and getcode decide which employee the
 * permission tab opens on, and limits collects node names during a save. Code "001" is treated
 * specially: it cannot be deleted, its permission controls are disabled, and its row is hidden
 * from the grid unless the login ID is 001.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace SeldeNiaPro
{
    public partial class Frm_EmpBaseSet : Form
    {
        public Frm_EmpBaseSet()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        /// <summary>
        /// Holds the employee currently being edited, shared by both tabs. CellClick and
        /// GetEmpLimitsInfo replace it, GetEmpValues overwrites its fields but keeps its ID, and
        /// btnEmpXg_Click relies on that ID to exclude the record itself from the duplicate-code
        /// check.
        /// </summary>
        MRMFMDL.EmpInfo mdlemp = new MRMFMDL.EmpInfo();//员工表的实体类
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据库
        MRMFDAL.BuyMain dalbuy = new MRMFDAL.BuyMain();//采购主表数据库
        MRMFDAL.SaleDetail dalsd = new MRMFDAL.SaleDetail();//销售信息数据库
        ComLib uf = new ComLib();//方法类
        /// <summary>
        /// Holds either an employee code or a name, because GetEmpLimitsInfo matches it against
        /// both EmpCode and EmpName.
        /// </summary>
        string GetEmpCode = "";
        /// <summary>
        /// Acts as a gate: GetEmpLimitsInfo does nothing unless this holds "权限".
        /// </summary>
        string Getlimits = "";
        /// <summary>
        /// Collects checked node names during a save. GetSelectedNodeText appends to it,
        /// btnSave_Click reads it, and it is reset to "" after a confirmed save and whenever
        /// another employee is picked.
        /// </summary>
        string limits = "";
        /// <summary>
        /// Once btnEmpADD_Click sets this to "添加", the permission tab opens on the name typed in
        /// txtEmpName instead of on getcode. It is not reassigned anywhere else in this class.
        /// </summary>
        string operate = "";
        /// <summary>
        /// Holds the code of the last double-clicked grid row, which the tab handler uses when
        /// operate is not "添加".
        /// </summary>
        string getcode = "";
        #region 基本设置
        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //退出
        private void btnExist_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 窗体时间事件
        //员工设置窗体加载事件
        private void Frm_EmpBaseSet_Load(object sender, EventArgs e)
        {
            //将员工界面设置回第一个界面
            if (Properties.Settings.Default.LoginCode!="001")
            {
                // Only the "001" login keeps the Delete button enabled. The check reads the saved
                // setting, while BindDgv reads Frm_MainForm.LoginID.
                btnEmpDEL.Enabled = false;
            }
            // Selecting tab 0 here raises no SelectedIndexChanged event when it is already
            // selected, so the grid, combo box and next code are loaded explicitly below.
            tabControl1.SelectedIndex = 0;
            BindDgv();
            NewMethod();
            GetYuanGongBianhao();
            btnLimits.Visible = false;
            txtEmpName.Focus();
            txtEmpName.Select();
            //设置输入法
            uf.SetIme(this);
        }
        /// <summary>
        /// 获取员工编号
        /// </summary>
        private void GetYuanGongBianhao()
        {
            // Proposes the next employee code from the EmpCode of the first row returned, ordered
            // by ID descending. At least one row must exist, because Rows[0] is read directly, and
            // the code must parse as an integer.
            DataTable dt = dalemp.GetList(1, "", " ID desc").Tables[0];
            string Id = dt.Rows[0]["EmpCode"].ToString();
            int i = int.Parse(Id);
            i++;
            // Pads to three digits: "007" becomes 7, then 8, then "008"; "099" becomes 100, then
            // "100". A result of four or more digits, such as 1000, matches no branch and leaves
            // txtEmpCode unchanged.
            if (i.ToString().Length == 1)
            {
                this.txtEmpCode.Text = "00" + i.ToString();
            }
            else if (i.ToString().Length == 2)
            {
                this.txtEmpCode.Text = "0" + i.ToString();
            }
            else if (i.ToString().Length == 3)
            {
                this.txtEmpCode.Text = i.ToString();
            }
        }
        //绑定员工信息到下拉列表中
        private void NewMethod()
        {
            // Fills the permission tab's combo box, showing names while SelectedValue carries
            // EmpCode. ShowEnabel reads that value, so it needs a selected item.
            DataSet ds = dalemp.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.cmbEmpCode.DataSource = ds.Tables[0];
                this.cmbEmpCode.ValueMember = "EmpCode";//这个用来绑定id
                this.cmbEmpCode.DisplayMember = "empName";//这个用来绑定name
            }
            else
            {
                this.cmbEmpCode.DataSource = null;
            }
        }
        /// <summary>
        /// 查询员工信息
        /// </summary>
        private void BindDgv()
        {
            DataSet ds=new DataSet();
            // A non-001 login gets every employee except code 001, so the administrator row is
            // shown only to the administrator.
            if (Frm_MainForm.LoginID.Trim()=="001")
            {
                ds = dalemp.GetList("");
            }
            else
            {
                ds = dalemp.GetList("EmpCode<>'001'");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // With auto-generation off, only the designer's columns appear, each bound to a
                // table column by DataPropertyName. The row count also feeds the status bar.
                dgvEmpInfo.AutoGenerateColumns = false;
                dgvEmpInfo.DataSource = ds.Tables[0];
                dgvEmpInfo.ClearSelection();
               this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                dgvEmpInfo.DataSource = null;
                this.tsslCount.Text = "0";
            }
        }
        #endregion
        #region 基本设置
        //电话回车控制
        private void txtEmpMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                txtEmpPwd.Focus();
            }
        }
        //DataGridView的单击事件
        private void dgvEmpInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the clicked employee into mdlemp and the edit boxes. Add is then disabled and
            // the code made read-only, so only Modify or Delete apply to the loaded record.
            if (e.RowIndex >= 0 && dgvEmpInfo.SelectedRows.Count > 0)
            {
                //员工编号
                string id = dgvEmpInfo.SelectedRows[0].Cells["ID"].Value.ToString();
                // Fetches the full record by the hidden ID column rather than reading the grid
                // cells, so fields the grid hides, such as EmpPwd and EmpAddress, are loaded too.
                mdlemp = dalemp.GetModel(Convert.ToInt32(id));
                this.cmbEmpBirthNote.DropDownStyle = ComboBoxStyle.DropDown;
                setValues();
                btnEmpADD.Enabled = false;//添加按钮失效
                txtEmpCode.ReadOnly = true;
            }
        }       
        //选择了员工生日后，设置为年月日格式
        private void dtpEmpBirth_CloseUp(object sender, EventArgs e)
        {
            // The designer gives the picker a blank custom format, so no date shows and its Text
            // trims to "". Once a date is picked the format shows it, and GetEmpValues then stores
            // that text as EmpBirth.
            dtpEmpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpEmpBirth.CustomFormat = "yyyy-MM-dd";
        }
        //电话格式控制
        private void txtEmpMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key press to the shared ComLib handler.
            uf.txt_KeyPressInt(sender, e);
        }
        //员工编号控制
        private void txtEmpCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtEmpName.Focus();
            }
        }
        //敲回车添加按钮聚焦
        private void txtEmpName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                btnEmpADD.Focus();
            }
        }
        //获得焦点则水印消失
        private void txtNote_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the grey placeholder only when the box still holds exactly the placeholder,
            // so typed text survives a click.
            if (this.txtNote.Text.Trim() == "可以输入身份证号/住址信息")
            {
                this.txtNote.Text = "";
                this.txtNote.ForeColor = Color.Black;
            }
        }
        //失去焦点则水印出现
        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder when the box is left empty. GetEmpValues turns the
            // placeholder back into an empty note.
            if (txtNote.Text.Trim() == "")
            {
                txtNote.Text = "可以输入身份证号/住址信息";
                this.txtNote.ForeColor = Color.DarkGray;
            }
        }
        /// <summary>
        /// The designer also attaches this handler to txtNote, so Enter in either the password or
        /// the note box moves focus to Add.
        /// </summary>
        private void txtEmpPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                btnEmpADD.Focus();
            }
        }

        //将所选的员工显示到列表框中
        public void setValues()
        {
            txtEmpName.Text = mdlemp.EmpName;
            txtEmpCode.Text = mdlemp.EmpCode;
            txtEmpMobile.Text = mdlemp.EmpMobile;
            txtYgGonghao.Text = mdlemp.EmpAddress;
            // An empty EmpBirth switches the picker back to a blank format, so a later
            // GetEmpValues keeps the birthday empty. A non-empty value must parse with
            // DateTime.Parse.
            if (mdlemp.EmpBirth != "")
            {
                dtpEmpBirth.CustomFormat = "yyyy-MM-dd";
                dtpEmpBirth.Value = DateTime.Parse(mdlemp.EmpBirth.ToString());
                cmbEmpBirthNote.Text = mdlemp.BirthNote;
            }
            else if (mdlemp.EmpBirth.ToString().Trim() == "" || mdlemp.EmpBirth.ToString().Trim() == null)
            {
                this.dtpEmpBirth.CustomFormat = "   ";
                this.cmbEmpBirthNote.Text = "";
            }
            
            // The note is shown as stored, even when empty. The colour is set to black because the
            // placeholder colour may still be active.
            txtNote.Text = mdlemp.EmpNote;
            txtEmpPwd.Text = mdlemp.EmpPwd;
           
            //点击聚焦
            txtEmpName.Focus();
            txtNote.ForeColor = Color.Black;
        }
        //验证员工信息是否输入完整
        private bool validateEmpInfo()
        {
            // Checks run in field order and stop at the first failure, putting focus on that box.
            // The literal word "null" in any case, after trimming, is rejected for code, name and
            // password.
            if (txtEmpCode.Text.Trim() == "" || txtEmpCode.Text.Trim() == null)
            {
                uf.ShowExclamation("员工编号不能为空！");
                txtEmpCode.Focus();
                txtEmpCode.Text = "";
                return false;
            }
            else if (txtEmpCode.Text.ToLower().Trim() == "null")
            {
                uf.ShowExclamation("员工编号不能输入关键字“null”！");
                txtEmpCode.Focus();
                return false;
            }
            else if (txtEmpName.Text.Trim() == "" || txtEmpName.Text.Trim() == null)
            {
                uf.ShowExclamation("员工姓名不能为空！");
                txtEmpName.Focus();
                return false;
            }
            else if (txtEmpName.Text.ToLower().Trim() == "null")
            {
                uf.ShowExclamation("员工姓名不能输入关键字“null”！");
                txtEmpName.Focus();
                return false;
            }
            else if (txtEmpPwd.Text.Trim()==""||txtEmpPwd.Text.Trim()==null)
            {
                uf.ShowExclamation("员工密码不能为空！");
                txtEmpPwd.Focus();
                return false;
            }
            else if (txtEmpPwd.Text.ToLower().Trim() == "null")
            {
                uf.ShowExclamation("员工密码不能输入关键字“null”！");
                txtEmpPwd.Focus();
                return false;
            }
            else if (Convert.ToInt32(txtNote.Text.Length) > 250)
            {
                // A note longer than 250 characters is cut to its first 200 and the save is
                // refused, so pressing the button again submits the shortened text. For example,
                // 260 characters become 200.
                uf.ShowExclamation("员工备注输入字符超出数据库范围，请重新输入！");
                txtNote.SelectAll();
                txtNote.Text = txtNote.Text.Substring(0, 200);
                return false;
            }            
            return true;
        }
        /// <summary>
        /// 正则验证
        /// </summary>
        /// <param name="regexString"></param>
        /// <param name="validateString"></param>
        public static bool RegexValidate(string regexString, string validateString)
        {
            // IsMatch succeeds if the pattern matches anywhere in the trimmed input, unless the
            // pattern itself is anchored with ^ and $.
            Regex regex = new Regex(regexString);
            return regex.IsMatch(validateString.Trim());
        }
        #region  员工设置按钮方法
        //员工权限
        private void btnLimits_Click(object sender, EventArgs e)
        {
            // Takes the selected row's code, then switches to the permission tab. The tab handler
            // reassigns GetEmpCode from operate or getcode, so that value decides which employee
            // is shown.
            if (dgvEmpInfo.SelectedRows.Count > 0)
            {
                GetEmpCode = dgvEmpInfo.SelectedRows[0].Cells["EmpCode"].Value.ToString();
            }
            Getlimits = "权限";
            tabControl1.SelectedIndex = 1;
        }
        //员工添加事件
        private void btnEmpADD_Click(object sender, EventArgs e)
        {
            // Set before validation, so even a failed add makes later tab switches use the typed
            // name.
            operate = "添加";
            if (validateEmpInfo() == true)
            {
                // The code is left-padded before the duplicate check, so "7" is checked and saved
                // as "007". Apostrophes are doubled so the value fits inside the SQL literal.
                string code = txtEmpCode.Text.Trim();
                //判断编号是否存在
                txtEmpCode.Text = code.PadLeft(3, '0');
                if (dalemp.GetList("EmpCode='" + txtEmpCode.Text.Trim().Replace("'", "''") + "'").Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("该员工编号已经存在！");
                    txtEmpCode.Focus();
                    txtEmpCode.SelectAll();
                }
                else
                {
                    this.GetEmpValues();

                    // New employees start with an empty permission string, which GetEmpLimitsInfo
                    // shows as no role and no checked nodes.
                    mdlemp.EmpLimits = "";
                    if (dalemp.Add(mdlemp) > 0)//添加成功后
                    {
                        // After a successful insert, the grid is rebound and a default commission
                        // row is created for the new code. Answering Yes opens the permission tab
                        // with the form still filled, so its handler can find the employee by the
                        // typed name; answering No clears the form instead.
                        BindDgv();
                        //给员工添加默认的提成比例
                        this.NewEmpDeduct(txtEmpCode.Text.Trim());
                        if (MessageBox.Show("员工信息添加成功  是否要设置权限？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.tabControl1.SelectedIndex = 1;
                        }
                        else
                        {
                            this.ClearEmpInfo();
                        }
                        //自动递增
                        GetYuanGongBianhao();
                    }
                    else
                    {
                        uf.ShowExclamation("员工信息添加失败！");
                    }
                }
            }
            else
            {
            }

        }

        /// <summary>
        /// Inserts one default EmpDeduct row for the employee: zero amounts, fixed label texts, and
        /// the current login ID, name and local time as creator. Each text value has its
        /// apostrophes doubled before it is concatenated.
        /// </summary>
        private void NewEmpDeduct(string strEmpCode)
        {
            MRMFDAL.EmpDeduct emp = new MRMFDAL.EmpDeduct();
            string sql = string.Empty;
            sql = "Insert into EmpDeduct(EmpCode,DeductCode,TotalDeduct,CardDeduct,bcdeductmoney,salededuct,xfDeductMoney,Elsededuct,deductNote,Createid,createname,createTime) Values('"
                + strEmpCode.ToString().Trim().Replace("'", "''") + "','',0,'办卡提成',0,'消费提成',0,'0','','" + (Frm_MainForm.LoginID ?? "").Replace("'", "''") + "'"
                + ",'" + (Frm_MainForm.LoginName ?? "").Replace("'", "''") + "','" + DateTime.Now.ToString() + "')";
            MRMFDB.DbHelperOleDb.p_exen(sql);
        }
        //更改按钮方法
        private void btnEmpXg_Click(object sender, EventArgs e)
        {
            // Updates the record loaded by CellClick. The duplicate check excludes that record's
            // own ID, so keeping the same code is allowed.
            if (this.dgvEmpInfo.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的员工信息！");
            }
            else if (this.dgvEmpInfo.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的员工信息！");
            }
            else
            {
                //判断编号是否存在
                string code = txtEmpCode.Text.Trim();
                //判断编号是否存在
                txtEmpCode.Text = code.PadLeft(3, '0');
                
                
                if (dalemp.GetList("EmpCode='" + txtEmpCode.Text.Trim().Replace("'", "''") + "' and ID <> " + mdlemp.ID).Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("该员工编号已经存在！");
                    txtEmpCode.Focus();
                    txtEmpCode.SelectAll();
                }
                else
                {
                    // GetEmpValues also resets CreateID, CreateName, CreateTime and EmpEntryTime
                    // to the current login and time on every update.
                    this.GetEmpValues();
                    
                    if (dalemp.Update(mdlemp))
                    {
                        uf.ShowExclamation("所选员工信息修改成功！");
                        this.ClearEmpInfo();
                        //自动递增
                        GetYuanGongBianhao();
                        // Add is re-enabled because CellClick disabled it while a record was
                        // loaded.
                        btnEmpADD.Enabled = true;
                        BindDgv();
                    }
                    else
                    {
                        uf.ShowExclamation("所选员工信息修改失败！");
                    }
                }
            }

        }
        /// <summary>
        /// 删除按钮方法
        /// </summary>
        private void btnEmpDEL_Click(object sender, EventArgs e)
        {
            // Deletion works on the grid's selected row, not on mdlemp. Code "001" is always
            // refused, whoever is logged in.
            if (this.dgvEmpInfo.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的员工信息！");
            }
            else if (this.dgvEmpInfo.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的员工信息！");
            }
            else
            {
                string code = dgvEmpInfo.SelectedRows[0].Cells["EmpCode"].Value.ToString().Trim();
                string id = dgvEmpInfo.SelectedRows[0].Cells["id"].Value.ToString();
                if (code=="001")
                {
                    uf.ShowExclamation("管理员不能删除！");
                }
                else
                {
                    if (MessageBox.Show("确定要删除所选的员工信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (dalemp.Delete(Convert.ToInt32(id)))
                        {
                            // After the employee row is deleted, the same code is passed to
                            // EmpDeduct.Delete, the counterpart of the row NewEmpDeduct inserts.
                            EmpDeduct EmpDeduct = new EmpDeduct();
                            EmpDeduct.Delete(code.ToString());
                            uf.ShowExclamation("所选员工信息删除成功！");
                            this.ClearEmpInfo();
                            //自动递增
                            GetYuanGongBianhao();
                            btnEmpADD.Enabled = true;
                            BindDgv();
                        }
                        else
                        {
                            uf.ShowExclamation("所选员工信息删除失败！");
                        }
                    }
                }
            }
        }
        //删除
        public bool DeleteEmpInfo(int ID)
        {
            // Blanks the EmpCode of the given ID instead of removing the row. It returns true when
            // at least one row was affected.
            string sql = "update EmpInfo set EmpCode='' where ID=" + ID;
            return DbHelperOleDb.ExecuteSql(sql) > 0;
        }
        //清空员工信息表
        public void ClearEmpInfo()
        {
            // Resets the edit boxes and restores the note placeholder. The birthday picker's
            // format and txtYgGonghao are left as they were.
            this.txtEmpName.Text = "";
            this.txtEmpCode.Text = "";
            this.txtEmpMobile.Text = "";
            this.cmbEmpBirthNote.Text = "";
            this.txtNote.Text = "可以输入身份证号/住址信息";
            this.txtNote.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmpPwd.Text = "";
            this.txtEmpName.ReadOnly = false;
            this.txtEmpCode.Focus();
        }
        #endregion

        //获取员工表里的值
        public void GetEmpValues()
        {
            // Copies the edit boxes into mdlemp without touching its ID, which is what lets
            // btnEmpXg_Click update the loaded record.
            mdlemp.EmpCode = txtEmpCode.Text.Trim();
            mdlemp.EmpName = txtEmpName.Text.Trim();
            mdlemp.EmpMobile = txtEmpMobile.Text.Trim();
            mdlemp.EmpBirth = dtpEmpBirth.Text.Trim();
            mdlemp.BirthNote = cmbEmpBirthNote.Text.Trim();
            mdlemp.EmpAddress = txtYgGonghao.Text.Trim();
            mdlemp.EmpPwd = txtEmpPwd.Text.Trim();
            if (txtNote.Text.Trim() == "" || txtNote.Text.Trim() == "可以输入身份证号/住址信息")
            {
                mdlemp.EmpNote = "";
            }
            else
            {
                mdlemp.EmpNote = txtNote.Text.Trim();
            }
            mdlemp.CreateID = Frm_MainForm.LoginID;
            mdlemp.CreateName = Frm_MainForm.LoginName;
            mdlemp.CreateTime = DateTime.Now;
            // EmpSpell is derived from the name through ComLib.ChineseCap each time the values are
            // gathered.
            mdlemp.EmpSpell = uf.ChineseCap(txtEmpName.Text.Trim());//转换为助记符
            mdlemp.EmpEntryTime = DateTime.Now;//转换为入职时间
        }
        #endregion
        //tab控制
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching back to tab 0 resets the basic page: it clears the boxes, proposes the
            // next code and rebinds the grid.
            txtEmpCode.ReadOnly = false;
            if (this.tabControl1.SelectedIndex == 0)//如果选择的是基本设置
            {
                
                btnEmpADD.Enabled = true;
                this.ClearEmpInfo();//清空基本设置
                GetYuanGongBianhao();
                this.BindDgv();//绑定基本设置中的DataGrid
                dgvEmpInfo.ClearSelection();
                //设置光标焦点到员工姓名输入框
                this.txtEmpName.Focus();
                this.txtEmpName.Select();
            }
            else
            {
                // DropDown style is kept while Text is assigned below, then DropDownList is
                // restored at the end so the user can only pick listed employees.
                this.cmbEmpCode.DropDownStyle = ComboBoxStyle.DropDown;
                this.NewMethod();//绑定员工下拉列表
                // After an add, the new employee is looked up by the typed name; otherwise by the
                // code saved from the last double-click. An empty value falls back to the first
                // list item.
                if (operate=="添加")
                {
                    GetEmpCode = this.txtEmpName.Text.Trim();
                }
                else
                {
                    GetEmpCode = getcode;
                }
                
                //设置一级菜单为展开状态
                this.tvSoftSet.ExpandAll();
                this.tvStorage.ExpandAll();
                this.tvEmpMnger.ExpandAll();
                this.tvStoreMnger.ExpandAll();
                this.tvCustMnger.ExpandAll();
                if (GetEmpCode.Trim() != "")
                {
                    this.cmbEmpCode.Text = GetEmpCode;
                }
                else
                {
                    this.cmbEmpCode.SelectedIndex = 0;
                }
                // ShowEnabel runs before the permissions are loaded, so code 001 already shows its
                // trees disabled.
                this.ShowEnabel();
                this.GetEmpLimitsInfo();//获得员工的权限信息
                this.cmbEmpCode.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }
        //员工保存按钮
        #region 员工权限页面
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Builds the permission string from the trees and the role, then saves it for the
            // employee named in the combo box.
            if (this.cmbEmpCode.Text.Trim() == "" || this.cmbEmpCode.Text.Trim() == null)
            {
                uf.ShowExclamation("员工姓名不能为空！");
                this.cmbEmpCode.Focus();
            }
            else
            {
                // The first pass collects the names of checked child nodes from all five trees
                // into limits, in this order. Root names are added in the next step.
                GetSelectedNodeText(tvCustMnger.Nodes[0]);
                GetSelectedNodeText(tvSoftSet.Nodes[0]);
                GetSelectedNodeText(tvEmpMnger.Nodes[0]);
                GetSelectedNodeText(tvStorage.Nodes[0]);
                GetSelectedNodeText(tvStoreMnger.Nodes[0]);
                // Refuses to save when no role is chosen and no child node is checked.
                if (this.cmbLimits.Text.Trim() == "" && limits == "")
                {
                    uf.ShowExclamation("请选择一项权限或者勾选以下信息！");
                    this.cmbLimits.Focus();
                }
                else
                {
                    // A tree's root name is added only if at least one of its direct children is
                    // checked. tvSoftSet's root goes in front, the others at the end. The role
                    // then goes last, where GetEmpLimitsInfo reads it back after the final '/'.
                    // For example, checking 顾客结账 and 卡类设置 with role 收银员 gives
                    // "软件设置/顾客结账/卡类设置/顾客管理/收银员".
                    if (GetSelectedNodeTextStr(tvSoftSet.Nodes[0]).Trim() != "")
                    {
                        limits = tvSoftSet.Nodes[0].Text + "/" + limits;
                    }
                    if (GetSelectedNodeTextStr(tvCustMnger.Nodes[0]).Trim() != "")
                    {
                        limits = limits + tvCustMnger.Nodes[0].Text + "/";
                    }
                    if (GetSelectedNodeTextStr(tvEmpMnger.Nodes[0]).Trim() != "")
                    {
                        limits = limits + tvEmpMnger.Nodes[0].Text + "/";
                    }
                    if (GetSelectedNodeTextStr(tvStorage.Nodes[0]).Trim() != "")
                    {
                        limits = limits + tvStorage.Nodes[0].Text + "/";
                    }
                    if (GetSelectedNodeTextStr(tvStoreMnger.Nodes[0]).Trim() != "")
                    {
                        limits = limits + tvStoreMnger.Nodes[0].Text + "/";
                    }
                    if (this.cmbLimits.Text != "")
                    {
                        mdlemp.EmpLimits = limits + this.cmbLimits.Text;
                    }
                    else
                    {
                        mdlemp.EmpLimits = limits;
                    }
                    if (MessageBox.Show("确定要修改当前所选信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The ID is looked up by employee name, so the row updated is the one
                        // getModelByName returns for that name.
                        mdlemp.EmpName = cmbEmpCode.Text;
                        MRMFMDL.EmpInfo modelemp = dalemp.getModelByName(" EmpName='" + cmbEmpCode.Text.ToString().Replace("'", "''") + "'");
                        mdlemp.ID = modelemp.ID;
                        if (dalemp.UpdateEmpLimits(mdlemp))
                        {
                            uf.ShowExclamation("员工权限修改成功！");
                        }
                        else
                        {
                            uf.ShowExclamation("员工权限修改失败！");
                        }
                        // Re-running the selection handler reloads the saved string into the trees
                        // and resets limits for the next save.
                        this.cmbEmpCode_SelectedIndexChanged(sender, e);
                        limits = "";
                    }
                }
            }

        }
        //员工编号的事件
        private void cmbEmpCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the collector and opens the gate, so picking a name always reloads that
            // employee's permissions.
            limits = "";
            Getlimits = "权限";
            GetEmpCode = cmbEmpCode.Text.Trim();
            ShowEnabel();
            GetEmpLimitsInfo();//获得员工的权限信息
        }
        //如果员工编号是001则权限设置不可点
        private void ShowEnabel()
        {
            // SelectedValue is the EmpCode because NewMethod binds ValueMember to it. Code 001
            // gets every permission control disabled, and any other code re-enables them.
            if(this.cmbEmpCode.SelectedValue.ToString().Trim()=="001")
            {
                this.cmbLimits.Enabled = false;
                tvCustMnger.Enabled = false;
                tvEmpMnger.Enabled = false;
                tvSoftSet.Enabled = false;
                tvStorage.Enabled = false;
                tvStoreMnger.Enabled = false;
            }
            else
            {
                this.cmbLimits.Enabled = true;
                tvCustMnger.Enabled = true;
                tvEmpMnger.Enabled = true;
                tvSoftSet.Enabled = true;
                tvStorage.Enabled = true;
                tvStoreMnger.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the newest employee, by CreateTime, whose code or name equals GetEmpCode, and
        /// shows its stored string. When no row matches, mdlemp becomes an empty model.
        /// </summary>
        public void GetEmpLimitsInfo()
        {
            if (Getlimits == "权限")
            {
            DataSet ds = dalemp.GetList("(EmpCode='" + GetEmpCode.Replace("'", "''") + "' or EmpName='" + GetEmpCode.Replace("'", "''") + "') order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                mdlemp = dalemp.GetModel(Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString()));
                this.cmbEmpCode.Text = mdlemp.EmpName;
                string strLimit = mdlemp.EmpLimits.Trim();
                // With a '/', the role is the text after the last '/': "软件设置/卡类设置/收银员" gives
                // "收银员", and a trailing '/' gives an empty role. The role is set before the trees,
                // so any tree changes made by cmbLimits_SelectedIndexChanged are then overwritten
                // by SetTreeNodeText. Without a '/', the whole string is taken as the role and all
                // nodes are cleared.
                if (strLimit.IndexOf('/') != -1 && strLimit.Length > 0)
                {
                    //权限
                    this.cmbLimits.Text = (strLimit.Substring(strLimit.LastIndexOf('/') + 1));

                    //系统设置
                    SetTreeNodeText(tvSoftSet.Nodes[0], mdlemp.EmpLimits);
                    SetTreeNodeText(tvCustMnger.Nodes[0], mdlemp.EmpLimits);
                    SetTreeNodeText(tvEmpMnger.Nodes[0], mdlemp.EmpLimits);
                    SetTreeNodeText(tvStorage.Nodes[0], mdlemp.EmpLimits);
                    SetTreeNodeText(tvStoreMnger.Nodes[0], mdlemp.EmpLimits);
                }
                else
                {
                    this.cmbLimits.Text = mdlemp.EmpLimits;
                    ClearSelected();
                }
                if (strLimit.Length == 0)
                {
                    this.cmbLimits.Text = "";
                    ClearSelected();
                }
            }
            else
            {
                mdlemp = new MRMFMDL.EmpInfo();
            }
            }
        }
        //清空所有节点的选中状态
        private void ClearSelected()
        {
            // Unchecks each tree's root. Its AfterCheck handler, through Tag "0", also unchecks
            // every child.
            ClearSelectedNode(tvCustMnger.Nodes[0]);
            ClearSelectedNode(tvEmpMnger.Nodes[0]);
            ClearSelectedNode(tvStorage.Nodes[0]);
            ClearSelectedNode(tvStoreMnger.Nodes[0]);
            ClearSelectedNode(tvSoftSet.Nodes[0]);
        }
        //判断数据库里的字符串是否包含目录树里节点的字符，包含则勾选该节点
        private void SetTreeNodeText(TreeNode curNode, string empLimit)
        {
            //节点复选框为选中
            if (empLimit.IndexOf(curNode.Text) != -1)
            {
                // A node is checked whenever its text occurs anywhere in empLimit, as a substring
                // rather than a whole '/'-separated part. Checking a root raises AfterCheck, which
                // first checks all its children; the loop below then sets each child to its own
                // match result.
                curNode.Checked = true;
            }
            else
            {
                curNode.Checked = false;
            }
            //3.查找每个子节点，看有没有包含在数据库里，如果包含则复选框打种勾
            if (curNode.Nodes.Count > 0)
            {
                for (int i = 0; i < curNode.Nodes.Count; i++)
                {
                    string name = curNode.Nodes[i].Text;
                    if (empLimit.IndexOf(name) != -1)
                    {
                        // Only matched children are searched further. An unmatched child is
                        // unchecked, but its own children are left as they were.
                        curNode.Nodes[i].Checked = true;
                        //递归查找父节点的子节点
                        SetTreeNodeText(curNode.Nodes[i], empLimit);
                    }
                    else
                    { curNode.Nodes[i].Checked = false; }
                }
            }
        }
        //设置树节点的选中状态
        private void SetTreeNodeCheck(TreeNode node, bool ischecked)
        {
            //递归：设置节点的子节点的所有节点为选中状态
            if (node.Nodes.Count > 0)
            {
                // Sets every descendant to the given state, depth first. The node itself is not
                // changed, which is why callers set the root's Checked separately.
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    node.Nodes[i].Checked = ischecked;
                    SetTreeNodeCheck(node.Nodes[i], ischecked);
                }
            }
        }
        //递归选择节点的父节点状态
        private void selectParentNode(TreeNode node, bool check)
        {
            //逆向递归：向上查找父类，当父类不为空时，如果子类有一个以上选中状态时
            //将父节点的选中状态设置为true

            if (node.Parent != null)
            {
                // Walks up to the top and assigns check only to unchecked ancestors. So passing
                // true checks the whole ancestor chain, and passing false changes nothing.
                TreeNode parentNode = node.Parent;
                if (!parentNode.Checked)
                {
                    parentNode.Checked = check;
                }
                selectParentNode(parentNode, check);
            }
            else
            { }
        }
        //清空节点的选中状态
        private void ClearSelectedNode(TreeNode curNode)
        {
            // Setting the root's Checked raises AfterCheck, so clearing a root also clears its
            // subtree through the Tag rules.
            curNode.Checked = false;
            if (curNode.Nodes.Count > 0)
            {
                for (int i = 0; i < curNode.Nodes.Count; i++)
                {
                    string name = curNode.Nodes[i].Text;
                    if (curNode.Nodes[i].Checked == true)
                        curNode.Nodes[i].Checked = false;
                    GetSelectedNodeText(curNode.Nodes[i]);
                }
            }
        }
        //获取目录树里所有选中节点的值
        private string GetSelectedNodeText(TreeNode curNode)
        {
            // Appends the name of every checked descendant to the shared limits field, depth
            // first, and returns the accumulated field, not just this call's names.
            if (curNode.Nodes.Count > 0)
            {
                for (int i = 0; i < curNode.Nodes.Count; i++)
                {
                    string name = curNode.Nodes[i].Text;
                    if (curNode.Nodes[i].Checked == true)
                        limits += name + "/";
                    else
                    { }
                    GetSelectedNodeText(curNode.Nodes[i]);
                }
            }
            return limits;
        }
        /// <summary>
        /// Returns only the names of checked direct children. btnSave_Click uses it to test whether
        /// a tree has any checked child before adding the root's name.
        /// </summary>
        private string GetSelectedNodeTextStr(TreeNode curNode)
        {
            string treeStr = "";
            if (curNode.Nodes.Count > 0)
            {
                for (int i = 0; i < curNode.Nodes.Count; i++)
                {
                    string name = curNode.Nodes[i].Text;
                    if (curNode.Nodes[i].Checked == true)
                        treeStr += name + "/";
                    else
                    { }
                    GetSelectedNodeText(curNode.Nodes[i]);
                }
            }
            return treeStr;
        }
        //tvSoftSet的AfterCheck事件
        private void tvSoftSet_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Tag "0", set only on each root, copies the root's new state to the whole tree. Tag
            // "1" copies it to that node's own subtree. Tag "2", or no tag, changes nothing else.
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag.ToString() == "0")
                {
                    SetTreeNodeCheck(tvSoftSet.Nodes[0], e.Node.Checked);
                }
                else if (e.Node.Tag.ToString() == "1")
                {
                    SetTreeNodeCheck(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Same Tag rules as tvSoftSet_AfterCheck, applied to this tree.
        /// </summary>
        private void tvCustMnger_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag.ToString() == "0")
                {
                    SetTreeNodeCheck(tvCustMnger.Nodes[0], e.Node.Checked);
                }
                else if (e.Node.Tag.ToString() == "1")
                {
                    SetTreeNodeCheck(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Same Tag rules as tvSoftSet_AfterCheck, applied to this tree.
        /// </summary>
        private void tvEmpMnger_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag.ToString() == "0")
                {
                    SetTreeNodeCheck(tvEmpMnger.Nodes[0], e.Node.Checked);
                }
                else if (e.Node.Tag.ToString() == "1")
                {
                    SetTreeNodeCheck(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Same Tag rules as tvSoftSet_AfterCheck, applied to this tree.
        /// </summary>
        private void tvStorage_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag.ToString() == "0")
                {
                    SetTreeNodeCheck(tvStorage.Nodes[0], e.Node.Checked);
                }
                else if (e.Node.Tag.ToString() == "1")
                {
                    SetTreeNodeCheck(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Same Tag rules as tvSoftSet_AfterCheck, applied to this tree.
        /// </summary>
        private void tvStoreMnger_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag.ToString() == "0")
                {
                    SetTreeNodeCheck(tvStoreMnger.Nodes[0], e.Node.Checked);
                }
                else if (e.Node.Tag.ToString() == "1")
                {
                    SetTreeNodeCheck(e.Node, e.Node.Checked);
                }
            }
        }

        #endregion
        //表格双击事件
        private void dgvEmpInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Saves the row's code for the tab handler, which uses it only when operate is not
            // "添加".
            if (e.RowIndex >= 0 && dgvEmpInfo.SelectedRows.Count > 0)
            {
                getcode = dgvEmpInfo.Rows[e.RowIndex].Cells["EmpCode"].Value.ToString();
            }
            Getlimits = "权限";
            tabControl1.SelectedIndex = 1;
        }


        /// <summary>
        /// "管理员" or "店长" checks every node in all five trees. Any other text, including "收银员" or an
        /// empty choice, clears them all and checks only the 顾客管理 tree.
        /// </summary>
        private void cmbLimits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLimits.Text.Trim() == "管理员" || cmbLimits.Text.Trim() == "店长")
            {
                    SetTreeNodeCheck(tvCustMnger.Nodes[0], true);
                    tvCustMnger.Nodes[0].Checked = true;
                    SetTreeNodeCheck(tvEmpMnger.Nodes[0], true);
                    tvEmpMnger.Nodes[0].Checked = true;
                    SetTreeNodeCheck(tvSoftSet.Nodes[0], true);
                    tvSoftSet.Nodes[0].Checked = true;
                    SetTreeNodeCheck(tvStoreMnger.Nodes[0], true);
                    tvStoreMnger.Nodes[0].Checked = true;
                    SetTreeNodeCheck(tvStorage.Nodes[0], true);
                    tvStorage.Nodes[0].Checked = true;
            }
            else
            {
                ClearSelected();
                    SetTreeNodeCheck(tvCustMnger.Nodes[0], true);
                    tvCustMnger.Nodes[0].Checked = true;
            }
        }

        /// <summary>
        /// Wired in the designer with empty bodies, so these events have no effect.
        /// </summary>
        private void tvStoreMnger_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void txtEmpCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtEmpCode_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
