namespace SeldeNiaPro
{
    partial class Frm_EmpDeduct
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpDeduct));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label12 = new System.Windows.Forms.Label();
            this.txtChongZhiTiCheng = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDay = new System.Windows.Forms.Button();
            this.btnMonth = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.btnquery = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.cmbEmpCode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudelse = new System.Windows.Forms.NumericUpDown();
            this.nudbcard = new System.Windows.Forms.NumericUpDown();
            this.nudSale = new System.Windows.Forms.NumericUpDown();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnupdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbfuhao = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbEmpName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.btn_SendCommission = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.DgvDeduct = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuanze = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Empcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XFDeductMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCDeductMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChongZhiMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElseDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zongTiCheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPerformance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslcount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssltotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslxf = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbcard = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toollblChongZhiTC = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslelse = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTotalPerformance = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudelse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudbcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSale)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.txtChongZhiTiCheng);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.lblTime);
            this.splitContainer1.Panel1.Controls.Add(this.lblTotal);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.btnDay);
            this.splitContainer1.Panel1.Controls.Add(this.btnMonth);
            this.splitContainer1.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.btnquery);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.txtMobile);
            this.splitContainer1.Panel1.Controls.Add(this.cmbEmpCode);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.nudelse);
            this.splitContainer1.Panel1.Controls.Add(this.nudbcard);
            this.splitContainer1.Panel1.Controls.Add(this.nudSale);
            this.splitContainer1.Panel1.Controls.Add(this.txtNote);
            this.splitContainer1.Panel1.Controls.Add(this.btnCLOSE);
            this.splitContainer1.Panel1.Controls.Add(this.btnDel);
            this.splitContainer1.Panel1.Controls.Add(this.btnupdate);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel1.Controls.Add(this.cmbfuhao);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.cmbEmpName);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.checkBox2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel2.Controls.Add(this.DgvDeduct);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(953, 737);
            this.splitContainer1.SplitterDistance = 134;
            this.splitContainer1.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(206, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(359, 12);
            this.label12.TabIndex = 100;
            this.label12.Text = "此页面只能对员工提成修改,提成汇总请到员工管理-提成记录 查看";
            // 
            // txtChongZhiTiCheng
            // 
            this.txtChongZhiTiCheng.Enabled = false;
            this.txtChongZhiTiCheng.Location = new System.Drawing.Point(480, 74);
            this.txtChongZhiTiCheng.Name = "txtChongZhiTiCheng";
            this.txtChongZhiTiCheng.Size = new System.Drawing.Size(128, 21);
            this.txtChongZhiTiCheng.TabIndex = 99;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(398, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 98;
            this.label11.Text = "充值提成：";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(833, 114);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(47, 12);
            this.lblTime.TabIndex = 97;
            this.lblTime.Text = "label11";
            this.lblTime.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.Location = new System.Drawing.Point(85, 112);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(14, 14);
            this.lblTotal.TabIndex = 96;
            this.lblTotal.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(8, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 95;
            this.label10.Text = "提成合计：";
            // 
            // btnDay
            // 
            this.btnDay.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnDay.Location = new System.Drawing.Point(754, 37);
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(75, 23);
            this.btnDay.TabIndex = 92;
            this.btnDay.Text = "当日";
            this.btnDay.UseVisualStyleBackColor = true;
            this.btnDay.Visible = false;
            this.btnDay.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnMonth.Location = new System.Drawing.Point(673, 38);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(75, 23);
            this.btnMonth.TabIndex = 91;
            this.btnMonth.Text = "当月";
            this.btnMonth.UseVisualStyleBackColor = true;
            this.btnMonth.Visible = false;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnSearch.Location = new System.Drawing.Point(835, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 90;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Font = new System.Drawing.Font("宋体", 10.5F);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(228, 9);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(111, 23);
            this.dtpEnd.TabIndex = 89;
            this.dtpEnd.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label8.Location = new System.Drawing.Point(205, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 14);
            this.label8.TabIndex = 88;
            this.label8.Text = "至";
            this.label8.Visible = false;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Font = new System.Drawing.Font("宋体", 10.5F);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(88, 9);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(108, 23);
            this.dtpStart.TabIndex = 87;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(8, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 86;
            this.label9.Text = "统计日期：";
            // 
            // btnquery
            // 
            this.btnquery.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnquery.Location = new System.Drawing.Point(837, 37);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(75, 23);
            this.btnquery.TabIndex = 56;
            this.btnquery.Text = "查看";
            this.btnquery.UseVisualStyleBackColor = true;
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(397, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 55;
            this.label7.Text = "员工电话：";
            // 
            // txtMobile
            // 
            this.txtMobile.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtMobile.Location = new System.Drawing.Point(480, 42);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(129, 23);
            this.txtMobile.TabIndex = 54;
            // 
            // cmbEmpCode
            // 
            this.cmbEmpCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpCode.Enabled = false;
            this.cmbEmpCode.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbEmpCode.FormattingEnabled = true;
            this.cmbEmpCode.Location = new System.Drawing.Point(274, 39);
            this.cmbEmpCode.Name = "cmbEmpCode";
            this.cmbEmpCode.Size = new System.Drawing.Size(108, 22);
            this.cmbEmpCode.TabIndex = 53;
            this.cmbEmpCode.SelectedIndexChanged += new System.EventHandler(this.cmbEmpCode_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(204, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 52;
            this.label6.Text = "员工编号：";
            // 
            // nudelse
            // 
            this.nudelse.Font = new System.Drawing.Font("宋体", 10.5F);
            this.nudelse.Location = new System.Drawing.Point(737, 72);
            this.nudelse.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudelse.Name = "nudelse";
            this.nudelse.Size = new System.Drawing.Size(92, 23);
            this.nudelse.TabIndex = 5;
            this.nudelse.Enter += new System.EventHandler(this.nudSale_Enter);
            this.nudelse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudelse_KeyDown);
            this.nudelse.Leave += new System.EventHandler(this.nudelse_Leave);
            // 
            // nudbcard
            // 
            this.nudbcard.DecimalPlaces = 2;
            this.nudbcard.Enabled = false;
            this.nudbcard.Font = new System.Drawing.Font("宋体", 10.5F);
            this.nudbcard.Location = new System.Drawing.Point(274, 73);
            this.nudbcard.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudbcard.Name = "nudbcard";
            this.nudbcard.Size = new System.Drawing.Size(108, 23);
            this.nudbcard.TabIndex = 3;
            this.nudbcard.Enter += new System.EventHandler(this.nudSale_Enter);
            this.nudbcard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudbcard_KeyDown);
            // 
            // nudSale
            // 
            this.nudSale.DecimalPlaces = 2;
            this.nudSale.Enabled = false;
            this.nudSale.Font = new System.Drawing.Font("宋体", 10.5F);
            this.nudSale.Location = new System.Drawing.Point(88, 73);
            this.nudSale.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudSale.Name = "nudSale";
            this.nudSale.Size = new System.Drawing.Size(108, 23);
            this.nudSale.TabIndex = 2;
            this.nudSale.Enter += new System.EventHandler(this.nudSale_Enter);
            this.nudSale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudSale_KeyDown);
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtNote.Location = new System.Drawing.Point(273, 109);
            this.txtNote.MaxLength = 240;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(490, 23);
            this.txtNote.TabIndex = 6;
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCLOSE.Location = new System.Drawing.Point(461, 132);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(75, 23);
            this.btnCLOSE.TabIndex = 10;
            this.btnCLOSE.Text = "退出";
            this.btnCLOSE.UseVisualStyleBackColor = true;
            this.btnCLOSE.Visible = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDel.Location = new System.Drawing.Point(343, 132);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 9;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnupdate
            // 
            this.btnupdate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnupdate.Location = new System.Drawing.Point(837, 70);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(75, 23);
            this.btnupdate.TabIndex = 8;
            this.btnupdate.Text = "修改";
            this.btnupdate.UseVisualStyleBackColor = true;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(115, 132);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbfuhao
            // 
            this.cmbfuhao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfuhao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbfuhao.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbfuhao.FormattingEnabled = true;
            this.cmbfuhao.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbfuhao.Location = new System.Drawing.Point(697, 72);
            this.cmbfuhao.Name = "cmbfuhao";
            this.cmbfuhao.Size = new System.Drawing.Size(34, 22);
            this.cmbfuhao.TabIndex = 4;
            this.cmbfuhao.SelectedValueChanged += new System.EventHandler(this.cmbfuhao_SelectedValueChanged);
            this.cmbfuhao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfuhao_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(614, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "其他提成：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(202, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "办卡提成：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(8, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "消费提成：";
            // 
            // cmbEmpName
            // 
            this.cmbEmpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpName.Enabled = false;
            this.cmbEmpName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbEmpName.FormattingEnabled = true;
            this.cmbEmpName.Location = new System.Drawing.Point(88, 39);
            this.cmbEmpName.Name = "cmbEmpName";
            this.cmbEmpName.Size = new System.Drawing.Size(108, 22);
            this.cmbEmpName.TabIndex = 1;
            this.cmbEmpName.SelectedIndexChanged += new System.EventHandler(this.cmbEmpName_SelectedIndexChanged);
            this.cmbEmpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEmpCode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "员工姓名：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(202, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 51;
            this.label5.Text = "备注说明：";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(26, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 71;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.btn_SendCommission);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new System.Drawing.Point(3, 525);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(947, 46);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(470, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "下一页";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn_SendCommission
            // 
            this.btn_SendCommission.Location = new System.Drawing.Point(751, 8);
            this.btn_SendCommission.Name = "btn_SendCommission";
            this.btn_SendCommission.Size = new System.Drawing.Size(75, 23);
            this.btn_SendCommission.TabIndex = 6;
            this.btn_SendCommission.Text = "发送提成";
            this.btn_SendCommission.UseVisualStyleBackColor = true;
            this.btn_SendCommission.Click += new System.EventHandler(this.btn_SendCommission_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(606, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 6;
            this.button4.Text = "尾页";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(218, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "首页";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(350, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "上一页";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(808, 580);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(138, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "不显示提成为0的员工";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // DgvDeduct
            // 
            this.DgvDeduct.AllowUserToAddRows = false;
            this.DgvDeduct.AllowUserToDeleteRows = false;
            this.DgvDeduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDeduct.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DgvDeduct.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDeduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvDeduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.xuanze,
            this.Empcode,
            this.CreateTime,
            this.EmpName,
            this.empMobile,
            this.XFDeductMoney,
            this.BCDeductMoney,
            this.ChongZhiMoney,
            this.ElseDeduct,
            this.zongTiCheng,
            this.TotalPerformance,
            this.Column1,
            this.CreateName,
            this.UpdateTime,
            this.UpdateName});
            this.DgvDeduct.EnableHeadersVisualStyles = false;
            this.DgvDeduct.Location = new System.Drawing.Point(3, 3);
            this.DgvDeduct.Name = "DgvDeduct";
            this.DgvDeduct.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DgvDeduct.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvDeduct.RowTemplate.Height = 23;
            this.DgvDeduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDeduct.Size = new System.Drawing.Size(950, 524);
            this.DgvDeduct.TabIndex = 0;
            this.DgvDeduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDeduct_CellContentClick);
            this.DgvDeduct.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvDeduct_CellMouseClick);
            this.DgvDeduct.DoubleClick += new System.EventHandler(this.DgvDeduct_DoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // xuanze
            // 
            this.xuanze.HeaderText = "";
            this.xuanze.Name = "xuanze";
            // 
            // Empcode
            // 
            this.Empcode.DataPropertyName = "Empcode";
            this.Empcode.FillWeight = 99.54751F;
            this.Empcode.HeaderText = "员工编号";
            this.Empcode.Name = "Empcode";
            // 
            // CreateTime
            // 
            this.CreateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.Width = 54;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.FillWeight = 100.8338F;
            this.EmpName.HeaderText = "员工姓名";
            this.EmpName.Name = "EmpName";
            // 
            // empMobile
            // 
            this.empMobile.DataPropertyName = "EmpMobile";
            this.empMobile.FillWeight = 99.51395F;
            this.empMobile.HeaderText = "员工电话";
            this.empMobile.Name = "empMobile";
            // 
            // XFDeductMoney
            // 
            this.XFDeductMoney.DataPropertyName = "XFDeductMoney";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.XFDeductMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.XFDeductMoney.FillWeight = 99.55842F;
            this.XFDeductMoney.HeaderText = "消费提成";
            this.XFDeductMoney.Name = "XFDeductMoney";
            // 
            // BCDeductMoney
            // 
            this.BCDeductMoney.DataPropertyName = "BCDeductMoney";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0.00";
            this.BCDeductMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.BCDeductMoney.FillWeight = 100.8438F;
            this.BCDeductMoney.HeaderText = "办卡提成";
            this.BCDeductMoney.Name = "BCDeductMoney";
            // 
            // ChongZhiMoney
            // 
            this.ChongZhiMoney.DataPropertyName = "ChongZhiMoney";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0.00";
            this.ChongZhiMoney.DefaultCellStyle = dataGridViewCellStyle5;
            this.ChongZhiMoney.FillWeight = 99.52297F;
            this.ChongZhiMoney.HeaderText = "充值提成";
            this.ChongZhiMoney.Name = "ChongZhiMoney";
            // 
            // ElseDeduct
            // 
            this.ElseDeduct.DataPropertyName = "ElseDeduct";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0.00";
            this.ElseDeduct.DefaultCellStyle = dataGridViewCellStyle6;
            this.ElseDeduct.FillWeight = 100.8112F;
            this.ElseDeduct.HeaderText = "其他提成";
            this.ElseDeduct.Name = "ElseDeduct";
            // 
            // zongTiCheng
            // 
            this.zongTiCheng.DataPropertyName = "XFDeductMoney+ElseDeduct+BCDeductMoney+ChongZhiMoney";
            this.zongTiCheng.FillWeight = 99.49367F;
            this.zongTiCheng.HeaderText = "总提成";
            this.zongTiCheng.Name = "zongTiCheng";
            // 
            // TotalPerformance
            // 
            this.TotalPerformance.DataPropertyName = "TotalPerformance";
            this.TotalPerformance.HeaderText = "总业绩";
            this.TotalPerformance.Name = "TotalPerformance";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "DeductNote";
            this.Column1.FillWeight = 99.53999F;
            this.Column1.HeaderText = "备注说明";
            this.Column1.Name = "Column1";
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "操作员";
            this.CreateName.Name = "CreateName";
            this.CreateName.Visible = false;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "UpdateTime";
            this.UpdateTime.FillWeight = 100.8269F;
            this.UpdateTime.HeaderText = "更新时间";
            this.UpdateTime.Name = "UpdateTime";
            // 
            // UpdateName
            // 
            this.UpdateName.DataPropertyName = "UpdateName";
            this.UpdateName.FillWeight = 99.50775F;
            this.UpdateName.HeaderText = "更新者";
            this.UpdateName.Name = "UpdateName";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslcount,
            this.toolStripStatusLabel9,
            this.tssltotal,
            this.toolStripStatusLabel2,
            this.tsslxf,
            this.toolStripStatusLabel3,
            this.tsslbcard,
            this.toolStripStatusLabel5,
            this.toollblChongZhiTC,
            this.toolStripStatusLabel7,
            this.tsslelse,
            this.toolStripStatusLabel8,
            this.tsslTotalPerformance});
            // Mono lays a StatusStrip's default Table style out one item per row, so the totals sat behind the grid
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(953, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "数据合计：";
            // 
            // tsslcount
            // 
            this.tsslcount.Name = "tsslcount";
            this.tsslcount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsslcount.Size = new System.Drawing.Size(35, 17);
            this.tsslcount.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel9.Text = "提成总额：";
            // 
            // tssltotal
            // 
            this.tssltotal.AutoSize = false;
            this.tssltotal.Name = "tssltotal";
            this.tssltotal.Size = new System.Drawing.Size(50, 17);
            this.tssltotal.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel2.Text = "消费提成：";
            // 
            // tsslxf
            // 
            this.tsslxf.AutoSize = false;
            this.tsslxf.Name = "tsslxf";
            this.tsslxf.Size = new System.Drawing.Size(50, 17);
            this.tsslxf.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel3.Text = "办卡提成：";
            // 
            // tsslbcard
            // 
            this.tsslbcard.AutoSize = false;
            this.tsslbcard.Name = "tsslbcard";
            this.tsslbcard.Size = new System.Drawing.Size(50, 17);
            this.tsslbcard.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel5.Text = "充值提成：";
            // 
            // toollblChongZhiTC
            // 
            this.toollblChongZhiTC.AutoSize = false;
            this.toollblChongZhiTC.Name = "toollblChongZhiTC";
            this.toollblChongZhiTC.Size = new System.Drawing.Size(50, 17);
            this.toollblChongZhiTC.Text = "0";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel7.Text = "其他提成：";
            // 
            // tsslelse
            // 
            this.tsslelse.AutoSize = false;
            this.tsslelse.Name = "tsslelse";
            this.tsslelse.Size = new System.Drawing.Size(50, 17);
            this.tsslelse.Text = "0";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel8.Text = "业绩合计：";
            // 
            // tsslTotalPerformance
            // 
            this.tsslTotalPerformance.AutoSize = false;
            this.tsslTotalPerformance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsslTotalPerformance.ForeColor = System.Drawing.Color.Red;
            this.tsslTotalPerformance.Name = "tsslTotalPerformance";
            this.tsslTotalPerformance.Size = new System.Drawing.Size(50, 17);
            this.tsslTotalPerformance.Text = "0";
            // 
            // Frm_EmpDeduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(953, 737);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpDeduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工提成修改";
            this.Load += new System.EventHandler(this.Frm_EmpDeduct_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudelse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudbcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSale)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DgvDeduct;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbEmpName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbfuhao;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnupdate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslcount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.NumericUpDown nudelse;
        private System.Windows.Forms.NumericUpDown nudbcard;
        private System.Windows.Forms.NumericUpDown nudSale;
        private System.Windows.Forms.ComboBox cmbEmpCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel tsslelse;
        private System.Windows.Forms.ToolStripStatusLabel tsslxf;
        private System.Windows.Forms.ToolStripStatusLabel tsslbcard;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel tssltotal;
        private System.Windows.Forms.Button btnquery;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDay;
        private System.Windows.Forms.Button btnMonth;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.TextBox txtChongZhiTiCheng;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toollblChongZhiTC;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel tsslTotalPerformance;
        private System.Windows.Forms.Button btn_SendCommission;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xuanze;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn empMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn XFDeductMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn BCDeductMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChongZhiMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElseDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn zongTiCheng;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPerformance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateName;
    }
}
