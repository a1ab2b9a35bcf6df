namespace SeldeNiaPro
{
    partial class Frm_NCustExpense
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_NCustExpense));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbtnVip = new System.Windows.Forms.RadioButton();
            this.rdbSk = new System.Windows.Forms.RadioButton();
            this.pnlVipspend = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.txtTiaojian = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblChaxunkahao = new System.Windows.Forms.Label();
            this.lblcomm = new System.Windows.Forms.TextBox();
            this.lblcardname = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.TextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnNumQury = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lblBian = new System.Windows.Forms.Label();
            this.txtvipname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcardnum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlSk = new System.Windows.Forms.Panel();
            this.txtSkTel = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSkName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtvipmobile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnquery = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvSaleInfo = new System.Windows.Forms.DataGridView();
            this.Column5 = new SeldeNiaPro.UsersControls.LinkTextColumn();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServePerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZLSerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsBuyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblTtoal = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtFactCash = new System.Windows.Forms.TextBox();
            this.txtRebate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nudFact = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.lblZL = new System.Windows.Forms.Label();
            this.lblShould = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtSgNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnExist = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnAccount = new System.Windows.Forms.Button();
            this.btnGuaDan = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblServer = new System.Windows.Forms.Label();
            this.tvServe = new System.Windows.Forms.TreeView();
            this.txtServe = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSyTimes = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.lblShangpin = new System.Windows.Forms.Label();
            this.tvGoods = new System.Windows.Forms.TreeView();
            this.txtGoods = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblItemSyTimes = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblItems = new System.Windows.Forms.Label();
            this.tvTC = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblcurrtime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dsRechargeTableAdapter1 = new SeldeNiaPro.ReportFile.DsRechargeTableAdapters.DsRechargeTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlVipspend.SuspendLayout();
            this.pnlSk.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFact)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 10);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.splitContainer1.Panel1.Controls.Add(this.rbtnVip);
            this.splitContainer1.Panel1.Controls.Add(this.rdbSk);
            this.splitContainer1.Panel1.Controls.Add(this.pnlVipspend);
            this.splitContainer1.Panel1.Controls.Add(this.pnlSk);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1018, 677);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 0;
            // 
            // rbtnVip
            // 
            this.rbtnVip.AutoSize = true;
            this.rbtnVip.Location = new System.Drawing.Point(7, 44);
            this.rbtnVip.Name = "rbtnVip";
            this.rbtnVip.Size = new System.Drawing.Size(71, 16);
            this.rbtnVip.TabIndex = 5;
            this.rbtnVip.Text = "会员消费";
            this.rbtnVip.UseVisualStyleBackColor = true;
            this.rbtnVip.CheckedChanged += new System.EventHandler(this.rbtnVip_CheckedChanged);
            // 
            // rdbSk
            // 
            this.rdbSk.AutoSize = true;
            this.rdbSk.Checked = true;
            this.rdbSk.Location = new System.Drawing.Point(7, 13);
            this.rdbSk.Name = "rdbSk";
            this.rdbSk.Size = new System.Drawing.Size(71, 16);
            this.rdbSk.TabIndex = 4;
            this.rdbSk.TabStop = true;
            this.rdbSk.Text = "散客消费";
            this.rdbSk.UseVisualStyleBackColor = true;
            this.rdbSk.CheckedChanged += new System.EventHandler(this.rbtnSk_CheckedChanged);
            // 
            // pnlVipspend
            // 
            this.pnlVipspend.Controls.Add(this.button3);
            this.pnlVipspend.Controls.Add(this.txtTiaojian);
            this.pnlVipspend.Controls.Add(this.label14);
            this.pnlVipspend.Controls.Add(this.label18);
            this.pnlVipspend.Controls.Add(this.lblChaxunkahao);
            this.pnlVipspend.Controls.Add(this.lblcomm);
            this.pnlVipspend.Controls.Add(this.lblcardname);
            this.pnlVipspend.Controls.Add(this.lblLast);
            this.pnlVipspend.Controls.Add(this.lblSex);
            this.pnlVipspend.Controls.Add(this.button1);
            this.pnlVipspend.Controls.Add(this.btnNumQury);
            this.pnlVipspend.Controls.Add(this.label7);
            this.pnlVipspend.Controls.Add(this.lblBian);
            this.pnlVipspend.Controls.Add(this.txtvipname);
            this.pnlVipspend.Controls.Add(this.label2);
            this.pnlVipspend.Controls.Add(this.txtcardnum);
            this.pnlVipspend.Controls.Add(this.label1);
            this.pnlVipspend.Controls.Add(this.label11);
            this.pnlVipspend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlVipspend.Location = new System.Drawing.Point(97, 39);
            this.pnlVipspend.Name = "pnlVipspend";
            this.pnlVipspend.Size = new System.Drawing.Size(918, 67);
            this.pnlVipspend.TabIndex = 13;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(470, 40);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 22);
            this.button3.TabIndex = 113;
            this.button3.Text = "查询卡号";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtTiaojian
            // 
            this.txtTiaojian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTiaojian.Location = new System.Drawing.Point(342, 39);
            this.txtTiaojian.Name = "txtTiaojian";
            this.txtTiaojian.Size = new System.Drawing.Size(120, 23);
            this.txtTiaojian.TabIndex = 111;
            this.txtTiaojian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTiaojian_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(217, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(133, 14);
            this.label14.TabIndex = 112;
            this.label14.Text = "姓名|电话|车牌号：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Maroon;
            this.label18.Location = new System.Drawing.Point(397, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 16);
            this.label18.TabIndex = 110;
            this.label18.Visible = false;
            // 
            // lblChaxunkahao
            // 
            this.lblChaxunkahao.AutoSize = true;
            this.lblChaxunkahao.Location = new System.Drawing.Point(755, 9);
            this.lblChaxunkahao.Name = "lblChaxunkahao";
            this.lblChaxunkahao.Size = new System.Drawing.Size(35, 14);
            this.lblChaxunkahao.TabIndex = 30;
            this.lblChaxunkahao.Text = "卡号";
            this.lblChaxunkahao.Visible = false;
            // 
            // lblcomm
            // 
            this.lblcomm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblcomm.Location = new System.Drawing.Point(637, 40);
            this.lblcomm.Name = "lblcomm";
            this.lblcomm.ReadOnly = true;
            this.lblcomm.Size = new System.Drawing.Size(100, 23);
            this.lblcomm.TabIndex = 29;
            // 
            // lblcardname
            // 
            this.lblcardname.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblcardname.Location = new System.Drawing.Point(637, 5);
            this.lblcardname.Name = "lblcardname";
            this.lblcardname.ReadOnly = true;
            this.lblcardname.Size = new System.Drawing.Size(100, 23);
            this.lblcardname.TabIndex = 28;
            // 
            // lblLast
            // 
            this.lblLast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblLast.Location = new System.Drawing.Point(95, 5);
            this.lblLast.Name = "lblLast";
            this.lblLast.ReadOnly = true;
            this.lblLast.Size = new System.Drawing.Size(111, 23);
            this.lblLast.TabIndex = 27;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(852, 44);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(35, 14);
            this.lblSex.TabIndex = 26;
            this.lblSex.Text = "女神";
            this.lblSex.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(746, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = "消费记录";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnNumQury
            // 
            this.btnNumQury.Location = new System.Drawing.Point(470, 9);
            this.btnNumQury.Name = "btnNumQury";
            this.btnNumQury.Size = new System.Drawing.Size(53, 23);
            this.btnNumQury.TabIndex = 18;
            this.btnNumQury.Text = "查询";
            this.btnNumQury.UseVisualStyleBackColor = true;
            this.btnNumQury.Click += new System.EventHandler(this.btnNumQury_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(560, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "会员卡名：";
            // 
            // lblBian
            // 
            this.lblBian.AutoSize = true;
            this.lblBian.Location = new System.Drawing.Point(560, 45);
            this.lblBian.Name = "lblBian";
            this.lblBian.Size = new System.Drawing.Size(77, 14);
            this.lblBian.TabIndex = 9;
            this.lblBian.Text = "卡内余额：";
            // 
            // txtvipname
            // 
            this.txtvipname.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtvipname.Location = new System.Drawing.Point(95, 40);
            this.txtvipname.MaxLength = 50;
            this.txtvipname.Name = "txtvipname";
            this.txtvipname.ReadOnly = true;
            this.txtvipname.Size = new System.Drawing.Size(111, 23);
            this.txtvipname.TabIndex = 3;
            this.txtvipname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtvipname_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员姓名：";
            // 
            // txtcardnum
            // 
            this.txtcardnum.Location = new System.Drawing.Point(341, 9);
            this.txtcardnum.MaxLength = 50;
            this.txtcardnum.Name = "txtcardnum";
            this.txtcardnum.Size = new System.Drawing.Size(120, 23);
            this.txtcardnum.TabIndex = 1;
            this.txtcardnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcardnum_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员卡号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 14;
            this.label11.Text = "上次来店：";
            // 
            // pnlSk
            // 
            this.pnlSk.Controls.Add(this.txtSkTel);
            this.pnlSk.Controls.Add(this.label15);
            this.pnlSk.Controls.Add(this.txtSkName);
            this.pnlSk.Controls.Add(this.label16);
            this.pnlSk.Controls.Add(this.txtvipmobile);
            this.pnlSk.Controls.Add(this.label3);
            this.pnlSk.Controls.Add(this.btnquery);
            this.pnlSk.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlSk.Location = new System.Drawing.Point(97, 6);
            this.pnlSk.Name = "pnlSk";
            this.pnlSk.Size = new System.Drawing.Size(918, 32);
            this.pnlSk.TabIndex = 12;
            // 
            // txtSkTel
            // 
            this.txtSkTel.Location = new System.Drawing.Point(342, 4);
            this.txtSkTel.MaxLength = 12;
            this.txtSkTel.Name = "txtSkTel";
            this.txtSkTel.Size = new System.Drawing.Size(120, 23);
            this.txtSkTel.TabIndex = 9;
            this.txtSkTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSkTel_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(269, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 8;
            this.label15.Text = "顾客电话：";
            // 
            // txtSkName
            // 
            this.txtSkName.Location = new System.Drawing.Point(95, 6);
            this.txtSkName.MaxLength = 50;
            this.txtSkName.Name = "txtSkName";
            this.txtSkName.Size = new System.Drawing.Size(111, 23);
            this.txtSkName.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 6;
            this.label16.Text = "顾客姓名：";
            // 
            // txtvipmobile
            // 
            this.txtvipmobile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtvipmobile.Location = new System.Drawing.Point(637, 3);
            this.txtvipmobile.MaxLength = 50;
            this.txtvipmobile.Name = "txtvipmobile";
            this.txtvipmobile.Size = new System.Drawing.Size(120, 23);
            this.txtvipmobile.TabIndex = 5;
            this.txtvipmobile.Visible = false;
            this.txtvipmobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtvipmobile_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(564, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员电话：";
            this.label3.Visible = false;
            // 
            // btnquery
            // 
            this.btnquery.Location = new System.Drawing.Point(766, 2);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(53, 23);
            this.btnquery.TabIndex = 6;
            this.btnquery.Text = "查询";
            this.btnquery.UseVisualStyleBackColor = true;
            this.btnquery.Visible = false;
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dgvSaleInfo);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 563);
            this.panel2.TabIndex = 7;
            // 
            // dgvSaleInfo
            // 
            this.dgvSaleInfo.AllowUserToAddRows = false;
            this.dgvSaleInfo.AllowUserToDeleteRows = false;
            this.dgvSaleInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSaleInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.ItemsName,
            this.SaleAmount,
            this.SalePrice,
            this.SaleMoney,
            this.itemRebate,
            this.ShouldMoney,
            this.ServePerson,
            this.ZLSerName,
            this.ID,
            this.GoodsBuyNum,
            this.ItemsNote,
            this.ItemsCode,
            this.SuppName,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvSaleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleInfo.EnableHeadersVisualStyles = false;
            this.dgvSaleInfo.Location = new System.Drawing.Point(240, 0);
            this.dgvSaleInfo.Name = "dgvSaleInfo";
            this.dgvSaleInfo.RowHeadersVisible = false;
            this.dgvSaleInfo.RowTemplate.Height = 23;
            this.dgvSaleInfo.Size = new System.Drawing.Size(774, 409);
            this.dgvSaleInfo.TabIndex = 0;
            this.dgvSaleInfo.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvSaleInfo_CellBeginEdit);
            this.dgvSaleInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleInfo_CellContentClick);
            this.dgvSaleInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleInfo_CellEndEdit);
            this.dgvSaleInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSaleInfo_CellMouseClick);
            this.dgvSaleInfo.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSaleInfo_RowsAdded);
            this.dgvSaleInfo.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvSaleInfo_RowsRemoved);
            // 
            // Column5
            // 
            this.Column5.HeaderText = "删除";
            this.Column5.Name = "Column5";
            this.Column5.Text = "删除";
            this.Column5.UseColumnTextForLinkValue = true;
            this.Column5.Width = 40;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "消费项目";
            this.ItemsName.Name = "ItemsName";
            this.ItemsName.ReadOnly = true;
            this.ItemsName.Width = 120;
            // 
            // SaleAmount
            // 
            this.SaleAmount.DataPropertyName = "SaleAmount";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.SaleAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.SaleAmount.HeaderText = "项目数量";
            this.SaleAmount.Name = "SaleAmount";
            this.SaleAmount.Width = 85;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "项目单价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 85;
            // 
            // SaleMoney
            // 
            this.SaleMoney.DataPropertyName = "SaleMoney";
            this.SaleMoney.HeaderText = "项目金额";
            this.SaleMoney.Name = "SaleMoney";
            this.SaleMoney.ReadOnly = true;
            this.SaleMoney.Width = 85;
            // 
            // itemRebate
            // 
            this.itemRebate.DataPropertyName = "itemsRebate";
            this.itemRebate.HeaderText = "项目折扣";
            this.itemRebate.Name = "itemRebate";
            this.itemRebate.ReadOnly = true;
            this.itemRebate.Width = 85;
            // 
            // ShouldMoney
            // 
            this.ShouldMoney.DataPropertyName = "ShouldMoney";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ShouldMoney.DefaultCellStyle = dataGridViewCellStyle2;
            this.ShouldMoney.HeaderText = "应收金额";
            this.ShouldMoney.Name = "ShouldMoney";
            this.ShouldMoney.Width = 85;
            // 
            // ServePerson
            // 
            this.ServePerson.DataPropertyName = "AppointName";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ServePerson.DefaultCellStyle = dataGridViewCellStyle3;
            this.ServePerson.HeaderText = "服务人员";
            this.ServePerson.Name = "ServePerson";
            this.ServePerson.Width = 95;
            // 
            // ZLSerName
            // 
            this.ZLSerName.DataPropertyName = "ZLSerName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ZLSerName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ZLSerName.HeaderText = "助理";
            this.ZLSerName.Name = "ZLSerName";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodsBuyNum
            // 
            this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum.HeaderText = "采购单号";
            this.GoodsBuyNum.Name = "GoodsBuyNum";
            this.GoodsBuyNum.ReadOnly = true;
            this.GoodsBuyNum.Visible = false;
            // 
            // ItemsNote
            // 
            this.ItemsNote.DataPropertyName = "ItemsNote";
            this.ItemsNote.HeaderText = "项目说明";
            this.ItemsNote.Name = "ItemsNote";
            this.ItemsNote.ReadOnly = true;
            this.ItemsNote.Visible = false;
            // 
            // ItemsCode
            // 
            this.ItemsCode.DataPropertyName = "ItemsCode";
            this.ItemsCode.HeaderText = "项目编号";
            this.ItemsCode.Name = "ItemsCode";
            this.ItemsCode.Visible = false;
            // 
            // SuppName
            // 
            this.SuppName.DataPropertyName = "SuppName";
            this.SuppName.HeaderText = "供应商";
            this.SuppName.Name = "SuppName";
            this.SuppName.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SFDeduct";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column1.HeaderText = "服务提成";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ZLDeduct";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column2.HeaderText = "助理提成";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "SFDeduct";
            this.Column3.HeaderText = "服务人提成";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ZLDeduct";
            this.Column4.HeaderText = "助理提成";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.lblTtoal);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Controls.Add(this.txtSgNum);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.btnExist);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.btnAccount);
            this.panel3.Controls.Add(this.btnGuaDan);
            this.panel3.Controls.Add(this.lblCount);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(240, 409);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(774, 150);
            this.panel3.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 86);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(760, 52);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "短信内容";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 13);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(533, 35);
            this.textBox1.TabIndex = 0;
            // 
            // lblTtoal
            // 
            this.lblTtoal.AutoSize = true;
            this.lblTtoal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTtoal.Location = new System.Drawing.Point(175, 15);
            this.lblTtoal.Name = "lblTtoal";
            this.lblTtoal.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTtoal.Size = new System.Drawing.Size(24, 14);
            this.lblTtoal.TabIndex = 11;
            this.lblTtoal.Text = "0";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtFactCash);
            this.panel6.Controls.Add(this.txtRebate);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.nudFact);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.lblZL);
            this.panel6.Controls.Add(this.lblShould);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Location = new System.Drawing.Point(217, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(556, 39);
            this.panel6.TabIndex = 8;
            // 
            // txtFactCash
            // 
            this.txtFactCash.Location = new System.Drawing.Point(500, 12);
            this.txtFactCash.Name = "txtFactCash";
            this.txtFactCash.Size = new System.Drawing.Size(48, 21);
            this.txtFactCash.TabIndex = 22;
            this.txtFactCash.Text = "0";
            this.txtFactCash.TextChanged += new System.EventHandler(this.txtFactCash_TextChanged);
            this.txtFactCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRebate_KeyPress);
            // 
            // txtRebate
            // 
            this.txtRebate.Location = new System.Drawing.Point(78, 9);
            this.txtRebate.MaxLength = 3;
            this.txtRebate.Name = "txtRebate";
            this.txtRebate.Size = new System.Drawing.Size(49, 21);
            this.txtRebate.TabIndex = 10;
            this.txtRebate.Text = "100";
            this.txtRebate.TextChanged += new System.EventHandler(this.txtRebate_TextChanged);
            this.txtRebate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRebate_KeyDown);
            this.txtRebate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRebate_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(425, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 21;
            this.label8.Text = "实收现金：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(6, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 14;
            this.label21.Text = "单据折扣：";
            // 
            // nudFact
            // 
            this.nudFact.DecimalPlaces = 2;
            this.nudFact.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFact.Location = new System.Drawing.Point(340, 11);
            this.nudFact.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudFact.Name = "nudFact";
            this.nudFact.Size = new System.Drawing.Size(68, 21);
            this.nudFact.TabIndex = 24;
            this.nudFact.ValueChanged += new System.EventHandler(this.nudFact_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.SystemColors.Control;
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(129, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 16);
            this.label22.TabIndex = 16;
            this.label22.Text = "%";
            // 
            // lblZL
            // 
            this.lblZL.AutoSize = true;
            this.lblZL.Location = new System.Drawing.Point(593, 17);
            this.lblZL.Name = "lblZL";
            this.lblZL.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblZL.Size = new System.Drawing.Size(21, 12);
            this.lblZL.TabIndex = 23;
            this.lblZL.Text = " ";
            // 
            // lblShould
            // 
            this.lblShould.AutoSize = true;
            this.lblShould.Location = new System.Drawing.Point(227, 15);
            this.lblShould.Name = "lblShould";
            this.lblShould.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblShould.Size = new System.Drawing.Size(21, 12);
            this.lblShould.TabIndex = 17;
            this.lblShould.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(264, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 10;
            this.label23.Text = "实付金额：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(155, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 18;
            this.label24.Text = "应付合计：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new System.Drawing.Point(6, 135);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(762, 10);
            this.groupBox3.TabIndex = 104;
            this.groupBox3.TabStop = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(16, 42);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(740, 20);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.Location = new System.Drawing.Point(214, 54);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 103;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtSgNum
            // 
            this.txtSgNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSgNum.Location = new System.Drawing.Point(81, 51);
            this.txtSgNum.MaxLength = 20;
            this.txtSgNum.Name = "txtSgNum";
            this.txtSgNum.ShortcutsEnabled = false;
            this.txtSgNum.Size = new System.Drawing.Size(118, 21);
            this.txtSgNum.TabIndex = 5;
            this.txtSgNum.TextChanged += new System.EventHandler(this.txtSgNum_TextChanged);
            this.txtSgNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSgNum_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label6.Location = new System.Drawing.Point(6, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "手工单号：";
            // 
            // btnExist
            // 
            this.btnExist.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExist.Location = new System.Drawing.Point(306, 49);
            this.btnExist.Name = "btnExist";
            this.btnExist.Size = new System.Drawing.Size(80, 27);
            this.btnExist.TabIndex = 20;
            this.btnExist.Text = "办卡";
            this.btnExist.UseVisualStyleBackColor = true;
            this.btnExist.Visible = false;
            this.btnExist.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(578, 48);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 30);
            this.button2.TabIndex = 19;
            this.button2.Text = "消单";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccount.Location = new System.Drawing.Point(680, 48);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(85, 30);
            this.btnAccount.TabIndex = 19;
            this.btnAccount.Text = "结账";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btnGuaDan
            // 
            this.btnGuaDan.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGuaDan.Location = new System.Drawing.Point(476, 48);
            this.btnGuaDan.Name = "btnGuaDan";
            this.btnGuaDan.Size = new System.Drawing.Size(85, 30);
            this.btnGuaDan.TabIndex = 19;
            this.btnGuaDan.Text = "挂单";
            this.btnGuaDan.UseVisualStyleBackColor = true;
            this.btnGuaDan.Click += new System.EventHandler(this.btnGuaDan_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCount.Location = new System.Drawing.Point(75, 15);
            this.lblCount.Name = "lblCount";
            this.lblCount.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblCount.Size = new System.Drawing.Size(24, 14);
            this.lblCount.TabIndex = 13;
            this.lblCount.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(109, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 14);
            this.label19.TabIndex = 12;
            this.label19.Text = "总额合计：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(6, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 10;
            this.label17.Text = "数据合计：";
            // 
            // tabControl2
            // 
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl2.ItemSize = new System.Drawing.Size(60, 20);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(240, 559);
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblServer);
            this.tabPage4.Controls.Add(this.tvServe);
            this.tabPage4.Controls.Add(this.txtServe);
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage4.Size = new System.Drawing.Size(232, 531);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = " 服务信息 ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.ForeColor = System.Drawing.Color.Red;
            this.lblServer.Location = new System.Drawing.Point(6, 475);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(47, 12);
            this.lblServer.TabIndex = 11;
            this.lblServer.Text = "label10";
            this.lblServer.Visible = false;
            // 
            // tvServe
            // 
            this.tvServe.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvServe.Location = new System.Drawing.Point(3, 24);
            this.tvServe.Name = "tvServe";
            this.tvServe.Size = new System.Drawing.Size(226, 417);
            this.tvServe.TabIndex = 9;
            this.tvServe.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvServe_AfterSelect);
            this.tvServe.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvServe_NodeMouseClick);
            // 
            // txtServe
            // 
            this.txtServe.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtServe.Location = new System.Drawing.Point(3, 3);
            this.txtServe.Name = "txtServe";
            this.txtServe.Size = new System.Drawing.Size(226, 21);
            this.txtServe.TabIndex = 10;
            this.txtServe.Text = "可输入名称/助记符";
            this.txtServe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtServe_MouseClick);
            this.txtServe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServe_KeyDown);
            this.txtServe.Leave += new System.EventHandler(this.txtServe_Leave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSyTimes);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 504);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(226, 24);
            this.panel4.TabIndex = 8;
            this.panel4.Visible = false;
            // 
            // lblSyTimes
            // 
            this.lblSyTimes.AutoSize = true;
            this.lblSyTimes.Location = new System.Drawing.Point(73, 6);
            this.lblSyTimes.Name = "lblSyTimes";
            this.lblSyTimes.Size = new System.Drawing.Size(11, 12);
            this.lblSyTimes.TabIndex = 1;
            this.lblSyTimes.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "卡内余次：";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.lblShangpin);
            this.tabPage1.Controls.Add(this.tvGoods);
            this.tabPage1.Controls.Add(this.txtGoods);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(232, 532);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = " 商品信息 ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 481);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 12);
            this.label13.TabIndex = 12;
            // 
            // lblShangpin
            // 
            this.lblShangpin.AutoSize = true;
            this.lblShangpin.ForeColor = System.Drawing.Color.Red;
            this.lblShangpin.Location = new System.Drawing.Point(6, 486);
            this.lblShangpin.Name = "lblShangpin";
            this.lblShangpin.Size = new System.Drawing.Size(47, 12);
            this.lblShangpin.TabIndex = 11;
            this.lblShangpin.Text = "label10";
            this.lblShangpin.Visible = false;
            // 
            // tvGoods
            // 
            this.tvGoods.Font = new System.Drawing.Font("宋体", 12F);
            this.tvGoods.Location = new System.Drawing.Point(3, 24);
            this.tvGoods.Name = "tvGoods";
            this.tvGoods.Size = new System.Drawing.Size(223, 417);
            this.tvGoods.TabIndex = 9;
            this.tvGoods.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGoods_NodeMouseClick);
            // 
            // txtGoods
            // 
            this.txtGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGoods.Location = new System.Drawing.Point(3, 3);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(226, 21);
            this.txtGoods.TabIndex = 10;
            this.txtGoods.Text = "可输入名称/助记符";
            this.txtGoods.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtGoods_MouseClick);
            this.txtGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoods_KeyDown);
            this.txtGoods.Leave += new System.EventHandler(this.txtGoods_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.lblItems);
            this.tabPage2.Controls.Add(this.tvTC);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 532);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "套餐信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblItemSyTimes);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 508);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(232, 24);
            this.panel5.TabIndex = 14;
            this.panel5.Visible = false;
            // 
            // lblItemSyTimes
            // 
            this.lblItemSyTimes.AutoSize = true;
            this.lblItemSyTimes.Location = new System.Drawing.Point(73, 6);
            this.lblItemSyTimes.Name = "lblItemSyTimes";
            this.lblItemSyTimes.Size = new System.Drawing.Size(11, 12);
            this.lblItemSyTimes.TabIndex = 1;
            this.lblItemSyTimes.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "项目余次：";
            // 
            // lblItems
            // 
            this.lblItems.AutoSize = true;
            this.lblItems.ForeColor = System.Drawing.Color.Red;
            this.lblItems.Location = new System.Drawing.Point(3, 478);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(47, 12);
            this.lblItems.TabIndex = 13;
            this.lblItems.Text = "label10";
            this.lblItems.Visible = false;
            // 
            // tvTC
            // 
            this.tvTC.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvTC.Location = new System.Drawing.Point(0, 19);
            this.tvTC.Name = "tvTC";
            this.tvTC.Size = new System.Drawing.Size(229, 422);
            this.tvTC.TabIndex = 12;
            this.tvTC.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTC_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblcurrtime);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtNum);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 10);
            this.panel1.TabIndex = 1;
            // 
            // lblcurrtime
            // 
            this.lblcurrtime.AutoSize = true;
            this.lblcurrtime.Location = new System.Drawing.Point(808, 8);
            this.lblcurrtime.Name = "lblcurrtime";
            this.lblcurrtime.Size = new System.Drawing.Size(11, 12);
            this.lblcurrtime.TabIndex = 3;
            this.lblcurrtime.Text = " ";
            this.lblcurrtime.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(733, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "消费时间：";
            this.label5.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.DarkRed;
            this.label10.Location = new System.Drawing.Point(304, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 6;
            this.label10.Visible = false;
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum.ForeColor = System.Drawing.Color.DarkRed;
            this.txtNum.Location = new System.Drawing.Point(70, 6);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(132, 14);
            this.txtNum.TabIndex = 1;
            this.txtNum.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "消费单号：";
            this.label4.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // dsRechargeTableAdapter1
            // 
            this.dsRechargeTableAdapter1.ClearBeforeFill = true;
            // 
            // Frm_NCustExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1018, 687);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_NCustExpense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "顾客结账";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CustExpense_FormClosing);
            this.Load += new System.EventHandler(this.Frm_custExpense_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlVipspend.ResumeLayout(false);
            this.pnlVipspend.PerformLayout();
            this.pnlSk.ResumeLayout(false);
            this.pnlSk.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFact)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton rbtnVip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbSk;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAccount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlSk;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlVipspend;
        private System.Windows.Forms.Button btnNumQury;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBian;
        private System.Windows.Forms.Button btnquery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExist;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblcurrtime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblZL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.TextBox txtvipmobile;
        public System.Windows.Forms.TextBox txtvipname;
        public System.Windows.Forms.TextBox txtcardnum;
        public System.Windows.Forms.TextBox txtNum;
        public System.Windows.Forms.TextBox txtSgNum;
        public System.Windows.Forms.Label lblShould;
        public System.Windows.Forms.TextBox txtRebate;
        public System.Windows.Forms.Label lblCount;
        public System.Windows.Forms.Label lblTtoal;
        public System.Windows.Forms.TextBox txtSkTel;
        public System.Windows.Forms.TextBox txtSkName;
        public System.Windows.Forms.NumericUpDown nudFact;
        private SeldeNiaPro.ReportFile.DsRechargeTableAdapters.DsRechargeTableAdapter dsRechargeTableAdapter1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TreeView tvServe;
        private System.Windows.Forms.TextBox txtServe;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSyTimes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblShangpin;
        private System.Windows.Forms.TreeView tvGoods;
        private System.Windows.Forms.TextBox txtGoods;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblItemSyTimes;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.DataGridView dgvSaleInfo;
        protected internal System.Windows.Forms.TreeView tvTC;
        protected internal System.Windows.Forms.TextBox txtFactCash;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewLinkColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShouldMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServePerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLSerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Button btnGuaDan;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox lblLast;
        public System.Windows.Forms.TextBox lblcomm;
        public System.Windows.Forms.TextBox lblcardname;
        private System.Windows.Forms.Label lblChaxunkahao;
        protected internal System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtTiaojian;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
