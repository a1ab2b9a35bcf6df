namespace SeldeNiaPro
{
    partial class Frm_EmpBaseSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("营业账目");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("单据管理");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("积分兑换");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("短信发送");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("日常提醒");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("点评管理");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("预约管理");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("日常收入");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("日常支出");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("店内管理", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("商品采购");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("采购退货");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("商品盘点");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("采购记录");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("退货记录");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("盘点记录");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("库存变动");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("库存设置");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("商品管理", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("考勤设置");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("员工考勤");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("员工提成");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("考勤记录");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("提成记录");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("员工查询");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("提成核算");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("员工管理", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("顾客结账");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("店内会员");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("会员办卡");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("会员充值");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("会员挂失");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("会员退卡");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("快捷消费");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("快捷退款");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("退卡记录");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("补卡记录");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("会员查询");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("口碑兑换");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("顾客管理", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("卡类设置");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("商品设置");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("服务设置");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("店内设置");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("员工设置");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("返利设置");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("数据管理");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("支付设置");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("备份设置");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("软件设置", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpBaseSet));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvEmpInfo = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpLimits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtYgGonghao = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnadd = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEmpBirth = new System.Windows.Forms.DateTimePicker();
            this.btnLimits = new System.Windows.Forms.Button();
            this.btnExist = new System.Windows.Forms.Button();
            this.btnEmpDEL = new System.Windows.Forms.Button();
            this.btnEmpXg = new System.Windows.Forms.Button();
            this.btnEmpADD = new System.Windows.Forms.Button();
            this.txtEmpPwd = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbEmpBirthNote = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEmpMobile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmpName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tvStoreMnger = new System.Windows.Forms.TreeView();
            this.tvStorage = new System.Windows.Forms.TreeView();
            this.tvEmpMnger = new System.Windows.Forms.TreeView();
            this.tvCustMnger = new System.Windows.Forms.TreeView();
            this.tvSoftSet = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbLimits = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbEmpCode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(812, 653);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.dgvEmpInfo);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(804, 622);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本设置";
            // 
            // dgvEmpInfo
            // 
            this.dgvEmpInfo.AllowUserToAddRows = false;
            this.dgvEmpInfo.AllowUserToDeleteRows = false;
            this.dgvEmpInfo.AllowUserToResizeRows = false;
            this.dgvEmpInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEmpInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.empCode,
            this.Column5,
            this.empName,
            this.Column4,
            this.Column1,
            this.empMobile,
            this.BirthNote,
            this.empBirth,
            this.EmpLimits,
            this.Column3,
            this.CreateName,
            this.Column2});
            this.dgvEmpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpInfo.EnableHeadersVisualStyles = false;
            this.dgvEmpInfo.Location = new System.Drawing.Point(3, 131);
            this.dgvEmpInfo.Name = "dgvEmpInfo";
            this.dgvEmpInfo.ReadOnly = true;
            this.dgvEmpInfo.RowHeadersVisible = false;
            this.dgvEmpInfo.RowTemplate.Height = 23;
            this.dgvEmpInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpInfo.Size = new System.Drawing.Size(798, 488);
            this.dgvEmpInfo.TabIndex = 4;
            this.dgvEmpInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpInfo_CellClick);
            this.dgvEmpInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvEmpInfo_CellMouseDoubleClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "ID";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Id.Visible = false;
            // 
            // empCode
            // 
            this.empCode.DataPropertyName = "EmpCode";
            this.empCode.HeaderText = "员工编号";
            this.empCode.Name = "empCode";
            this.empCode.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "EmpAddress";
            this.Column5.HeaderText = "员工工号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // empName
            // 
            this.empName.DataPropertyName = "EmpName";
            this.empName.HeaderText = "员工姓名";
            this.empName.Name = "empName";
            this.empName.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "EmpPwd";
            this.Column4.HeaderText = "员工密码";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "EmpSpell";
            this.Column1.HeaderText = "助记符";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // empMobile
            // 
            this.empMobile.DataPropertyName = "EmpMobile";
            this.empMobile.HeaderText = "员工电话";
            this.empMobile.Name = "empMobile";
            this.empMobile.ReadOnly = true;
            // 
            // BirthNote
            // 
            this.BirthNote.DataPropertyName = "BirthNote";
            this.BirthNote.HeaderText = "生日备注";
            this.BirthNote.Name = "BirthNote";
            this.BirthNote.ReadOnly = true;
            // 
            // empBirth
            // 
            this.empBirth.DataPropertyName = "EmpBirth";
            this.empBirth.HeaderText = "员工生日";
            this.empBirth.Name = "empBirth";
            this.empBirth.ReadOnly = true;
            // 
            // EmpLimits
            // 
            this.EmpLimits.DataPropertyName = "EmpLimits";
            this.EmpLimits.HeaderText = "员工权限";
            this.EmpLimits.Name = "EmpLimits";
            this.EmpLimits.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "EMpNote";
            this.Column3.HeaderText = "备注信息";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "操作员";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CreateTime";
            this.Column2.HeaderText = "操作时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtYgGonghao);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnadd);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dtpEmpBirth);
            this.panel1.Controls.Add(this.btnLimits);
            this.panel1.Controls.Add(this.btnExist);
            this.panel1.Controls.Add(this.btnEmpDEL);
            this.panel1.Controls.Add(this.btnEmpXg);
            this.panel1.Controls.Add(this.btnEmpADD);
            this.panel1.Controls.Add(this.txtEmpPwd);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.cmbEmpBirthNote);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtNote);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtEmpMobile);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtEmpName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtEmpCode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 128);
            this.panel1.TabIndex = 3;
            // 
            // txtYgGonghao
            // 
            this.txtYgGonghao.Location = new System.Drawing.Point(88, 99);
            this.txtYgGonghao.MaxLength = 3;
            this.txtYgGonghao.Name = "txtYgGonghao";
            this.txtYgGonghao.Size = new System.Drawing.Size(38, 23);
            this.txtYgGonghao.TabIndex = 89;
            this.txtYgGonghao.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(8, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 90;
            this.label8.Text = "员工工号：";
            this.label8.Visible = false;
            // 
            // btnadd
            // 
            this.btnadd.BackColor = System.Drawing.Color.Transparent;
            this.btnadd.BackgroundImage = global::SeldeNiaPro.Properties.Resources.addd;
            this.btnadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnadd.FlatAppearance.BorderSize = 0;
            this.btnadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnadd.Location = new System.Drawing.Point(725, 35);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(20, 22);
            this.btnadd.TabIndex = 88;
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(587, 36);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(132, 22);
            this.cmbType.TabIndex = 87;
            this.cmbType.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(510, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 86;
            this.label4.Text = "员工类型：";
            this.label4.Visible = false;
            // 
            // dtpEmpBirth
            // 
            this.dtpEmpBirth.CustomFormat = " ";
            this.dtpEmpBirth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEmpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmpBirth.Location = new System.Drawing.Point(386, 34);
            this.dtpEmpBirth.Name = "dtpEmpBirth";
            this.dtpEmpBirth.Size = new System.Drawing.Size(96, 21);
            this.dtpEmpBirth.TabIndex = 6;
            this.dtpEmpBirth.CloseUp += new System.EventHandler(this.dtpEmpBirth_CloseUp);
            // 
            // btnLimits
            // 
            this.btnLimits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLimits.Location = new System.Drawing.Point(749, 3);
            this.btnLimits.Name = "btnLimits";
            this.btnLimits.Size = new System.Drawing.Size(45, 23);
            this.btnLimits.TabIndex = 85;
            this.btnLimits.Text = "权限";
            this.btnLimits.UseVisualStyleBackColor = true;
            this.btnLimits.Visible = false;
            this.btnLimits.Click += new System.EventHandler(this.btnLimits_Click);
            // 
            // btnExist
            // 
            this.btnExist.Location = new System.Drawing.Point(555, 98);
            this.btnExist.Name = "btnExist";
            this.btnExist.Size = new System.Drawing.Size(75, 23);
            this.btnExist.TabIndex = 11;
            this.btnExist.Text = "退出";
            this.btnExist.UseVisualStyleBackColor = true;
            this.btnExist.Click += new System.EventHandler(this.btnExist_Click);
            // 
            // btnEmpDEL
            // 
            this.btnEmpDEL.Location = new System.Drawing.Point(428, 98);
            this.btnEmpDEL.Name = "btnEmpDEL";
            this.btnEmpDEL.Size = new System.Drawing.Size(75, 23);
            this.btnEmpDEL.TabIndex = 10;
            this.btnEmpDEL.Text = "删除";
            this.btnEmpDEL.UseVisualStyleBackColor = true;
            this.btnEmpDEL.Click += new System.EventHandler(this.btnEmpDEL_Click);
            // 
            // btnEmpXg
            // 
            this.btnEmpXg.Location = new System.Drawing.Point(306, 98);
            this.btnEmpXg.Name = "btnEmpXg";
            this.btnEmpXg.Size = new System.Drawing.Size(75, 23);
            this.btnEmpXg.TabIndex = 9;
            this.btnEmpXg.Text = "修改";
            this.btnEmpXg.UseVisualStyleBackColor = true;
            this.btnEmpXg.Click += new System.EventHandler(this.btnEmpXg_Click);
            // 
            // btnEmpADD
            // 
            this.btnEmpADD.Location = new System.Drawing.Point(179, 98);
            this.btnEmpADD.Name = "btnEmpADD";
            this.btnEmpADD.Size = new System.Drawing.Size(75, 23);
            this.btnEmpADD.TabIndex = 8;
            this.btnEmpADD.Text = "添加";
            this.btnEmpADD.UseVisualStyleBackColor = true;
            this.btnEmpADD.Click += new System.EventHandler(this.btnEmpADD_Click);
            // 
            // txtEmpPwd
            // 
            this.txtEmpPwd.Location = new System.Drawing.Point(587, 3);
            this.txtEmpPwd.MaxLength = 50;
            this.txtEmpPwd.Name = "txtEmpPwd";
            this.txtEmpPwd.PasswordChar = '*';
            this.txtEmpPwd.Size = new System.Drawing.Size(132, 23);
            this.txtEmpPwd.TabIndex = 3;
            this.txtEmpPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpPwd_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(510, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 14);
            this.label19.TabIndex = 50;
            this.label19.Text = "员工密码：";
            // 
            // cmbEmpBirthNote
            // 
            this.cmbEmpBirthNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbEmpBirthNote.FormattingEnabled = true;
            this.cmbEmpBirthNote.Items.AddRange(new object[] {
            "农历",
            "阳历"});
            this.cmbEmpBirthNote.Location = new System.Drawing.Point(321, 35);
            this.cmbEmpBirthNote.MaxLength = 50;
            this.cmbEmpBirthNote.Name = "cmbEmpBirthNote";
            this.cmbEmpBirthNote.Size = new System.Drawing.Size(64, 20);
            this.cmbEmpBirthNote.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(241, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "员工生日：";
            // 
            // txtNote
            // 
            this.txtNote.ForeColor = System.Drawing.Color.DarkGray;
            this.txtNote.Location = new System.Drawing.Point(88, 70);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(631, 23);
            this.txtNote.TabIndex = 7;
            this.txtNote.Text = "可以输入身份证号/住址信息";
            this.txtNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtNote_MouseClick);
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpPwd_KeyDown);
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "员工备注：";
            // 
            // txtEmpMobile
            // 
            this.txtEmpMobile.Location = new System.Drawing.Point(88, 34);
            this.txtEmpMobile.MaxLength = 11;
            this.txtEmpMobile.Name = "txtEmpMobile";
            this.txtEmpMobile.Size = new System.Drawing.Size(111, 23);
            this.txtEmpMobile.TabIndex = 4;
            this.txtEmpMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpMobile_KeyDown);
            this.txtEmpMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpMobile_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "移动电话：";
            // 
            // txtEmpName
            // 
            this.txtEmpName.Location = new System.Drawing.Point(321, 3);
            this.txtEmpName.MaxLength = 50;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(161, 23);
            this.txtEmpName.TabIndex = 2;
            this.txtEmpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpName_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(241, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "员工姓名：";
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.Location = new System.Drawing.Point(88, 5);
            this.txtEmpCode.MaxLength = 3;
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(111, 23);
            this.txtEmpCode.TabIndex = 1;
            this.txtEmpCode.TextChanged += new System.EventHandler(this.txtEmpCode_TextChanged);
            this.txtEmpCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpCode_KeyDown);
            this.txtEmpCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpCode_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "员工编号：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.tvStoreMnger);
            this.tabPage2.Controls.Add(this.tvStorage);
            this.tabPage2.Controls.Add(this.tvEmpMnger);
            this.tabPage2.Controls.Add(this.tvCustMnger);
            this.tabPage2.Controls.Add(this.tvSoftSet);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(804, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "员工权限";
            // 
            // tvStoreMnger
            // 
            this.tvStoreMnger.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvStoreMnger.CheckBoxes = true;
            this.tvStoreMnger.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvStoreMnger.ItemHeight = 16;
            this.tvStoreMnger.Location = new System.Drawing.Point(663, 51);
            this.tvStoreMnger.Name = "tvStoreMnger";
            treeNode1.Name = "节点0";
            treeNode1.Text = "营业账目";
            treeNode2.Name = "节点0";
            treeNode2.Text = "单据管理";
            treeNode3.Name = "节点1";
            treeNode3.Text = "积分兑换";
            treeNode4.Name = "节点5";
            treeNode4.Text = "短信发送";
            treeNode5.Name = "节点4";
            treeNode5.Text = "日常提醒";
            treeNode6.Name = "节点0";
            treeNode6.Text = "点评管理";
            treeNode7.Name = "节点1";
            treeNode7.Text = "预约管理";
            treeNode8.Name = "节点0";
            treeNode8.Text = "日常收入";
            treeNode9.Name = "节点1";
            treeNode9.Text = "日常支出";
            treeNode10.Name = "节点0";
            treeNode10.Tag = "0";
            treeNode10.Text = "店内管理";
            this.tvStoreMnger.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10});
            this.tvStoreMnger.Size = new System.Drawing.Size(177, 568);
            this.tvStoreMnger.TabIndex = 24;
            this.tvStoreMnger.TabStop = false;
            this.tvStoreMnger.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvStoreMnger_AfterCheck);
            this.tvStoreMnger.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStoreMnger_AfterSelect);
            // 
            // tvStorage
            // 
            this.tvStorage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvStorage.CheckBoxes = true;
            this.tvStorage.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvStorage.ItemHeight = 16;
            this.tvStorage.Location = new System.Drawing.Point(494, 51);
            this.tvStorage.Name = "tvStorage";
            treeNode11.Name = "节点0";
            treeNode11.Text = "商品采购";
            treeNode12.Name = "节点2";
            treeNode12.Text = "采购退货";
            treeNode13.Name = "节点3";
            treeNode13.Text = "商品盘点";
            treeNode14.Name = "节点0";
            treeNode14.Text = "采购记录";
            treeNode15.Name = "节点5";
            treeNode15.Text = "退货记录";
            treeNode16.Name = "节点1";
            treeNode16.Text = "盘点记录";
            treeNode17.Name = "节点0";
            treeNode17.Text = "库存变动";
            treeNode18.Name = "节点0";
            treeNode18.Text = "库存设置";
            treeNode19.Name = "节点0";
            treeNode19.Tag = "0";
            treeNode19.Text = "商品管理";
            this.tvStorage.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode19});
            this.tvStorage.Size = new System.Drawing.Size(169, 568);
            this.tvStorage.TabIndex = 23;
            this.tvStorage.TabStop = false;
            this.tvStorage.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvStorage_AfterCheck);
            // 
            // tvEmpMnger
            // 
            this.tvEmpMnger.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvEmpMnger.CheckBoxes = true;
            this.tvEmpMnger.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvEmpMnger.ItemHeight = 16;
            this.tvEmpMnger.Location = new System.Drawing.Point(325, 51);
            this.tvEmpMnger.Name = "tvEmpMnger";
            treeNode20.Name = "节点0";
            treeNode20.Text = "考勤设置";
            treeNode21.Name = "节点1";
            treeNode21.Text = "员工考勤";
            treeNode22.Name = "节点1";
            treeNode22.Text = "员工提成";
            treeNode23.Name = "节点2";
            treeNode23.Text = "考勤记录";
            treeNode24.Name = "节点3";
            treeNode24.Text = "提成记录";
            treeNode25.Name = "节点1";
            treeNode25.Text = "员工查询";
            treeNode26.Name = "节点0";
            treeNode26.Text = "提成核算";
            treeNode27.Name = "节点0";
            treeNode27.Tag = "0";
            treeNode27.Text = "员工管理";
            this.tvEmpMnger.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode27});
            this.tvEmpMnger.Size = new System.Drawing.Size(169, 568);
            this.tvEmpMnger.TabIndex = 22;
            this.tvEmpMnger.TabStop = false;
            this.tvEmpMnger.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvEmpMnger_AfterCheck);
            // 
            // tvCustMnger
            // 
            this.tvCustMnger.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvCustMnger.CheckBoxes = true;
            this.tvCustMnger.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvCustMnger.ItemHeight = 16;
            this.tvCustMnger.Location = new System.Drawing.Point(158, 51);
            this.tvCustMnger.Name = "tvCustMnger";
            treeNode28.Name = "节点0";
            treeNode28.Text = "顾客结账";
            treeNode29.Name = "节点7";
            treeNode29.Text = "店内会员";
            treeNode30.Name = "节点2";
            treeNode30.Text = "会员办卡";
            treeNode31.Name = "节点4";
            treeNode31.Text = "会员充值";
            treeNode32.Name = "节点1";
            treeNode32.Text = "会员挂失";
            treeNode33.Name = "节点6";
            treeNode33.Text = "会员退卡";
            treeNode34.Name = "节点0";
            treeNode34.Text = "快捷消费";
            treeNode35.Name = "节点1";
            treeNode35.Text = "快捷退款";
            treeNode36.Name = "节点0";
            treeNode36.Text = "退卡记录";
            treeNode37.Name = "节点0";
            treeNode37.Text = "补卡记录";
            treeNode38.Name = "节点12";
            treeNode38.Text = "会员查询";
            treeNode39.Name = "节点0";
            treeNode39.Text = "口碑兑换";
            treeNode40.Name = "节点0";
            treeNode40.Tag = "0";
            treeNode40.Text = "顾客管理";
            this.tvCustMnger.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode40});
            this.tvCustMnger.Size = new System.Drawing.Size(167, 568);
            this.tvCustMnger.TabIndex = 21;
            this.tvCustMnger.TabStop = false;
            this.tvCustMnger.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvCustMnger_AfterCheck);
            // 
            // tvSoftSet
            // 
            this.tvSoftSet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvSoftSet.CheckBoxes = true;
            this.tvSoftSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvSoftSet.ItemHeight = 16;
            this.tvSoftSet.Location = new System.Drawing.Point(3, 51);
            this.tvSoftSet.Name = "tvSoftSet";
            treeNode41.Name = "节点7";
            treeNode41.Tag = "2";
            treeNode41.Text = "卡类设置";
            treeNode42.Name = "节点15";
            treeNode42.Tag = "2";
            treeNode42.Text = "商品设置";
            treeNode43.Name = "节点16";
            treeNode43.Tag = "2";
            treeNode43.Text = "服务设置";
            treeNode44.Name = "节点3";
            treeNode44.Tag = "1";
            treeNode44.Text = "店内设置";
            treeNode45.Name = "节点4";
            treeNode45.Tag = "1";
            treeNode45.Text = "员工设置";
            treeNode46.Name = "节点1";
            treeNode46.Text = "返利设置";
            treeNode47.Name = "节点5";
            treeNode47.Tag = "1";
            treeNode47.Text = "数据管理";
            treeNode48.Name = "节点1";
            treeNode48.Text = "支付设置";
            treeNode49.Name = "bei";
            treeNode49.Text = "备份设置";
            treeNode50.Name = "节点0";
            treeNode50.Tag = "0";
            treeNode50.Text = "软件设置";
            this.tvSoftSet.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode50});
            this.tvSoftSet.Size = new System.Drawing.Size(155, 568);
            this.tvSoftSet.TabIndex = 20;
            this.tvSoftSet.TabStop = false;
            this.tvSoftSet.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvSoftSet_AfterCheck);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.cmbLimits);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.cmbEmpCode);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 48);
            this.panel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(538, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(437, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbLimits
            // 
            this.cmbLimits.FormattingEnabled = true;
            this.cmbLimits.Items.AddRange(new object[] {
            "管理员",
            "店长",
            "收银员"});
            this.cmbLimits.Location = new System.Drawing.Point(295, 15);
            this.cmbLimits.Name = "cmbLimits";
            this.cmbLimits.Size = new System.Drawing.Size(121, 22);
            this.cmbLimits.TabIndex = 3;
            this.cmbLimits.SelectedIndexChanged += new System.EventHandler(this.cmbLimits_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(226, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "快捷权限：";
            // 
            // cmbEmpCode
            // 
            this.cmbEmpCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpCode.FormattingEnabled = true;
            this.cmbEmpCode.Location = new System.Drawing.Point(87, 12);
            this.cmbEmpCode.Name = "cmbEmpCode";
            this.cmbEmpCode.Size = new System.Drawing.Size(121, 22);
            this.cmbEmpCode.TabIndex = 1;
            this.cmbEmpCode.SelectedIndexChanged += new System.EventHandler(this.cmbEmpCode_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "员工姓名：";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCount,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(812, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Tag = "  ";
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(76, 17);
            this.toolStripStatusLabel1.Text = "  员工合计：";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsslCount.Size = new System.Drawing.Size(35, 17);
            this.tsslCount.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(767, 17);
            this.toolStripStatusLabel2.Text = "                                                                                                                                注：红色为必填项，工号设置好后，请勿任意更改！";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // Frm_EmpBaseSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 675);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpBaseSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工设置";
            this.Load += new System.EventHandler(this.Frm_EmpBaseSet_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.DataGridView dgvEmpInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExist;
        private System.Windows.Forms.Button btnEmpDEL;
        private System.Windows.Forms.Button btnEmpXg;
        private System.Windows.Forms.Button btnEmpADD;
        private System.Windows.Forms.TextBox txtEmpPwd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbEmpBirthNote;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEmpMobile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmpName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmpCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbEmpCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbLimits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TreeView tvSoftSet;
        private System.Windows.Forms.TreeView tvStoreMnger;
        private System.Windows.Forms.TreeView tvStorage;
        private System.Windows.Forms.TreeView tvEmpMnger;
        private System.Windows.Forms.TreeView tvCustMnger;
        private System.Windows.Forms.Button btnLimits;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
        private System.Windows.Forms.DateTimePicker dtpEmpBirth;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.TextBox txtYgGonghao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn empCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn empName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn empMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn empBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpLimits;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
