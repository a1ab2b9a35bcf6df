namespace SeldeNiaPro
{
    partial class Frm_CreateCard
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CreateCard));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.dtpBirth = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtCardNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cmbIsshow = new System.Windows.Forms.ComboBox();
            this.cmbBirthNote = new System.Windows.Forms.ComboBox();
            this.CmbDeduct = new System.Windows.Forms.TextBox();
            this.btnname = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_Client = new System.Windows.Forms.PictureBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.cmbYG = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtchepaihao = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TxtFact = new System.Windows.Forms.TextBox();
            this.TxtCreate = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblRemain = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblDeduct = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.txtQianK = new System.Windows.Forms.TextBox();
            this.txtQiTa = new System.Windows.Forms.TextBox();
            this.txtQuan = new System.Windows.Forms.TextBox();
            this.txtYinLian = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbfuka = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nudCreat = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblgrant = new System.Windows.Forms.Label();
            this.ZKnudgrant = new System.Windows.Forms.NumericUpDown();
            this.txtServe = new System.Windows.Forms.TextBox();
            this.nudJCUse = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.youxiaoqi = new System.Windows.Forms.DateTimePicker();
            this.ckYXQ = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtTuijianman = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.pnlcomm = new System.Windows.Forms.Panel();
            this.lblQiTaZK = new System.Windows.Forms.Label();
            this.lblfuwu4 = new System.Windows.Forms.Label();
            this.lblTangRanZK = new System.Windows.Forms.Label();
            this.lblfuwu3 = new System.Windows.Forms.Label();
            this.lblMeiRongZK = new System.Windows.Forms.Label();
            this.lblfuwu1 = new System.Windows.Forms.Label();
            this.lblDingJiaZK = new System.Windows.Forms.Label();
            this.lblshangpin2 = new System.Windows.Forms.Label();
            this.nudServer = new System.Windows.Forms.Label();
            this.nudGoods = new System.Windows.Forms.Label();
            this.lblshangpin1 = new System.Windows.Forms.Label();
            this.lblfuwu2 = new System.Windows.Forms.Label();
            this.pnlScore = new System.Windows.Forms.Panel();
            this.JFnudserjf = new System.Windows.Forms.TextBox();
            this.JFnudgoodsjf = new System.Windows.Forms.TextBox();
            this.JFnudsermoney = new System.Windows.Forms.TextBox();
            this.JFnudgoodsmoney = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbxItems = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Client)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudgrant)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlcomm.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new System.Drawing.Point(12, 716);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(875, 40);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "短信内容";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(13, 22);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(862, 69);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new System.EventHandler(this.richTextBox1_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("宋体", 14F);
            this.label15.Location = new System.Drawing.Point(284, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 19);
            this.label15.TabIndex = 44;
            this.label15.Text = "会员密码：";
            // 
            // txtname
            // 
            this.txtname.Font = new System.Drawing.Font("宋体", 14F);
            this.txtname.Location = new System.Drawing.Point(114, 36);
            this.txtname.MaxLength = 50;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(137, 29);
            this.txtname.TabIndex = 3;
            this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);
            this.txtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // TxtPwd
            // 
            this.TxtPwd.Font = new System.Drawing.Font("宋体", 14F);
            this.TxtPwd.Location = new System.Drawing.Point(392, 86);
            this.TxtPwd.MaxLength = 50;
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.Size = new System.Drawing.Size(150, 29);
            this.TxtPwd.TabIndex = 6;
            this.TxtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // dtpBirth
            // 
            this.dtpBirth.CustomFormat = " ";
            this.dtpBirth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirth.Location = new System.Drawing.Point(164, 89);
            this.dtpBirth.Name = "dtpBirth";
            this.dtpBirth.Size = new System.Drawing.Size(87, 21);
            this.dtpBirth.TabIndex = 8;
            this.dtpBirth.CloseUp += new System.EventHandler(this.dtpBirth_CloseUp);
            this.dtpBirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员姓名：";
            // 
            // TxtCardNum
            // 
            this.TxtCardNum.Font = new System.Drawing.Font("宋体", 14F);
            this.TxtCardNum.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.TxtCardNum.Location = new System.Drawing.Point(709, 35);
            this.TxtCardNum.MaxLength = 50;
            this.TxtCardNum.Name = "TxtCardNum";
            this.TxtCardNum.Size = new System.Drawing.Size(202, 29);
            this.TxtCardNum.TabIndex = 5;
            this.TxtCardNum.Text = "卡号默认跟随会员电话";
            this.TxtCardNum.Click += new System.EventHandler(this.TxtCardNum_Click);
            this.TxtCardNum.TextChanged += new System.EventHandler(this.TxtCardNum_TextChanged);
            this.TxtCardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCardNum_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 14F);
            this.label6.Location = new System.Drawing.Point(284, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 19);
            this.label6.TabIndex = 48;
            this.label6.Text = "会员电话：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 14F);
            this.label5.Location = new System.Drawing.Point(7, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 19);
            this.label5.TabIndex = 31;
            this.label5.Text = "会员生日：";
            // 
            // txtMobile
            // 
            this.txtMobile.Font = new System.Drawing.Font("宋体", 14F);
            this.txtMobile.Location = new System.Drawing.Point(392, 37);
            this.txtMobile.MaxLength = 12;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(150, 29);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile_KeyPress);
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyUp);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 14F);
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(599, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 19);
            this.label19.TabIndex = 37;
            this.label19.Text = "会员卡号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 14F);
            this.label7.Location = new System.Drawing.Point(10, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 19);
            this.label7.TabIndex = 50;
            this.label7.Text = "会员备注：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 14F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(599, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 19);
            this.label2.TabIndex = 56;
            this.label2.Text = "服务人员：";
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("宋体", 14F);
            this.txtNote.Location = new System.Drawing.Point(291, 175);
            this.txtNote.MaxLength = 240;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(251, 29);
            this.txtNote.TabIndex = 10;
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // cmbIsshow
            // 
            this.cmbIsshow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsshow.Font = new System.Drawing.Font("宋体", 14F);
            this.cmbIsshow.FormattingEnabled = true;
            this.cmbIsshow.Items.AddRange(new object[] {
            "消费弹出备注",
            "消费不显备注"});
            this.cmbIsshow.Location = new System.Drawing.Point(114, 176);
            this.cmbIsshow.Name = "cmbIsshow";
            this.cmbIsshow.Size = new System.Drawing.Size(137, 27);
            this.cmbIsshow.TabIndex = 11;
            this.cmbIsshow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // cmbBirthNote
            // 
            this.cmbBirthNote.Enabled = false;
            this.cmbBirthNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBirthNote.FormattingEnabled = true;
            this.cmbBirthNote.Items.AddRange(new object[] {
            "阳历",
            "农历"});
            this.cmbBirthNote.Location = new System.Drawing.Point(114, 89);
            this.cmbBirthNote.Name = "cmbBirthNote";
            this.cmbBirthNote.Size = new System.Drawing.Size(48, 20);
            this.cmbBirthNote.TabIndex = 93;
            this.cmbBirthNote.Text = "阳历";
            // 
            // CmbDeduct
            // 
            this.CmbDeduct.Font = new System.Drawing.Font("宋体", 14F);
            this.CmbDeduct.Location = new System.Drawing.Point(709, 87);
            this.CmbDeduct.Name = "CmbDeduct";
            this.CmbDeduct.Size = new System.Drawing.Size(202, 29);
            this.CmbDeduct.TabIndex = 94;
            this.CmbDeduct.TextChanged += new System.EventHandler(this.CmbDeduct_TextChanged);
            // 
            // btnname
            // 
            this.btnname.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnname.Location = new System.Drawing.Point(917, 91);
            this.btnname.Name = "btnname";
            this.btnname.Size = new System.Drawing.Size(23, 14);
            this.btnname.TabIndex = 95;
            this.btnname.Text = "...";
            this.btnname.UseVisualStyleBackColor = true;
            this.btnname.Click += new System.EventHandler(this.btnname_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_Client);
            this.groupBox2.Controls.Add(this.checkBox6);
            this.groupBox2.Controls.Add(this.cmbYG);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtchepaihao);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnname);
            this.groupBox2.Controls.Add(this.CmbDeduct);
            this.groupBox2.Controls.Add(this.cmbBirthNote);
            this.groupBox2.Controls.Add(this.cmbIsshow);
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtMobile);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.TxtCardNum);
            this.groupBox2.Controls.Add(this.dtpBirth);
            this.groupBox2.Controls.Add(this.TxtPwd);
            this.groupBox2.Controls.Add(this.txtname);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(14, 209);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(946, 222);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // pic_Client
            // 
            this.pic_Client.Image = ((System.Drawing.Image)(resources.GetObject("pic_Client.Image")));
            this.pic_Client.Location = new System.Drawing.Point(709, 175);
            this.pic_Client.Name = "pic_Client";
            this.pic_Client.Size = new System.Drawing.Size(57, 38);
            this.pic_Client.TabIndex = 127;
            this.pic_Client.TabStop = false;
            this.pic_Client.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox6.Location = new System.Drawing.Point(917, 43);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 103;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.checkBox6.Click += new System.EventHandler(this.checkBox6_Click);
            // 
            // cmbYG
            // 
            this.cmbYG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYG.Font = new System.Drawing.Font("宋体", 14F);
            this.cmbYG.FormattingEnabled = true;
            this.cmbYG.Location = new System.Drawing.Point(114, 131);
            this.cmbYG.Name = "cmbYG";
            this.cmbYG.Size = new System.Drawing.Size(137, 27);
            this.cmbYG.TabIndex = 102;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 14F);
            this.label24.Location = new System.Drawing.Point(9, 133);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 19);
            this.label24.TabIndex = 101;
            this.label24.Text = "专属客服：";
            // 
            // txtchepaihao
            // 
            this.txtchepaihao.Font = new System.Drawing.Font("宋体", 14F);
            this.txtchepaihao.Location = new System.Drawing.Point(392, 131);
            this.txtchepaihao.MaxLength = 12;
            this.txtchepaihao.Name = "txtchepaihao";
            this.txtchepaihao.Size = new System.Drawing.Size(150, 29);
            this.txtchepaihao.TabIndex = 99;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("宋体", 14F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBox2.Location = new System.Drawing.Point(709, 134);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(202, 27);
            this.comboBox2.TabIndex = 98;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("宋体", 14F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(601, 185);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 19);
            this.label22.TabIndex = 97;
            this.label22.Text = "照    片：";
            this.label22.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("宋体", 14F);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(599, 138);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(104, 19);
            this.label34.TabIndex = 97;
            this.label34.Text = "会员性别：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 14F);
            this.label9.Location = new System.Drawing.Point(9, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 19);
            this.label9.TabIndex = 96;
            this.label9.Text = "会员姓名：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 14F);
            this.label10.Location = new System.Drawing.Point(284, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 19);
            this.label10.TabIndex = 100;
            this.label10.Text = "车 牌 号：";
            // 
            // TxtFact
            // 
            this.TxtFact.Font = new System.Drawing.Font("宋体", 14F);
            this.TxtFact.ForeColor = System.Drawing.Color.Red;
            this.TxtFact.Location = new System.Drawing.Point(409, 26);
            this.TxtFact.Name = "TxtFact";
            this.TxtFact.Size = new System.Drawing.Size(132, 29);
            this.TxtFact.TabIndex = 13;
            this.TxtFact.Text = "0";
            this.TxtFact.TextChanged += new System.EventHandler(this.TxtFact_TextChanged);
            this.TxtFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            this.TxtFact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFact_KeyPress);
            // 
            // TxtCreate
            // 
            this.TxtCreate.Enabled = false;
            this.TxtCreate.Font = new System.Drawing.Font("宋体", 14F);
            this.TxtCreate.Location = new System.Drawing.Point(118, 27);
            this.TxtCreate.Name = "TxtCreate";
            this.TxtCreate.Size = new System.Drawing.Size(132, 29);
            this.TxtCreate.TabIndex = 12;
            this.TxtCreate.Text = "0";
            this.TxtCreate.TextChanged += new System.EventHandler(this.TxtCreate_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(605, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 35);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "退出";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(308, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 54;
            this.label17.Text = "实收现金：";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(423, 133);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 35);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "发卡";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(13, 628);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 88;
            this.label4.Text = "注：红色内容为必填项！";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 14F);
            this.label8.Location = new System.Drawing.Point(9, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 19);
            this.label8.TabIndex = 90;
            this.label8.Text = "实付金额：";
            // 
            // lblRemain
            // 
            this.lblRemain.AutoSize = true;
            this.lblRemain.Location = new System.Drawing.Point(609, 10);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(14, 14);
            this.lblRemain.TabIndex = 91;
            this.lblRemain.Text = " ";
            this.lblRemain.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(498, 678);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 98;
            this.label14.Text = "提成比例：";
            this.label14.Visible = false;
            // 
            // lblDeduct
            // 
            this.lblDeduct.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblDeduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDeduct.Location = new System.Drawing.Point(580, 675);
            this.lblDeduct.Name = "lblDeduct";
            this.lblDeduct.Size = new System.Drawing.Size(61, 22);
            this.lblDeduct.TabIndex = 99;
            this.lblDeduct.Text = "0";
            this.lblDeduct.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(644, 678);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 14);
            this.label16.TabIndex = 100;
            this.label16.Text = "元";
            this.label16.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.Location = new System.Drawing.Point(701, 139);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 101;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox5);
            this.groupBox4.Controls.Add(this.checkBox4);
            this.groupBox4.Controls.Add(this.checkBox3);
            this.groupBox4.Controls.Add(this.checkBox2);
            this.groupBox4.Controls.Add(this.txtQianK);
            this.groupBox4.Controls.Add(this.txtQiTa);
            this.groupBox4.Controls.Add(this.txtQuan);
            this.groupBox4.Controls.Add(this.txtYinLian);
            this.groupBox4.Controls.Add(this.TxtCreate);
            this.groupBox4.Controls.Add(this.TxtFact);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.cbfuka);
            this.groupBox4.Controls.Add(this.comboBox3);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.lblRemain);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.btnOk);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.btnCancel);
            this.groupBox4.Location = new System.Drawing.Point(15, 437);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(945, 181);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结账付款";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("宋体", 14F);
            this.checkBox5.Location = new System.Drawing.Point(281, 77);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(124, 23);
            this.checkBox5.TabIndex = 121;
            this.checkBox5.Text = "  券支付：";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("宋体", 14F);
            this.checkBox4.Location = new System.Drawing.Point(603, 76);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(114, 23);
            this.checkBox4.TabIndex = 120;
            this.checkBox4.Text = " 其它支付";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(603, 31);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 119;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 14F);
            this.checkBox2.Location = new System.Drawing.Point(281, 30);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(123, 23);
            this.checkBox2.TabIndex = 118;
            this.checkBox2.Text = "实收现金：";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // txtQianK
            // 
            this.txtQianK.Font = new System.Drawing.Font("宋体", 14F);
            this.txtQianK.Location = new System.Drawing.Point(117, 74);
            this.txtQianK.Name = "txtQianK";
            this.txtQianK.Size = new System.Drawing.Size(133, 29);
            this.txtQianK.TabIndex = 116;
            this.txtQianK.Text = "0";
            // 
            // txtQiTa
            // 
            this.txtQiTa.Font = new System.Drawing.Font("宋体", 14F);
            this.txtQiTa.ForeColor = System.Drawing.Color.Red;
            this.txtQiTa.Location = new System.Drawing.Point(727, 73);
            this.txtQiTa.Name = "txtQiTa";
            this.txtQiTa.Size = new System.Drawing.Size(183, 29);
            this.txtQiTa.TabIndex = 108;
            this.txtQiTa.Text = "0";
            this.txtQiTa.TextChanged += new System.EventHandler(this.txtQiTa_TextChanged);
            // 
            // txtQuan
            // 
            this.txtQuan.Font = new System.Drawing.Font("宋体", 14F);
            this.txtQuan.ForeColor = System.Drawing.Color.Red;
            this.txtQuan.Location = new System.Drawing.Point(409, 74);
            this.txtQuan.Name = "txtQuan";
            this.txtQuan.Size = new System.Drawing.Size(131, 29);
            this.txtQuan.TabIndex = 105;
            this.txtQuan.Text = "0";
            this.txtQuan.TextChanged += new System.EventHandler(this.txtQuan_TextChanged);
            // 
            // txtYinLian
            // 
            this.txtYinLian.Font = new System.Drawing.Font("宋体", 14F);
            this.txtYinLian.ForeColor = System.Drawing.Color.Red;
            this.txtYinLian.Location = new System.Drawing.Point(727, 24);
            this.txtYinLian.Name = "txtYinLian";
            this.txtYinLian.Size = new System.Drawing.Size(183, 29);
            this.txtYinLian.TabIndex = 102;
            this.txtYinLian.Text = "0";
            this.txtYinLian.TextChanged += new System.EventHandler(this.txtYinLian_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 14F);
            this.label11.Location = new System.Drawing.Point(8, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 19);
            this.label11.TabIndex = 117;
            this.label11.Text = "欠款金额：";
            // 
            // cbfuka
            // 
            this.cbfuka.AutoSize = true;
            this.cbfuka.Location = new System.Drawing.Point(10, 145);
            this.cbfuka.Name = "cbfuka";
            this.cbfuka.Size = new System.Drawing.Size(180, 18);
            this.cbfuka.TabIndex = 115;
            this.cbfuka.Text = "生成副卡（套餐储折卡）";
            this.cbfuka.UseVisualStyleBackColor = true;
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
            this.comboBox3.Location = new System.Drawing.Point(624, 25);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(80, 27);
            this.comboBox3.TabIndex = 114;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(240, 132);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 35);
            this.button2.TabIndex = 112;
            this.button2.Text = "条码支付";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(624, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 14);
            this.label25.TabIndex = 107;
            this.label25.Text = "其它支付：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(322, 77);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 14);
            this.label23.TabIndex = 106;
            this.label23.Text = "券支付：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(224, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 14);
            this.label21.TabIndex = 104;
            this.label21.Text = " ";
            this.label21.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(819, 679);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(48, 36);
            this.button3.TabIndex = 113;
            this.button3.Text = "扫码支付";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(15, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员类型：";
            // 
            // cmbCardType
            // 
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardType.Font = new System.Drawing.Font("宋体", 14F);
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.Items.AddRange(new object[] {
            "计次卡",
            "储折卡",
            "赠款卡",
            "积分卡",
            "套餐卡"});
            this.cmbCardType.Location = new System.Drawing.Point(112, 21);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(138, 27);
            this.cmbCardType.TabIndex = 1;
            this.cmbCardType.SelectedIndexChanged += new System.EventHandler(this.cmbCardType_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 14F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(300, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 19);
            this.label20.TabIndex = 46;
            this.label20.Text = "会员卡名：";
            // 
            // cmbName
            // 
            this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbName.Font = new System.Drawing.Font("宋体", 14F);
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(392, 19);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(107, 27);
            this.cmbName.TabIndex = 2;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 14F);
            this.label13.Location = new System.Drawing.Point(613, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 19);
            this.label13.TabIndex = 55;
            this.label13.Text = "办卡金额：";
            // 
            // nudCreat
            // 
            this.nudCreat.Font = new System.Drawing.Font("宋体", 14F);
            this.nudCreat.Location = new System.Drawing.Point(714, 19);
            this.nudCreat.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCreat.Name = "nudCreat";
            this.nudCreat.Size = new System.Drawing.Size(196, 29);
            this.nudCreat.TabIndex = 50;
            this.nudCreat.ValueChanged += new System.EventHandler(this.nudCreat_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(10, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 78;
            this.label18.Text = "使用次数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(211, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 79;
            this.label12.Text = "服务项目：";
            // 
            // lblgrant
            // 
            this.lblgrant.AutoSize = true;
            this.lblgrant.Font = new System.Drawing.Font("宋体", 14F);
            this.lblgrant.Location = new System.Drawing.Point(306, 67);
            this.lblgrant.Name = "lblgrant";
            this.lblgrant.Size = new System.Drawing.Size(104, 19);
            this.lblgrant.TabIndex = 66;
            this.lblgrant.Text = "赠款金额：";
            // 
            // ZKnudgrant
            // 
            this.ZKnudgrant.Font = new System.Drawing.Font("宋体", 14F);
            this.ZKnudgrant.Location = new System.Drawing.Point(394, 63);
            this.ZKnudgrant.Maximum = new decimal(new int[] {
            -1981284352,
            -1966660860,
            0,
            0});
            this.ZKnudgrant.Name = "ZKnudgrant";
            this.ZKnudgrant.Size = new System.Drawing.Size(162, 29);
            this.ZKnudgrant.TabIndex = 65;
            this.ZKnudgrant.ValueChanged += new System.EventHandler(this.ZKnudgrant_ValueChanged);
            // 
            // txtServe
            // 
            this.txtServe.Location = new System.Drawing.Point(294, 104);
            this.txtServe.Name = "txtServe";
            this.txtServe.ReadOnly = true;
            this.txtServe.Size = new System.Drawing.Size(107, 23);
            this.txtServe.TabIndex = 93;
            // 
            // nudJCUse
            // 
            this.nudJCUse.Location = new System.Drawing.Point(93, 103);
            this.nudJCUse.Name = "nudJCUse";
            this.nudJCUse.Size = new System.Drawing.Size(101, 23);
            this.nudJCUse.TabIndex = 98;
            this.nudJCUse.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.youxiaoqi);
            this.groupBox1.Controls.Add(this.ckYXQ);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.txtTuijianman);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.btnSet);
            this.groupBox1.Controls.Add(this.pnlcomm);
            this.groupBox1.Controls.Add(this.pnlScore);
            this.groupBox1.Controls.Add(this.cbxItems);
            this.groupBox1.Controls.Add(this.nudJCUse);
            this.groupBox1.Controls.Add(this.txtServe);
            this.groupBox1.Controls.Add(this.ZKnudgrant);
            this.groupBox1.Controls.Add(this.lblgrant);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.nudCreat);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbName);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cmbCardType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(15, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(945, 189);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择卡类";
            // 
            // youxiaoqi
            // 
            this.youxiaoqi.CustomFormat = "yyyy-MM-dd";
            this.youxiaoqi.Enabled = false;
            this.youxiaoqi.Font = new System.Drawing.Font("宋体", 14F);
            this.youxiaoqi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.youxiaoqi.Location = new System.Drawing.Point(112, 63);
            this.youxiaoqi.Name = "youxiaoqi";
            this.youxiaoqi.Size = new System.Drawing.Size(138, 29);
            this.youxiaoqi.TabIndex = 109;
            // 
            // ckYXQ
            // 
            this.ckYXQ.AutoSize = true;
            this.ckYXQ.Font = new System.Drawing.Font("宋体", 14F);
            this.ckYXQ.Location = new System.Drawing.Point(20, 66);
            this.ckYXQ.Name = "ckYXQ";
            this.ckYXQ.Size = new System.Drawing.Size(85, 23);
            this.ckYXQ.TabIndex = 110;
            this.ckYXQ.Text = "有效期";
            this.ckYXQ.UseVisualStyleBackColor = true;
            this.ckYXQ.CheckedChanged += new System.EventHandler(this.ckYXQ_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(862, 61);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 28);
            this.button1.TabIndex = 107;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtTuijianman
            // 
            this.txtTuijianman.Font = new System.Drawing.Font("宋体", 14F);
            this.txtTuijianman.Location = new System.Drawing.Point(712, 61);
            this.txtTuijianman.Name = "txtTuijianman";
            this.txtTuijianman.ReadOnly = true;
            this.txtTuijianman.Size = new System.Drawing.Size(140, 29);
            this.txtTuijianman.TabIndex = 106;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 14F);
            this.label35.Location = new System.Drawing.Point(611, 62);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(105, 19);
            this.label35.TabIndex = 105;
            this.label35.Text = "推 荐 人：";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(505, 19);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(51, 23);
            this.btnSet.TabIndex = 104;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // pnlcomm
            // 
            this.pnlcomm.Controls.Add(this.lblQiTaZK);
            this.pnlcomm.Controls.Add(this.lblfuwu4);
            this.pnlcomm.Controls.Add(this.lblTangRanZK);
            this.pnlcomm.Controls.Add(this.lblfuwu3);
            this.pnlcomm.Controls.Add(this.lblMeiRongZK);
            this.pnlcomm.Controls.Add(this.lblfuwu1);
            this.pnlcomm.Controls.Add(this.lblDingJiaZK);
            this.pnlcomm.Controls.Add(this.lblshangpin2);
            this.pnlcomm.Controls.Add(this.nudServer);
            this.pnlcomm.Controls.Add(this.nudGoods);
            this.pnlcomm.Controls.Add(this.lblshangpin1);
            this.pnlcomm.Controls.Add(this.lblfuwu2);
            this.pnlcomm.Location = new System.Drawing.Point(8, 97);
            this.pnlcomm.Name = "pnlcomm";
            this.pnlcomm.Size = new System.Drawing.Size(931, 88);
            this.pnlcomm.TabIndex = 101;
            this.pnlcomm.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlcomm_Paint);
            // 
            // lblQiTaZK
            // 
            this.lblQiTaZK.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblQiTaZK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQiTaZK.Location = new System.Drawing.Point(716, 10);
            this.lblQiTaZK.Name = "lblQiTaZK";
            this.lblQiTaZK.Size = new System.Drawing.Size(186, 22);
            this.lblQiTaZK.TabIndex = 105;
            this.lblQiTaZK.Text = "100";
            this.lblQiTaZK.Click += new System.EventHandler(this.label30_Click);
            // 
            // lblfuwu4
            // 
            this.lblfuwu4.AutoSize = true;
            this.lblfuwu4.BackColor = System.Drawing.Color.Transparent;
            this.lblfuwu4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfuwu4.Location = new System.Drawing.Point(624, 15);
            this.lblfuwu4.Name = "lblfuwu4";
            this.lblfuwu4.Size = new System.Drawing.Size(77, 14);
            this.lblfuwu4.TabIndex = 104;
            this.lblfuwu4.Text = "其它折扣：";
            this.lblfuwu4.Click += new System.EventHandler(this.label31_Click);
            // 
            // lblTangRanZK
            // 
            this.lblTangRanZK.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblTangRanZK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTangRanZK.Location = new System.Drawing.Point(496, 11);
            this.lblTangRanZK.Name = "lblTangRanZK";
            this.lblTangRanZK.Size = new System.Drawing.Size(107, 22);
            this.lblTangRanZK.TabIndex = 103;
            this.lblTangRanZK.Text = "100";
            // 
            // lblfuwu3
            // 
            this.lblfuwu3.AutoSize = true;
            this.lblfuwu3.BackColor = System.Drawing.Color.Transparent;
            this.lblfuwu3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfuwu3.Location = new System.Drawing.Point(413, 15);
            this.lblfuwu3.Name = "lblfuwu3";
            this.lblfuwu3.Size = new System.Drawing.Size(77, 14);
            this.lblfuwu3.TabIndex = 102;
            this.lblfuwu3.Text = "烫染折扣：";
            // 
            // lblMeiRongZK
            // 
            this.lblMeiRongZK.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMeiRongZK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMeiRongZK.Location = new System.Drawing.Point(87, 11);
            this.lblMeiRongZK.Name = "lblMeiRongZK";
            this.lblMeiRongZK.Size = new System.Drawing.Size(107, 22);
            this.lblMeiRongZK.TabIndex = 101;
            this.lblMeiRongZK.Text = "100";
            // 
            // lblfuwu1
            // 
            this.lblfuwu1.AutoSize = true;
            this.lblfuwu1.BackColor = System.Drawing.Color.Transparent;
            this.lblfuwu1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfuwu1.Location = new System.Drawing.Point(9, 15);
            this.lblfuwu1.Name = "lblfuwu1";
            this.lblfuwu1.Size = new System.Drawing.Size(77, 14);
            this.lblfuwu1.TabIndex = 100;
            this.lblfuwu1.Text = "美容折扣：";
            this.lblfuwu1.Click += new System.EventHandler(this.label26_Click);
            // 
            // lblDingJiaZK
            // 
            this.lblDingJiaZK.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblDingJiaZK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDingJiaZK.Location = new System.Drawing.Point(288, 49);
            this.lblDingJiaZK.Name = "lblDingJiaZK";
            this.lblDingJiaZK.Size = new System.Drawing.Size(107, 22);
            this.lblDingJiaZK.TabIndex = 99;
            this.lblDingJiaZK.Text = "100";
            // 
            // lblshangpin2
            // 
            this.lblshangpin2.AutoSize = true;
            this.lblshangpin2.BackColor = System.Drawing.Color.Transparent;
            this.lblshangpin2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblshangpin2.Location = new System.Drawing.Point(205, 52);
            this.lblshangpin2.Name = "lblshangpin2";
            this.lblshangpin2.Size = new System.Drawing.Size(77, 14);
            this.lblshangpin2.TabIndex = 98;
            this.lblshangpin2.Text = "定价商品：";
            this.lblshangpin2.Click += new System.EventHandler(this.label24_Click);
            // 
            // nudServer
            // 
            this.nudServer.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.nudServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nudServer.Location = new System.Drawing.Point(288, 11);
            this.nudServer.Name = "nudServer";
            this.nudServer.Size = new System.Drawing.Size(107, 22);
            this.nudServer.TabIndex = 97;
            this.nudServer.Text = "100";
            // 
            // nudGoods
            // 
            this.nudGoods.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.nudGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nudGoods.Location = new System.Drawing.Point(87, 49);
            this.nudGoods.Name = "nudGoods";
            this.nudGoods.Size = new System.Drawing.Size(101, 22);
            this.nudGoods.TabIndex = 96;
            this.nudGoods.Text = "100";
            // 
            // lblshangpin1
            // 
            this.lblshangpin1.AutoSize = true;
            this.lblshangpin1.BackColor = System.Drawing.Color.Transparent;
            this.lblshangpin1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblshangpin1.Location = new System.Drawing.Point(10, 52);
            this.lblshangpin1.Name = "lblshangpin1";
            this.lblshangpin1.Size = new System.Drawing.Size(77, 14);
            this.lblshangpin1.TabIndex = 54;
            this.lblshangpin1.Text = "普通商品：";
            this.lblshangpin1.Click += new System.EventHandler(this.label10_Click);
            // 
            // lblfuwu2
            // 
            this.lblfuwu2.AutoSize = true;
            this.lblfuwu2.BackColor = System.Drawing.Color.Transparent;
            this.lblfuwu2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfuwu2.Location = new System.Drawing.Point(205, 15);
            this.lblfuwu2.Name = "lblfuwu2";
            this.lblfuwu2.Size = new System.Drawing.Size(63, 14);
            this.lblfuwu2.TabIndex = 53;
            this.lblfuwu2.Text = "洗剪吹：";
            this.lblfuwu2.Click += new System.EventHandler(this.label11_Click);
            // 
            // pnlScore
            // 
            this.pnlScore.Controls.Add(this.JFnudserjf);
            this.pnlScore.Controls.Add(this.JFnudgoodsjf);
            this.pnlScore.Controls.Add(this.JFnudsermoney);
            this.pnlScore.Controls.Add(this.JFnudgoodsmoney);
            this.pnlScore.Controls.Add(this.label84);
            this.pnlScore.Controls.Add(this.label82);
            this.pnlScore.Controls.Add(this.label83);
            this.pnlScore.Controls.Add(this.label29);
            this.pnlScore.Controls.Add(this.label38);
            this.pnlScore.Controls.Add(this.label37);
            this.pnlScore.Location = new System.Drawing.Point(8, 96);
            this.pnlScore.Name = "pnlScore";
            this.pnlScore.Size = new System.Drawing.Size(840, 49);
            this.pnlScore.TabIndex = 100;
            // 
            // JFnudserjf
            // 
            this.JFnudserjf.Location = new System.Drawing.Point(590, 16);
            this.JFnudserjf.Name = "JFnudserjf";
            this.JFnudserjf.ReadOnly = true;
            this.JFnudserjf.Size = new System.Drawing.Size(45, 23);
            this.JFnudserjf.TabIndex = 97;
            // 
            // JFnudgoodsjf
            // 
            this.JFnudgoodsjf.Location = new System.Drawing.Point(176, 16);
            this.JFnudgoodsjf.Name = "JFnudgoodsjf";
            this.JFnudgoodsjf.ReadOnly = true;
            this.JFnudgoodsjf.Size = new System.Drawing.Size(45, 23);
            this.JFnudgoodsjf.TabIndex = 96;
            // 
            // JFnudsermoney
            // 
            this.JFnudsermoney.Location = new System.Drawing.Point(493, 16);
            this.JFnudsermoney.Name = "JFnudsermoney";
            this.JFnudsermoney.ReadOnly = true;
            this.JFnudsermoney.Size = new System.Drawing.Size(45, 23);
            this.JFnudsermoney.TabIndex = 95;
            // 
            // JFnudgoodsmoney
            // 
            this.JFnudgoodsmoney.Location = new System.Drawing.Point(87, 16);
            this.JFnudgoodsmoney.Name = "JFnudgoodsmoney";
            this.JFnudgoodsmoney.ReadOnly = true;
            this.JFnudgoodsmoney.Size = new System.Drawing.Size(45, 23);
            this.JFnudgoodsmoney.TabIndex = 94;
            this.JFnudgoodsmoney.TextChanged += new System.EventHandler(this.JFnudgoodsmoney_TextChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label84.Location = new System.Drawing.Point(635, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(21, 14);
            this.label84.TabIndex = 91;
            this.label84.Text = "分";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label82.Location = new System.Drawing.Point(539, 21);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(42, 14);
            this.label82.TabIndex = 89;
            this.label82.Text = "元 积";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label83.Location = new System.Drawing.Point(221, 21);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(21, 14);
            this.label83.TabIndex = 90;
            this.label83.Text = "分";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(7, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 14);
            this.label29.TabIndex = 86;
            this.label29.Text = "商品积分：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(134, 21);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(42, 14);
            this.label38.TabIndex = 88;
            this.label38.Text = "元 积";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(415, 21);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 14);
            this.label37.TabIndex = 87;
            this.label37.Text = "服务积分：";
            // 
            // cbxItems
            // 
            this.cbxItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxItems.Font = new System.Drawing.Font("宋体", 14F);
            this.cbxItems.FormattingEnabled = true;
            this.cbxItems.ItemHeight = 19;
            this.cbxItems.Items.AddRange(new object[] {
            "--套餐服务/商品--"});
            this.cbxItems.Location = new System.Drawing.Point(310, 64);
            this.cbxItems.Name = "cbxItems";
            this.cbxItems.Size = new System.Drawing.Size(247, 27);
            this.cbxItems.TabIndex = 99;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "磁条卡",
            "射频卡"});
            this.comboBox1.Location = new System.Drawing.Point(783, 672);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(107, 22);
            this.comboBox1.TabIndex = 102;
            this.comboBox1.Text = "磁条卡";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("宋体", 14F);
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(686, 675);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 19);
            this.label27.TabIndex = 103;
            this.label27.Text = "发卡类型：";
            // 
            // Frm_CreateCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(970, 649);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblDeduct);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CreateCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员办卡";
            this.Load += new System.EventHandler(this.Frm_CreateCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_CreateCard_KeyDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Client)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudgrant)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlcomm.ResumeLayout(false);
            this.pnlcomm.PerformLayout();
            this.pnlScore.ResumeLayout(false);
            this.pnlScore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.TextBox TxtPwd;
        private System.Windows.Forms.DateTimePicker dtpBirth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtCardNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.ComboBox cmbIsshow;
        private System.Windows.Forms.ComboBox cmbBirthNote;
        private System.Windows.Forms.TextBox CmbDeduct;
        private System.Windows.Forms.Button btnname;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TxtFact;
        private System.Windows.Forms.TextBox TxtCreate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblRemain;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblDeduct;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCardType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudCreat;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblgrant;
        private System.Windows.Forms.NumericUpDown ZKnudgrant;
        private System.Windows.Forms.TextBox txtServe;
        private System.Windows.Forms.TextBox nudJCUse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbxItems;
        private System.Windows.Forms.Panel pnlcomm;
        private System.Windows.Forms.Label nudServer;
        private System.Windows.Forms.Label nudGoods;
        private System.Windows.Forms.Label lblshangpin1;
        private System.Windows.Forms.Label lblfuwu2;
        private System.Windows.Forms.Panel pnlScore;
        private System.Windows.Forms.TextBox JFnudserjf;
        private System.Windows.Forms.TextBox JFnudgoodsjf;
        private System.Windows.Forms.TextBox JFnudsermoney;
        private System.Windows.Forms.TextBox JFnudgoodsmoney;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtYinLian;
        private System.Windows.Forms.Label lblDingJiaZK;
        private System.Windows.Forms.Label lblshangpin2;
        private System.Windows.Forms.Label lblMeiRongZK;
        private System.Windows.Forms.Label lblfuwu1;
        private System.Windows.Forms.Label lblQiTaZK;
        private System.Windows.Forms.Label lblfuwu4;
        private System.Windows.Forms.Label lblTangRanZK;
        private System.Windows.Forms.Label lblfuwu3;
        private System.Windows.Forms.TextBox txtQiTa;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtQuan;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtTuijianman;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtchepaihao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.CheckBox cbfuka;
        private System.Windows.Forms.DateTimePicker youxiaoqi;
        private System.Windows.Forms.CheckBox ckYXQ;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtQianK;
        private System.Windows.Forms.ComboBox cmbYG;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.PictureBox pic_Client;
        private System.Windows.Forms.Label label22;
    }
}
