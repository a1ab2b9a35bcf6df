namespace SeldeNiaPro
{
    partial class Frm_VipRecharge
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VipRecharge));
            this.label6 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBenCQK = new System.Windows.Forms.TextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.ckYxq = new System.Windows.Forms.CheckBox();
            this.txtQianK = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbName1 = new System.Windows.Forms.ComboBox();
            this.nudRechGrant = new System.Windows.Forms.NumericUpDown();
            this.cmbCardType = new System.Windows.Forms.TextBox();
            this.lblcomm = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudTotalCard = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudRecharge = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCardYE = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbIsshow = new System.Windows.Forms.TextBox();
            this.txtServe = new System.Windows.Forms.TextBox();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.txtbirth = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.TxtCardNum = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TxtRefact = new System.Windows.Forms.TextBox();
            this.txtQuan = new System.Windows.Forms.TextBox();
            this.CmbDeduct = new System.Windows.Forms.TextBox();
            this.txtQiTa = new System.Windows.Forms.TextBox();
            this.TxtFactshould = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.txtYinLian = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRemain = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.txtTiaojian = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCardSerch = new System.Windows.Forms.Button();
            this.comBoxVip1 = new SeldeNiaPro.UsersControls.ComBoxVip();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRechGrant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecharge)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 12F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label6.Location = new System.Drawing.Point(12, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 16);
            this.label6.TabIndex = 95;
            this.label6.Text = "充值/充次：";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.Location = new System.Drawing.Point(628, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(58, 27);
            this.btnQuery.TabIndex = 85;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.Location = new System.Drawing.Point(159, 693);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(125, 23);
            this.txtNum.TabIndex = 1;
            this.txtNum.Visible = false;
            this.txtNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNum_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(88, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 83;
            this.label1.Text = "会员卡号：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtBenCQK);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.ckYxq);
            this.groupBox1.Controls.Add(this.txtQianK);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cmbName1);
            this.groupBox1.Controls.Add(this.nudRechGrant);
            this.groupBox1.Controls.Add(this.cmbCardType);
            this.groupBox1.Controls.Add(this.lblcomm);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.nudTotalCard);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudRecharge);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtCardYE);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 138);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  卡类信息";
            // 
            // txtBenCQK
            // 
            this.txtBenCQK.Font = new System.Drawing.Font("宋体", 12F);
            this.txtBenCQK.Location = new System.Drawing.Point(166, 103);
            this.txtBenCQK.Name = "txtBenCQK";
            this.txtBenCQK.Size = new System.Drawing.Size(63, 26);
            this.txtBenCQK.TabIndex = 109;
            this.txtBenCQK.Text = "0";
            this.toolTip1.SetToolTip(this.txtBenCQK, "本次欠款金额");
            this.txtBenCQK.TextChanged += new System.EventHandler(this.txtBenCQK_TextChanged);
            this.txtBenCQK.Leave += new System.EventHandler(this.txtBenCQK_Leave);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Font = new System.Drawing.Font("宋体", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(347, 103);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(136, 26);
            this.dateTimePicker2.TabIndex = 108;
            // 
            // ckYxq
            // 
            this.ckYxq.AutoSize = true;
            this.ckYxq.Font = new System.Drawing.Font("宋体", 12F);
            this.ckYxq.Location = new System.Drawing.Point(276, 108);
            this.ckYxq.Name = "ckYxq";
            this.ckYxq.Size = new System.Drawing.Size(75, 20);
            this.ckYxq.TabIndex = 107;
            this.ckYxq.Text = "有效期";
            this.ckYxq.UseVisualStyleBackColor = true;
            this.ckYxq.CheckedChanged += new System.EventHandler(this.ckYxq_CheckedChanged);
            // 
            // txtQianK
            // 
            this.txtQianK.Font = new System.Drawing.Font("宋体", 12F);
            this.txtQianK.ForeColor = System.Drawing.Color.Red;
            this.txtQianK.Location = new System.Drawing.Point(99, 103);
            this.txtQianK.Name = "txtQianK";
            this.txtQianK.ReadOnly = true;
            this.txtQianK.Size = new System.Drawing.Size(63, 26);
            this.txtQianK.TabIndex = 106;
            this.txtQianK.Text = "0";
            this.toolTip1.SetToolTip(this.txtQianK, "累计欠款金额");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 12F);
            this.label19.Location = new System.Drawing.Point(18, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.TabIndex = 105;
            this.label19.Text = "欠款金额：";
            // 
            // cmbName1
            // 
            this.cmbName1.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbName1.FormattingEnabled = true;
            this.cmbName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbName1.Location = new System.Drawing.Point(348, 28);
            this.cmbName1.Name = "cmbName1";
            this.cmbName1.Size = new System.Drawing.Size(135, 24);
            this.cmbName1.TabIndex = 104;
            this.cmbName1.SelectedIndexChanged += new System.EventHandler(this.cmbName1_SelectedIndexChanged);
            this.cmbName1.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
            this.cmbName1.Click += new System.EventHandler(this.cmbName1_Click);
            this.cmbName1.Enter += new System.EventHandler(this.cmbName1_Enter);
            // 
            // nudRechGrant
            // 
            this.nudRechGrant.DecimalPlaces = 1;
            this.nudRechGrant.Font = new System.Drawing.Font("宋体", 12F);
            this.nudRechGrant.ForeColor = System.Drawing.Color.Black;
            this.nudRechGrant.Location = new System.Drawing.Point(626, 74);
            this.nudRechGrant.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRechGrant.Name = "nudRechGrant";
            this.nudRechGrant.Size = new System.Drawing.Size(130, 26);
            this.nudRechGrant.TabIndex = 103;
            this.nudRechGrant.Enter += new System.EventHandler(this.nudFact_Enter);
            this.nudRechGrant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudRechGrant_KeyDown);
            // 
            // cmbCardType
            // 
            this.cmbCardType.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbCardType.Location = new System.Drawing.Point(99, 26);
            this.cmbCardType.MaxLength = 20;
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.ReadOnly = true;
            this.cmbCardType.Size = new System.Drawing.Size(130, 26);
            this.cmbCardType.TabIndex = 61;
            // 
            // lblcomm
            // 
            this.lblcomm.AutoSize = true;
            this.lblcomm.Location = new System.Drawing.Point(239, 72);
            this.lblcomm.Name = "lblcomm";
            this.lblcomm.Size = new System.Drawing.Size(23, 12);
            this.lblcomm.TabIndex = 93;
            this.lblcomm.Text = "元 ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 12F);
            this.label12.Location = new System.Drawing.Point(547, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 16);
            this.label12.TabIndex = 102;
            this.label12.Text = "充值赠款：";
            // 
            // nudTotalCard
            // 
            this.nudTotalCard.DecimalPlaces = 2;
            this.nudTotalCard.Enabled = false;
            this.nudTotalCard.Font = new System.Drawing.Font("宋体", 12F);
            this.nudTotalCard.ForeColor = System.Drawing.Color.Black;
            this.nudTotalCard.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalCard.Location = new System.Drawing.Point(348, 68);
            this.nudTotalCard.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.nudTotalCard.Name = "nudTotalCard";
            this.nudTotalCard.Size = new System.Drawing.Size(135, 26);
            this.nudTotalCard.TabIndex = 3;
            this.nudTotalCard.ValueChanged += new System.EventHandler(this.nudTotalCard_ValueChanged);
            this.nudTotalCard.Enter += new System.EventHandler(this.nudFact_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(274, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 100;
            this.label3.Text = "充后金额：";
            // 
            // nudRecharge
            // 
            this.nudRecharge.Font = new System.Drawing.Font("宋体", 12F);
            this.nudRecharge.ForeColor = System.Drawing.Color.Black;
            this.nudRecharge.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRecharge.Location = new System.Drawing.Point(99, 68);
            this.nudRecharge.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRecharge.Name = "nudRecharge";
            this.nudRecharge.Size = new System.Drawing.Size(130, 26);
            this.nudRecharge.TabIndex = 2;
            this.nudRecharge.ValueChanged += new System.EventHandler(this.nudRecharge_ValueChanged);
            this.nudRecharge.Enter += new System.EventHandler(this.nudFact_Enter);
            this.nudRecharge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudRecharge_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 12F);
            this.label20.Location = new System.Drawing.Point(272, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 16);
            this.label20.TabIndex = 81;
            this.label20.Text = "会员卡名：";
            // 
            // txtCardYE
            // 
            this.txtCardYE.Font = new System.Drawing.Font("宋体", 12F);
            this.txtCardYE.Location = new System.Drawing.Point(626, 27);
            this.txtCardYE.MaxLength = 50;
            this.txtCardYE.Name = "txtCardYE";
            this.txtCardYE.ReadOnly = true;
            this.txtCardYE.Size = new System.Drawing.Size(129, 26);
            this.txtCardYE.TabIndex = 78;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(550, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 77;
            this.label4.Text = "卡内剩余：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.Location = new System.Drawing.Point(20, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 67;
            this.label5.Text = "办卡类型：";
            // 
            // txtname
            // 
            this.txtname.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtname.Location = new System.Drawing.Point(99, 20);
            this.txtname.MaxLength = 20;
            this.txtname.Name = "txtname";
            this.txtname.ReadOnly = true;
            this.txtname.Size = new System.Drawing.Size(138, 21);
            this.txtname.TabIndex = 26;
            this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);
            // 
            // txtmobile
            // 
            this.txtmobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmobile.Location = new System.Drawing.Point(345, 20);
            this.txtmobile.MaxLength = 11;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.ReadOnly = true;
            this.txtmobile.Size = new System.Drawing.Size(138, 21);
            this.txtmobile.TabIndex = 31;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(316, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 35);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "充值";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(473, 480);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 35);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbIsshow);
            this.groupBox2.Controls.Add(this.txtServe);
            this.groupBox2.Controls.Add(this.txtSex);
            this.groupBox2.Controls.Add(this.txtbirth);
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.TxtCardNum);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.TxtPwd);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtname);
            this.groupBox2.Controls.Add(this.txtmobile);
            this.groupBox2.Location = new System.Drawing.Point(9, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(800, 130);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // cmbIsshow
            // 
            this.cmbIsshow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbIsshow.Location = new System.Drawing.Point(619, 97);
            this.cmbIsshow.MaxLength = 20;
            this.cmbIsshow.Name = "cmbIsshow";
            this.cmbIsshow.ReadOnly = true;
            this.cmbIsshow.Size = new System.Drawing.Size(130, 21);
            this.cmbIsshow.TabIndex = 62;
            // 
            // txtServe
            // 
            this.txtServe.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtServe.Location = new System.Drawing.Point(619, 56);
            this.txtServe.MaxLength = 11;
            this.txtServe.Name = "txtServe";
            this.txtServe.ReadOnly = true;
            this.txtServe.Size = new System.Drawing.Size(130, 21);
            this.txtServe.TabIndex = 59;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(99, 97);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(138, 21);
            this.txtSex.TabIndex = 58;
            // 
            // txtbirth
            // 
            this.txtbirth.Location = new System.Drawing.Point(345, 59);
            this.txtbirth.Name = "txtbirth";
            this.txtbirth.ReadOnly = true;
            this.txtbirth.Size = new System.Drawing.Size(138, 21);
            this.txtbirth.TabIndex = 58;
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNote.Location = new System.Drawing.Point(345, 97);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(268, 21);
            this.txtNote.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(548, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "办卡人员：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(274, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "会员备注：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "会员性别：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(546, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "会员卡号：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 31;
            this.label22.Text = "会员生日：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(274, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 48;
            this.label23.Text = "会员电话：";
            // 
            // TxtCardNum
            // 
            this.TxtCardNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtCardNum.Location = new System.Drawing.Point(619, 20);
            this.TxtCardNum.MaxLength = 50;
            this.TxtCardNum.Name = "TxtCardNum";
            this.TxtCardNum.ReadOnly = true;
            this.TxtCardNum.Size = new System.Drawing.Size(130, 21);
            this.TxtCardNum.TabIndex = 4;
            this.TxtCardNum.TextChanged += new System.EventHandler(this.TxtCardNum_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(28, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 4;
            this.label24.Text = "会员姓名：";
            // 
            // TxtPwd
            // 
            this.TxtPwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtPwd.Location = new System.Drawing.Point(99, 59);
            this.TxtPwd.MaxLength = 50;
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.ReadOnly = true;
            this.TxtPwd.Size = new System.Drawing.Size(138, 21);
            this.TxtPwd.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(28, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 44;
            this.label25.Text = "会员密码：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TxtRefact);
            this.groupBox4.Controls.Add(this.txtQuan);
            this.groupBox4.Controls.Add(this.CmbDeduct);
            this.groupBox4.Controls.Add(this.txtQiTa);
            this.groupBox4.Controls.Add(this.TxtFactshould);
            this.groupBox4.Controls.Add(this.checkBox5);
            this.groupBox4.Controls.Add(this.checkBox4);
            this.groupBox4.Controls.Add(this.checkBox2);
            this.groupBox4.Controls.Add(this.checkBox3);
            this.groupBox4.Controls.Add(this.comboBox3);
            this.groupBox4.Controls.Add(this.txtYinLian);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.lblRemain);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(12, 324);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(800, 111);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结账付款";
            // 
            // TxtRefact
            // 
            this.TxtRefact.Enabled = false;
            this.TxtRefact.Font = new System.Drawing.Font("宋体", 12F);
            this.TxtRefact.Location = new System.Drawing.Point(113, 26);
            this.TxtRefact.Name = "TxtRefact";
            this.TxtRefact.Size = new System.Drawing.Size(128, 26);
            this.TxtRefact.TabIndex = 5;
            this.TxtRefact.Text = "0";
            this.TxtRefact.TextChanged += new System.EventHandler(this.TxtRefact_TextChanged);
            this.TxtRefact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFactshould_KeyPress);
            // 
            // txtQuan
            // 
            this.txtQuan.Font = new System.Drawing.Font("宋体", 12F);
            this.txtQuan.ForeColor = System.Drawing.Color.Red;
            this.txtQuan.Location = new System.Drawing.Point(367, 73);
            this.txtQuan.Name = "txtQuan";
            this.txtQuan.Size = new System.Drawing.Size(128, 26);
            this.txtQuan.TabIndex = 111;
            this.txtQuan.Text = "0";
            this.txtQuan.TextChanged += new System.EventHandler(this.txtQuan_TextChanged);
            // 
            // CmbDeduct
            // 
            this.CmbDeduct.Font = new System.Drawing.Font("宋体", 12F);
            this.CmbDeduct.Location = new System.Drawing.Point(367, 29);
            this.CmbDeduct.Name = "CmbDeduct";
            this.CmbDeduct.Size = new System.Drawing.Size(128, 26);
            this.CmbDeduct.TabIndex = 94;
            this.CmbDeduct.TextChanged += new System.EventHandler(this.CmbDeduct_TextChanged);
            // 
            // txtQiTa
            // 
            this.txtQiTa.Font = new System.Drawing.Font("宋体", 12F);
            this.txtQiTa.ForeColor = System.Drawing.Color.Red;
            this.txtQiTa.Location = new System.Drawing.Point(658, 74);
            this.txtQiTa.Name = "txtQiTa";
            this.txtQiTa.Size = new System.Drawing.Size(128, 26);
            this.txtQiTa.TabIndex = 114;
            this.txtQiTa.Text = "0";
            this.txtQiTa.TextChanged += new System.EventHandler(this.txtQiTa_TextChanged);
            // 
            // TxtFactshould
            // 
            this.TxtFactshould.Font = new System.Drawing.Font("宋体", 12F);
            this.TxtFactshould.ForeColor = System.Drawing.Color.Red;
            this.TxtFactshould.Location = new System.Drawing.Point(658, 28);
            this.TxtFactshould.Name = "TxtFactshould";
            this.TxtFactshould.Size = new System.Drawing.Size(128, 26);
            this.TxtFactshould.TabIndex = 6;
            this.TxtFactshould.Text = "0";
            this.TxtFactshould.TextChanged += new System.EventHandler(this.TxtFactshould_TextChanged);
            this.TxtFactshould.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFactshould_KeyDown);
            this.TxtFactshould.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFactshould_KeyPress);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("宋体", 16F);
            this.checkBox5.Location = new System.Drawing.Point(12, 80);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 123;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox4.Location = new System.Drawing.Point(287, 77);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(91, 20);
            this.checkBox4.TabIndex = 122;
            this.checkBox4.Text = "券支付：";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox2.Location = new System.Drawing.Point(562, 78);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(107, 20);
            this.checkBox2.TabIndex = 121;
            this.checkBox2.Text = "其它支付：";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox3.Location = new System.Drawing.Point(562, 34);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(107, 20);
            this.checkBox3.TabIndex = 120;
            this.checkBox3.Text = "实收现金：";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Font = new System.Drawing.Font("宋体", 14F);
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "微信",
            "支付宝",
            "银联"});
            this.comboBox3.Location = new System.Drawing.Point(42, 75);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(65, 27);
            this.comboBox3.TabIndex = 117;
            // 
            // txtYinLian
            // 
            this.txtYinLian.Font = new System.Drawing.Font("宋体", 12F);
            this.txtYinLian.ForeColor = System.Drawing.Color.Red;
            this.txtYinLian.Location = new System.Drawing.Point(111, 75);
            this.txtYinLian.Name = "txtYinLian";
            this.txtYinLian.Size = new System.Drawing.Size(128, 26);
            this.txtYinLian.TabIndex = 109;
            this.txtYinLian.Text = "0";
            this.txtYinLian.TextChanged += new System.EventHandler(this.txtYinLian_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(582, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 113;
            this.label7.Text = "其它支付：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(300, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 112;
            this.label9.Text = "券支付：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(502, 32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 23);
            this.button1.TabIndex = 95;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(288, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 93;
            this.label2.Text = "服务人员：";
            // 
            // lblRemain
            // 
            this.lblRemain.AutoSize = true;
            this.lblRemain.Location = new System.Drawing.Point(656, 53);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(11, 12);
            this.lblRemain.TabIndex = 92;
            this.lblRemain.Text = " ";
            this.lblRemain.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 12F);
            this.label8.Location = new System.Drawing.Point(36, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 90;
            this.label8.Text = "实付金额：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(579, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 54;
            this.label14.Text = "实收现金：";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(178, 651);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 31);
            this.button3.TabIndex = 116;
            this.button3.Text = "扫码支付";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(154, 480);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(87, 35);
            this.button4.TabIndex = 115;
            this.button4.Text = "条码支付";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.Location = new System.Drawing.Point(607, 487);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(95, 20);
            this.checkBox1.TabIndex = 104;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(13, 22);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(736, 46);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new System.EventHandler(this.richTextBox1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new System.Drawing.Point(12, 689);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(774, 76);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "短信内容";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(583, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 16);
            this.label13.TabIndex = 106;
            this.label13.Visible = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(666, 689);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 27);
            this.button2.TabIndex = 109;
            this.button2.Text = "查询卡号";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // txtTiaojian
            // 
            this.txtTiaojian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTiaojian.Location = new System.Drawing.Point(517, 692);
            this.txtTiaojian.Name = "txtTiaojian";
            this.txtTiaojian.Size = new System.Drawing.Size(143, 23);
            this.txtTiaojian.TabIndex = 107;
            this.txtTiaojian.Visible = false;
            this.txtTiaojian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTiaojian_KeyDown);
            this.txtTiaojian.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTiaojian_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(393, 696);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(133, 14);
            this.label16.TabIndex = 108;
            this.label16.Text = "姓名|电话|车牌号：";
            this.label16.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(232, 465);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 114;
            this.label18.Text = " ";
            this.label18.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.ForeColor = System.Drawing.Color.Red;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnCardSerch
            // 
            this.btnCardSerch.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCardSerch.Location = new System.Drawing.Point(528, 12);
            this.btnCardSerch.Name = "btnCardSerch";
            this.btnCardSerch.Size = new System.Drawing.Size(71, 28);
            this.btnCardSerch.TabIndex = 119;
            this.btnCardSerch.Text = "卡号查询";
            this.btnCardSerch.UseVisualStyleBackColor = true;
            this.btnCardSerch.Visible = false;
            this.btnCardSerch.Click += new System.EventHandler(this.btnCardSerch_Click);
            // 
            // comBoxVip1
            // 
            this.comBoxVip1.BackColor = System.Drawing.Color.Transparent;
            this.comBoxVip1.DataSoure = null;
            this.comBoxVip1.Font = new System.Drawing.Font("宋体", 12F);
            this.comBoxVip1.Location = new System.Drawing.Point(178, 11);
            this.comBoxVip1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comBoxVip1.Name = "comBoxVip1";
            this.comBoxVip1.Size = new System.Drawing.Size(242, 34);
            this.comBoxVip1.TabIndex = 117;
            this.comBoxVip1.YanZMM = true;
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(628, 12);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(58, 27);
            this.button5.TabIndex = 85;
            this.button5.Text = "查询";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // Frm_VipRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(850, 542);
            this.Controls.Add(this.btnCardSerch);
            this.Controls.Add(this.comBoxVip1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txtTiaojian);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VipRecharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.Frm_VipRecharge_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRechGrant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecharge)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox txtCardYE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtname;
        public System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudRecharge;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TxtCardNum;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TxtPwd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nudTotalCard;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtbirth;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TxtRefact;
        private System.Windows.Forms.TextBox TxtFactshould;
        private System.Windows.Forms.Label lblRemain;
        private System.Windows.Forms.Label lblcomm;
        private System.Windows.Forms.NumericUpDown nudRechGrant;
        public System.Windows.Forms.TextBox txtServe;
        public System.Windows.Forms.TextBox cmbIsshow;
        public System.Windows.Forms.TextBox cmbCardType;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox CmbDeduct;
        protected internal System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtQiTa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtQuan;
        private System.Windows.Forms.TextBox txtYinLian;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbName1;
        public System.Windows.Forms.TextBox txtSex;
        private System.Windows.Forms.Label label15;
        protected internal System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtTiaojian;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox txtQianK;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.CheckBox ckYxq;
        private SeldeNiaPro.UsersControls.ComBoxVip comBoxVip1;
        private System.Windows.Forms.TextBox txtBenCQK;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCardSerch;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        protected internal System.Windows.Forms.Button button5;


    }

}
