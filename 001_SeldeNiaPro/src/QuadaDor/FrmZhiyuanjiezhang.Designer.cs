using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MRMFDB;
using MRMFMDL;
using MRMFDAL;
namespace SeldeNiaPro
{
    partial class FrmZhiyuanjiezhang
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnKehu = new System.Windows.Forms.Button();
            this.btnTaiwei = new System.Windows.Forms.Button();
            this.btnKaidan = new System.Windows.Forms.Button();
            this.btnyuangong = new System.Windows.Forms.Button();
            this.btnjiezhang = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.plPare = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.dgvSaleInfo = new System.Windows.Forms.DataGridView();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.rbtnVip = new System.Windows.Forms.RadioButton();
            this.rdbSk = new System.Windows.Forms.RadioButton();
            this.plSk = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSkTel = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSkName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.plVip = new System.Windows.Forms.Panel();
            this.txtcardnum = new System.Windows.Forms.TextBox();
            this.lblcomm = new System.Windows.Forms.TextBox();
            this.txtTiaojian = new System.Windows.Forms.TextBox();
            this.txtvipname = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.TextBox();
            this.lblcardname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.btnNumQury = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.lblChaxunkahao = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.lblBian = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).BeginInit();
            this.plSk.SuspendLayout();
            this.plVip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKehu
            // 
            this.btnKehu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKehu.Location = new System.Drawing.Point(1, 1);
            this.btnKehu.Name = "btnKehu";
            this.btnKehu.Size = new System.Drawing.Size(100, 40);
            this.btnKehu.TabIndex = 0;
            this.btnKehu.Text = "客户";
            this.btnKehu.UseVisualStyleBackColor = true;
            this.btnKehu.Click += new System.EventHandler(this.btnKehu_Click);
            // 
            // btnTaiwei
            // 
            this.btnTaiwei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaiwei.Location = new System.Drawing.Point(100, 1);
            this.btnTaiwei.Name = "btnTaiwei";
            this.btnTaiwei.Size = new System.Drawing.Size(100, 40);
            this.btnTaiwei.TabIndex = 0;
            this.btnTaiwei.Text = "台位";
            this.btnTaiwei.UseVisualStyleBackColor = true;
            this.btnTaiwei.Click += new System.EventHandler(this.btnTaiwei_Click);
            // 
            // btnKaidan
            // 
            this.btnKaidan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKaidan.Location = new System.Drawing.Point(199, 1);
            this.btnKaidan.Name = "btnKaidan";
            this.btnKaidan.Size = new System.Drawing.Size(100, 40);
            this.btnKaidan.TabIndex = 0;
            this.btnKaidan.Text = "开单";
            this.btnKaidan.UseVisualStyleBackColor = true;
            this.btnKaidan.Click += new System.EventHandler(this.btnKaidan_Click);
            // 
            // btnyuangong
            // 
            this.btnyuangong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnyuangong.Location = new System.Drawing.Point(298, 1);
            this.btnyuangong.Name = "btnyuangong";
            this.btnyuangong.Size = new System.Drawing.Size(100, 40);
            this.btnyuangong.TabIndex = 0;
            this.btnyuangong.Text = "员工";
            this.btnyuangong.UseVisualStyleBackColor = true;
            this.btnyuangong.Click += new System.EventHandler(this.btnyuangong_Click);
            // 
            // btnjiezhang
            // 
            this.btnjiezhang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnjiezhang.Location = new System.Drawing.Point(395, 1);
            this.btnjiezhang.Name = "btnjiezhang";
            this.btnjiezhang.Size = new System.Drawing.Size(100, 40);
            this.btnjiezhang.TabIndex = 0;
            this.btnjiezhang.Text = "结账";
            this.btnjiezhang.UseVisualStyleBackColor = true;
            this.btnjiezhang.Click += new System.EventHandler(this.btnjiezhang_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(1, 42);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.plPare);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label10);
            this.splitContainer1.Panel2.Controls.Add(this.button8);
            this.splitContainer1.Panel2.Controls.Add(this.button11);
            this.splitContainer1.Panel2.Controls.Add(this.dgvSaleInfo);
            this.splitContainer1.Panel2.Controls.Add(this.button9);
            this.splitContainer1.Panel2.Controls.Add(this.button10);
            this.splitContainer1.Panel2.Controls.Add(this.rbtnVip);
            this.splitContainer1.Panel2.Controls.Add(this.rdbSk);
            this.splitContainer1.Panel2.Controls.Add(this.plVip);
            this.splitContainer1.Panel2.Controls.Add(this.plSk);
            this.splitContainer1.Size = new System.Drawing.Size(1007, 562);
            this.splitContainer1.SplitterDistance = 607;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // plPare
            // 
            this.plPare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plPare.Location = new System.Drawing.Point(0, 0);
            this.plPare.Name = "plPare";
            this.plPare.Size = new System.Drawing.Size(607, 562);
            this.plPare.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(220, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 2;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(6, 527);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(71, 32);
            this.button8.TabIndex = 0;
            this.button8.Text = "打印";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(216, 527);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(71, 32);
            this.button11.TabIndex = 0;
            this.button11.Text = "结账";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // dgvSaleInfo
            // 
            this.dgvSaleInfo.AllowUserToAddRows = false;
            this.dgvSaleInfo.AllowUserToDeleteRows = false;
            this.dgvSaleInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaleInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSaleInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemsName,
            this.SalePrice,
            this.SaleAmount,
            this.ID,
            this.SaleMoney,
            this.itemRebate,
            this.ShouldMoney,
            this.Column5,
            this.ItemsNote,
            this.ItemsCode,
            this.SuppName});
            this.dgvSaleInfo.EnableHeadersVisualStyles = false;
            this.dgvSaleInfo.Location = new System.Drawing.Point(5, 191);
            this.dgvSaleInfo.Name = "dgvSaleInfo";
            this.dgvSaleInfo.RowHeadersVisible = false;
            this.dgvSaleInfo.RowTemplate.Height = 23;
            this.dgvSaleInfo.Size = new System.Drawing.Size(389, 332);
            this.dgvSaleInfo.TabIndex = 132;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "消费项目";
            this.ItemsName.Name = "ItemsName";
            this.ItemsName.ReadOnly = true;
            // 
            // SaleAmount
            // 
            this.SaleAmount.DataPropertyName = "SaleAmount";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.SaleAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.SaleAmount.HeaderText = "项目数量";
            this.SaleAmount.Name = "SaleAmount";
            // 
            // SaleMoney
            // 
            this.SaleMoney.DataPropertyName = "SaleMoney";
            this.SaleMoney.HeaderText = "项目金额";
            this.SaleMoney.Name = "SaleMoney";
            this.SaleMoney.ReadOnly = true;
            // 
            // ShouldMoney
            // 
            this.ShouldMoney.DataPropertyName = "ShouldMoney";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ShouldMoney.DefaultCellStyle = dataGridViewCellStyle2;
            this.ShouldMoney.HeaderText = "应收金额";
            this.ShouldMoney.Name = "ShouldMoney";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "删除";
            this.Column5.Name = "Column5";
            this.Column5.Text = "删除";
            this.Column5.UseColumnTextForLinkValue = true;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "单价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // itemRebate
            // 
            this.itemRebate.DataPropertyName = "ItemsRebate";
            this.itemRebate.HeaderText = "折扣";
            this.itemRebate.Name = "itemRebate";
            this.itemRebate.Visible = false;
            // 
            // ItemsNote
            // 
            this.ItemsNote.DataPropertyName = "ItemsNote";
            this.ItemsNote.HeaderText = "类型";
            this.ItemsNote.Name = "ItemsNote";
            this.ItemsNote.Visible = false;
            // 
            // ItemsCode
            // 
            this.ItemsCode.DataPropertyName = "ItemsCode";
            this.ItemsCode.HeaderText = "项目代码";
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
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(76, 527);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(71, 32);
            this.button9.TabIndex = 0;
            this.button9.Text = "挂单";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(146, 527);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(71, 32);
            this.button10.TabIndex = 0;
            this.button10.Text = "消单";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // rbtnVip
            // 
            this.rbtnVip.AutoSize = true;
            this.rbtnVip.Location = new System.Drawing.Point(20, 13);
            this.rbtnVip.Name = "rbtnVip";
            this.rbtnVip.Size = new System.Drawing.Size(71, 16);
            this.rbtnVip.TabIndex = 7;
            this.rbtnVip.Text = "会员消费";
            this.rbtnVip.UseVisualStyleBackColor = true;
            this.rbtnVip.CheckedChanged += new System.EventHandler(this.rbtnVip_CheckedChanged);
            // 
            // rdbSk
            // 
            this.rdbSk.AutoSize = true;
            this.rdbSk.Checked = true;
            this.rdbSk.Location = new System.Drawing.Point(121, 13);
            this.rdbSk.Name = "rdbSk";
            this.rdbSk.Size = new System.Drawing.Size(71, 16);
            this.rdbSk.TabIndex = 6;
            this.rdbSk.TabStop = true;
            this.rdbSk.Text = "散客消费";
            this.rdbSk.UseVisualStyleBackColor = true;
            this.rdbSk.CheckedChanged += new System.EventHandler(this.rdbSk_CheckedChanged);
            // 
            // plSk
            // 
            this.plSk.Controls.Add(this.comboBox1);
            this.plSk.Controls.Add(this.label3);
            this.plSk.Controls.Add(this.txtSkTel);
            this.plSk.Controls.Add(this.label15);
            this.plSk.Controls.Add(this.txtSkName);
            this.plSk.Controls.Add(this.label16);
            this.plSk.Location = new System.Drawing.Point(5, 34);
            this.plSk.Name = "plSk";
            this.plSk.Size = new System.Drawing.Size(389, 151);
            this.plSk.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBox1.Location = new System.Drawing.Point(84, 114);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(111, 20);
            this.comboBox1.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "顾客性别：";
            // 
            // txtSkTel
            // 
            this.txtSkTel.Location = new System.Drawing.Point(84, 68);
            this.txtSkTel.MaxLength = 12;
            this.txtSkTel.Name = "txtSkTel";
            this.txtSkTel.Size = new System.Drawing.Size(111, 21);
            this.txtSkTel.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "顾客电话：";
            // 
            // txtSkName
            // 
            this.txtSkName.Location = new System.Drawing.Point(84, 28);
            this.txtSkName.MaxLength = 50;
            this.txtSkName.Name = "txtSkName";
            this.txtSkName.Size = new System.Drawing.Size(111, 21);
            this.txtSkName.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "顾客姓名：";
            // 
            // plVip
            // 
            this.plVip.Controls.Add(this.txtcardnum);
            this.plVip.Controls.Add(this.lblcomm);
            this.plVip.Controls.Add(this.txtTiaojian);
            this.plVip.Controls.Add(this.txtvipname);
            this.plVip.Controls.Add(this.lblLast);
            this.plVip.Controls.Add(this.lblcardname);
            this.plVip.Controls.Add(this.label2);
            this.plVip.Controls.Add(this.label1);
            this.plVip.Controls.Add(this.lblSex);
            this.plVip.Controls.Add(this.btnNumQury);
            this.plVip.Controls.Add(this.label11);
            this.plVip.Controls.Add(this.button7);
            this.plVip.Controls.Add(this.label18);
            this.plVip.Controls.Add(this.lblChaxunkahao);
            this.plVip.Controls.Add(this.label7);
            this.plVip.Controls.Add(this.button6);
            this.plVip.Controls.Add(this.label14);
            this.plVip.Controls.Add(this.lblBian);
            this.plVip.Location = new System.Drawing.Point(6, 35);
            this.plVip.Name = "plVip";
            this.plVip.Size = new System.Drawing.Size(399, 142);
            this.plVip.TabIndex = 1;
            // 
            // txtcardnum
            // 
            this.txtcardnum.Location = new System.Drawing.Point(216, 15);
            this.txtcardnum.MaxLength = 50;
            this.txtcardnum.Name = "txtcardnum";
            this.txtcardnum.Size = new System.Drawing.Size(92, 21);
            this.txtcardnum.TabIndex = 115;
            // 
            // lblcomm
            // 
            this.lblcomm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblcomm.Location = new System.Drawing.Point(216, 83);
            this.lblcomm.Name = "lblcomm";
            this.lblcomm.ReadOnly = true;
            this.lblcomm.Size = new System.Drawing.Size(92, 21);
            this.lblcomm.TabIndex = 126;
            // 
            // txtTiaojian
            // 
            this.txtTiaojian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTiaojian.Location = new System.Drawing.Point(216, 46);
            this.txtTiaojian.Name = "txtTiaojian";
            this.txtTiaojian.Size = new System.Drawing.Size(92, 23);
            this.txtTiaojian.TabIndex = 129;
            // 
            // txtvipname
            // 
            this.txtvipname.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtvipname.Location = new System.Drawing.Point(71, 48);
            this.txtvipname.MaxLength = 50;
            this.txtvipname.Name = "txtvipname";
            this.txtvipname.ReadOnly = true;
            this.txtvipname.Size = new System.Drawing.Size(87, 21);
            this.txtvipname.TabIndex = 117;
            // 
            // lblLast
            // 
            this.lblLast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblLast.Location = new System.Drawing.Point(71, 15);
            this.lblLast.Name = "lblLast";
            this.lblLast.ReadOnly = true;
            this.lblLast.Size = new System.Drawing.Size(87, 21);
            this.lblLast.TabIndex = 124;
            // 
            // lblcardname
            // 
            this.lblcardname.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblcardname.Location = new System.Drawing.Point(71, 85);
            this.lblcardname.Name = "lblcardname";
            this.lblcardname.ReadOnly = true;
            this.lblcardname.Size = new System.Drawing.Size(87, 21);
            this.lblcardname.TabIndex = 125;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 116;
            this.label2.Text = "会员姓名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 114;
            this.label1.Text = "卡号：";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(323, 119);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(29, 12);
            this.lblSex.TabIndex = 123;
            this.lblSex.Text = "女神";
            this.lblSex.Visible = false;
            // 
            // btnNumQury
            // 
            this.btnNumQury.Location = new System.Drawing.Point(320, 14);
            this.btnNumQury.Name = "btnNumQury";
            this.btnNumQury.Size = new System.Drawing.Size(71, 23);
            this.btnNumQury.TabIndex = 121;
            this.btnNumQury.Text = "查询";
            this.btnNumQury.UseVisualStyleBackColor = true;
            this.btnNumQury.Click += new System.EventHandler(this.btnNumQury_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 120;
            this.label11.Text = "上次来店：";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(320, 81);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(71, 23);
            this.button7.TabIndex = 122;
            this.button7.Text = "消费记录";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Maroon;
            this.label18.Location = new System.Drawing.Point(265, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 16);
            this.label18.TabIndex = 128;
            this.label18.Visible = false;
            // 
            // lblChaxunkahao
            // 
            this.lblChaxunkahao.AutoSize = true;
            this.lblChaxunkahao.Location = new System.Drawing.Point(69, 119);
            this.lblChaxunkahao.Name = "lblChaxunkahao";
            this.lblChaxunkahao.Size = new System.Drawing.Size(29, 12);
            this.lblChaxunkahao.TabIndex = 127;
            this.lblChaxunkahao.Text = "卡号";
            this.lblChaxunkahao.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 119;
            this.label7.Text = "会员卡名：";
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(320, 46);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(71, 22);
            this.button6.TabIndex = 131;
            this.button6.Text = "查询卡号";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(169, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 130;
            this.label14.Text = "电话：";
            // 
            // lblBian
            // 
            this.lblBian.AutoSize = true;
            this.lblBian.Location = new System.Drawing.Point(169, 90);
            this.lblBian.Name = "lblBian";
            this.lblBian.Size = new System.Drawing.Size(41, 12);
            this.lblBian.TabIndex = 118;
            this.lblBian.Text = "余额：";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmZhiyuanjiezhang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 603);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnjiezhang);
            this.Controls.Add(this.btnyuangong);
            this.Controls.Add(this.btnKaidan);
            this.Controls.Add(this.btnTaiwei);
            this.Controls.Add(this.btnKehu);
            this.Name = "FrmZhiyuanjiezhang";
            this.Text = "顾客结账";
            this.Load += new System.EventHandler(this.FrmZhiyuanjiezhang_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).EndInit();
            this.plSk.ResumeLayout(false);
            this.plSk.PerformLayout();
            this.plVip.ResumeLayout(false);
            this.plVip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnKehu;
        private Button btnTaiwei;
        private Button btnKaidan;
        private Button btnyuangong;
        private Button btnjiezhang;
        private SplitContainer splitContainer1;
        private RadioButton rbtnVip;
        private RadioButton rdbSk;
        private Panel plPare;
        protected internal Button button6;
        private TextBox txtTiaojian;
        private Label label14;
        private Label label18;
        private Label lblChaxunkahao;
        public TextBox lblcomm;
        public TextBox lblcardname;
        private TextBox lblLast;
        private Label lblSex;
        private Button button7;
        private Button btnNumQury;
        private Label label7;
        private Label lblBian;
        public TextBox txtvipname;
        private Label label2;
        public TextBox txtcardnum;
        private Label label1;
        private Label label11;
        internal DataGridView dgvSaleInfo;
        private DataGridViewTextBoxColumn ItemsName;
        private DataGridViewTextBoxColumn SaleAmount;
        private DataGridViewTextBoxColumn SaleMoney;
        private DataGridViewTextBoxColumn ShouldMoney;
        private DataGridViewLinkColumn Column5;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn itemRebate;
        private DataGridViewTextBoxColumn ItemsNote;
        private DataGridViewTextBoxColumn ItemsCode;
        private DataGridViewTextBoxColumn SuppName;
        private Button button8;
        private Button button11;
        private Button button9;
        private Button button10;
        private Panel plVip;
        private Panel plSk;
        private ComboBox comboBox1;
        private Label label3;
        public TextBox txtSkTel;
        private Label label15;
        public TextBox txtSkName;
        private Label label16;
        private Label label10;
        private Timer timer1;
    }
}
