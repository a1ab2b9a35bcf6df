/*
 * Builds the main window's controls and wires their events; items handled by PublicMenuItem_Click
 * or PublicPanel_Click carry a form type name in Tag.
 */
using BLL;
using SeldeNiaPro.UsersControls;
using MyControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using System.Net.Http;
using System.Net.Mail;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// timer1 (30 s) and timer2 (10 s) start enabled; timer3 (1 s) is left disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRellMain));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myPanel1 = new MyControls.MyPanel();
            this.button8 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnldtx = new System.Windows.Forms.Button();
            this.btnhydq = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnDianhua = new System.Windows.Forms.Button();
            this.ucCmbPhone = new launder.dqUserControl.UcComBox();
            this.button11 = new System.Windows.Forms.Button();
            this.ucXFXM = new SeldeNiaPro.UsersControls.UcXiaoFeiItems();
            this.button9 = new System.Windows.Forms.Button();
            this.btncz = new System.Windows.Forms.Button();
            this.btnkahao = new System.Windows.Forms.Button();
            this.btnNamesel = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.你好ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.卡类设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返利设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.支付配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.大家好ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内会员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员办卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员挂失ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员退款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快捷消费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快捷退款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退卡记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.补卡记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.口碑兑换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工考勤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工提成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.提成记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.提成核算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品采购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存变动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.盘点记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.店内管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.营业账目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.积分兑换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短信发送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日常管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.点评管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预约管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内收入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内支出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.推送补发ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更多功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.美发讲堂ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.美发产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件配套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工招聘ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.礼品专区ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线商城ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网络设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.短信发送 = new System.Windows.Forms.PictureBox();
            this.tsslConnectedState = new System.Windows.Forms.Label();
            this.tsslversion = new System.Windows.Forms.Label();
            this.tsslLoginName = new System.Windows.Forms.Label();
            this.预约管理 = new System.Windows.Forms.PictureBox();
            this.tsslloginid = new System.Windows.Forms.Label();
            this.picLaiDian = new System.Windows.Forms.PictureBox();
            this.lblKaHao = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.点评管理 = new System.Windows.Forms.PictureBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.员工提成 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.员工考勤 = new System.Windows.Forms.PictureBox();
            this.账目 = new System.Windows.Forms.PictureBox();
            this.会员办卡 = new System.Windows.Forms.PictureBox();
            this.店员交班 = new System.Windows.Forms.PictureBox();
            this.营业账目 = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.顾客结账 = new System.Windows.Forms.PictureBox();
            this.会员充值 = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.linkLabel3 = new System.Windows.Forms.Label();
            this.dgvShengRi = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkLabel2 = new System.Windows.Forms.Label();
            this.dgvYuYue = new System.Windows.Forms.DataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkLabel1 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnShengRiVip = new System.Windows.Forms.Button();
            this.lblNeiRongZiShu = new System.Windows.Forms.Label();
            this.btnYuYueVIP = new System.Windows.Forms.Button();
            this.lblDianHuaNums = new System.Windows.Forms.Label();
            this.btnSelCard = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnJieZhang = new System.Windows.Forms.Button();
            this.txtDuanXinNeiRong = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.txtPhone4DuanXin = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnTiXingKaoQin = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTiXingChongZhi = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnTiXingDayChongZhi = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnTiXingDianNeiVip = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnTiXingGoods = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnTiXingShengRi = new System.Windows.Forms.Button();
            this.txtVIPName = new System.Windows.Forms.TextBox();
            this.btnTiXingBanKa = new System.Windows.Forms.Button();
            this.btnTiXingDanJu = new System.Windows.Forms.Button();
            this.txtShangCiTime = new System.Windows.Forms.TextBox();
            this.txtKaNeiYuE = new System.Windows.Forms.TextBox();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.cbDuanxin = new System.Windows.Forms.CheckBox();
            this.txtVipCardNum = new System.Windows.Forms.TextBox();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.短信发送)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.预约管理)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaiDian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.点评管理)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.员工提成)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.员工考勤)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.账目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.会员办卡)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.店员交班)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.营业账目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.顾客结账)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.会员充值)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShengRi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYuYue)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 5000;
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 20;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::SeldeNiaPro.Properties.Resources.背景图1;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel1.Controls.Add(this.button8);
            this.myPanel1.Controls.Add(this.button5);
            this.myPanel1.Controls.Add(this.pictureBox1);
            this.myPanel1.Controls.Add(this.pictureBox2);
            this.myPanel1.Controls.Add(this.pictureBox3);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.btnldtx);
            this.myPanel1.Controls.Add(this.btnhydq);
            this.myPanel1.Controls.Add(this.button4);
            this.myPanel1.Controls.Add(this.btnDianhua);
            this.myPanel1.Controls.Add(this.ucCmbPhone);
            this.myPanel1.Controls.Add(this.button11);
            this.myPanel1.Controls.Add(this.ucXFXM);
            this.myPanel1.Controls.Add(this.button9);
            this.myPanel1.Controls.Add(this.btncz);
            this.myPanel1.Controls.Add(this.btnkahao);
            this.myPanel1.Controls.Add(this.btnNamesel);
            this.myPanel1.Controls.Add(this.button3);
            this.myPanel1.Controls.Add(this.button2);
            this.myPanel1.Controls.Add(this.menuStrip1);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.button1);
            this.myPanel1.Controls.Add(this.短信发送);
            this.myPanel1.Controls.Add(this.tsslConnectedState);
            this.myPanel1.Controls.Add(this.tsslversion);
            this.myPanel1.Controls.Add(this.tsslLoginName);
            this.myPanel1.Controls.Add(this.预约管理);
            this.myPanel1.Controls.Add(this.tsslloginid);
            this.myPanel1.Controls.Add(this.picLaiDian);
            this.myPanel1.Controls.Add(this.lblKaHao);
            this.myPanel1.Controls.Add(this.progressBar1);
            this.myPanel1.Controls.Add(this.点评管理);
            this.myPanel1.Controls.Add(this.button7);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.员工提成);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.员工考勤);
            this.myPanel1.Controls.Add(this.账目);
            this.myPanel1.Controls.Add(this.会员办卡);
            this.myPanel1.Controls.Add(this.店员交班);
            this.myPanel1.Controls.Add(this.营业账目);
            this.myPanel1.Controls.Add(this.picHelp);
            this.myPanel1.Controls.Add(this.顾客结账);
            this.myPanel1.Controls.Add(this.会员充值);
            this.myPanel1.Controls.Add(this.picClose);
            this.myPanel1.Controls.Add(this.linkLabel3);
            this.myPanel1.Controls.Add(this.dgvShengRi);
            this.myPanel1.Controls.Add(this.linkLabel2);
            this.myPanel1.Controls.Add(this.dgvYuYue);
            this.myPanel1.Controls.Add(this.linkLabel1);
            this.myPanel1.Controls.Add(this.button21);
            this.myPanel1.Controls.Add(this.button22);
            this.myPanel1.Controls.Add(this.button10);
            this.myPanel1.Controls.Add(this.btnShengRiVip);
            this.myPanel1.Controls.Add(this.lblNeiRongZiShu);
            this.myPanel1.Controls.Add(this.btnYuYueVIP);
            this.myPanel1.Controls.Add(this.lblDianHuaNums);
            this.myPanel1.Controls.Add(this.btnSelCard);
            this.myPanel1.Controls.Add(this.label21);
            this.myPanel1.Controls.Add(this.btnJieZhang);
            this.myPanel1.Controls.Add(this.txtDuanXinNeiRong);
            this.myPanel1.Controls.Add(this.button6);
            this.myPanel1.Controls.Add(this.txtPhone4DuanXin);
            this.myPanel1.Controls.Add(this.label9);
            this.myPanel1.Controls.Add(this.label22);
            this.myPanel1.Controls.Add(this.label10);
            this.myPanel1.Controls.Add(this.btnTiXingKaoQin);
            this.myPanel1.Controls.Add(this.label13);
            this.myPanel1.Controls.Add(this.btnTiXingChongZhi);
            this.myPanel1.Controls.Add(this.label11);
            this.myPanel1.Controls.Add(this.btnTiXingDayChongZhi);
            this.myPanel1.Controls.Add(this.label14);
            this.myPanel1.Controls.Add(this.btnTiXingDianNeiVip);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Controls.Add(this.btnTiXingGoods);
            this.myPanel1.Controls.Add(this.label15);
            this.myPanel1.Controls.Add(this.btnTiXingShengRi);
            this.myPanel1.Controls.Add(this.txtVIPName);
            this.myPanel1.Controls.Add(this.btnTiXingBanKa);
            this.myPanel1.Controls.Add(this.btnTiXingDanJu);
            this.myPanel1.Controls.Add(this.txtShangCiTime);
            this.myPanel1.Controls.Add(this.txtKaNeiYuE);
            this.myPanel1.Controls.Add(this.txtMoney);
            this.myPanel1.Controls.Add(this.cbDuanxin);
            this.myPanel1.Controls.Add(this.txtVipCardNum);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1025, 733);
            this.myPanel1.TabIndex = 135;
            this.myPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.myPanel1_Paint);
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(1001, 671);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(47, 23);
            this.button8.TabIndex = 150;
            this.button8.Text = "全屏";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Tomato;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button5.Location = new System.Drawing.Point(896, 703);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 23);
            this.button5.TabIndex = 149;
            this.button5.Text = "续期";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(597, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 67);
            this.pictureBox1.TabIndex = 147;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "SeldeNiaPro.FrmWaiDianCard";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(680, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(77, 67);
            this.pictureBox2.TabIndex = 146;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(769, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(77, 67);
            this.pictureBox3.TabIndex = 148;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(714, 708);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 145;
            this.label2.Text = "使用天数：9999天";
            // 
            // btnldtx
            // 
            this.btnldtx.BackColor = System.Drawing.Color.Transparent;
            this.btnldtx.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnldtx.FlatAppearance.BorderSize = 0;
            this.btnldtx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnldtx.Location = new System.Drawing.Point(814, 542);
            this.btnldtx.Name = "btnldtx";
            this.btnldtx.Size = new System.Drawing.Size(152, 39);
            this.btnldtx.TabIndex = 143;
            this.btnldtx.Text = "    来店提醒:0个";
            this.btnldtx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnldtx.UseVisualStyleBackColor = false;
            this.btnldtx.Click += new System.EventHandler(this.btnldtx_Click);
            // 
            // btnhydq
            // 
            this.btnhydq.BackColor = System.Drawing.Color.Transparent;
            this.btnhydq.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnhydq.FlatAppearance.BorderSize = 0;
            this.btnhydq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnhydq.Location = new System.Drawing.Point(636, 640);
            this.btnhydq.Name = "btnhydq";
            this.btnhydq.Size = new System.Drawing.Size(152, 39);
            this.btnhydq.TabIndex = 144;
            this.btnhydq.Text = "    会员到期：0个";
            this.btnhydq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnhydq.UseVisualStyleBackColor = false;
            this.btnhydq.Click += new System.EventHandler(this.btnhydq_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(956, 410);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(66, 23);
            this.button4.TabIndex = 142;
            this.button4.Text = "邮箱备份";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnDianhua
            // 
            this.btnDianhua.BackColor = System.Drawing.Color.Transparent;
            this.btnDianhua.BackgroundImage = global::SeldeNiaPro.Properties.Resources.键盘图标20160907;
            this.btnDianhua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDianhua.FlatAppearance.BorderSize = 0;
            this.btnDianhua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDianhua.Location = new System.Drawing.Point(934, 160);
            this.btnDianhua.Name = "btnDianhua";
            this.btnDianhua.Size = new System.Drawing.Size(25, 19);
            this.btnDianhua.TabIndex = 137;
            this.btnDianhua.UseVisualStyleBackColor = false;
            this.btnDianhua.Click += new System.EventHandler(this.btnDianhua_Click);
            // 
            // ucCmbPhone
            // 
            this.ucCmbPhone.BackColor = System.Drawing.Color.Transparent;
            this.ucCmbPhone.DtDataSourse = null;
            this.ucCmbPhone.Location = new System.Drawing.Point(767, 159);
            this.ucCmbPhone.Margin = new System.Windows.Forms.Padding(4);
            this.ucCmbPhone.Name = "ucCmbPhone";
            this.ucCmbPhone.RellValueText = "";
            this.ucCmbPhone.Rindex = 0;
            this.ucCmbPhone.Rtn = null;
            this.ucCmbPhone.ShiFouChaZhao = true;
            this.ucCmbPhone.ShowTextItem = null;
            this.ucCmbPhone.Size = new System.Drawing.Size(193, 21);
            this.ucCmbPhone.SjKaHao = null;
            this.ucCmbPhone.TabIndex = 127;
            this.ucCmbPhone.Click += new System.EventHandler(this.ucCmbPhone_Click);
            this.ucCmbPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucCmbPhone_KeyDown);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Transparent;
            this.button11.BackgroundImage = global::SeldeNiaPro.Properties.Resources.项目;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(932, 262);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(25, 19);
            this.button11.TabIndex = 140;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // ucXFXM
            // 
            this.ucXFXM.Location = new System.Drawing.Point(767, 261);
            this.ucXFXM.Margin = new System.Windows.Forms.Padding(4);
            this.ucXFXM.Name = "ucXFXM";
            this.ucXFXM.RellValueText = "";
            this.ucXFXM.ShiFouChaZhao = false;
            this.ucXFXM.Size = new System.Drawing.Size(193, 21);
            this.ucXFXM.TabIndex = 128;
            this.ucXFXM.Load += new System.EventHandler(this.ucXFXM_Load);
            this.ucXFXM.Click += new System.EventHandler(this.ucXFXM_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BackgroundImage = global::SeldeNiaPro.Properties.Resources.时间20160907;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(933, 236);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(25, 19);
            this.button9.TabIndex = 140;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // btncz
            // 
            this.btncz.BackColor = System.Drawing.Color.Transparent;
            this.btncz.BackgroundImage = global::SeldeNiaPro.Properties.Resources.充值20160907;
            this.btncz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btncz.FlatAppearance.BorderSize = 0;
            this.btncz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncz.Location = new System.Drawing.Point(934, 211);
            this.btncz.Name = "btncz";
            this.btncz.Size = new System.Drawing.Size(25, 19);
            this.btncz.TabIndex = 139;
            this.btncz.UseVisualStyleBackColor = false;
            this.btncz.Click += new System.EventHandler(this.btncz_Click);
            // 
            // btnkahao
            // 
            this.btnkahao.BackColor = System.Drawing.Color.Transparent;
            this.btnkahao.BackgroundImage = global::SeldeNiaPro.Properties.Resources.suo;
            this.btnkahao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnkahao.FlatAppearance.BorderSize = 0;
            this.btnkahao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnkahao.Location = new System.Drawing.Point(934, 185);
            this.btnkahao.Name = "btnkahao";
            this.btnkahao.Size = new System.Drawing.Size(25, 19);
            this.btnkahao.TabIndex = 138;
            this.btnkahao.UseVisualStyleBackColor = false;
            this.btnkahao.Click += new System.EventHandler(this.btnkahao_Click);
            // 
            // btnNamesel
            // 
            this.btnNamesel.BackColor = System.Drawing.Color.Transparent;
            this.btnNamesel.BackgroundImage = global::SeldeNiaPro.Properties.Resources.suo;
            this.btnNamesel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNamesel.FlatAppearance.BorderSize = 0;
            this.btnNamesel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNamesel.Location = new System.Drawing.Point(934, 134);
            this.btnNamesel.Name = "btnNamesel";
            this.btnNamesel.Size = new System.Drawing.Size(25, 19);
            this.btnNamesel.TabIndex = 136;
            this.btnNamesel.UseVisualStyleBackColor = false;
            this.btnNamesel.Click += new System.EventHandler(this.btnNamesel_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(793, 372);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 27);
            this.button3.TabIndex = 135;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(692, 338);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 27);
            this.button2.TabIndex = 135;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 12F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Size = new System.Drawing.Size(98, 71);
            this.menuStrip1.TabIndex = 27;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.你好ToolStripMenuItem,
            this.大家好ToolStripMenuItem,
            this.员工管理ToolStripMenuItem,
            this.商品管理ToolStripMenuItem,
            this.店内管理ToolStripMenuItem,
            this.更多功能ToolStripMenuItem});
            this.toolStripMenuItem1.Image = global::SeldeNiaPro.Properties.Resources.菜单导航;
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(81, 71);
            this.toolStripMenuItem1.Text = "店内管理";
            this.toolStripMenuItem1.ToolTipText = "这里是主菜单";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 你好ToolStripMenuItem
            // 
            this.你好ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.卡类设置ToolStripMenuItem,
            this.商品设置ToolStripMenuItem,
            this.服务设置ToolStripMenuItem,
            this.员工设置ToolStripMenuItem,
            this.店内设置ToolStripMenuItem,
            this.返利设置ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.支付配置ToolStripMenuItem,
            this.备份设置ToolStripMenuItem});
            this.你好ToolStripMenuItem.Name = "你好ToolStripMenuItem";
            this.你好ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.你好ToolStripMenuItem.Text = "软件设置";
            this.你好ToolStripMenuItem.Click += new System.EventHandler(this.你好ToolStripMenuItem_Click);
            // 
            // 卡类设置ToolStripMenuItem
            // 
            this.卡类设置ToolStripMenuItem.Name = "卡类设置ToolStripMenuItem";
            this.卡类设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.卡类设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CardSet";
            this.卡类设置ToolStripMenuItem.Text = "卡类设置";
            this.卡类设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 商品设置ToolStripMenuItem
            // 
            this.商品设置ToolStripMenuItem.Name = "商品设置ToolStripMenuItem";
            this.商品设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.商品设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_GoodsSet";
            this.商品设置ToolStripMenuItem.Text = "商品设置";
            this.商品设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 服务设置ToolStripMenuItem
            // 
            this.服务设置ToolStripMenuItem.Name = "服务设置ToolStripMenuItem";
            this.服务设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.服务设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ServerSet";
            this.服务设置ToolStripMenuItem.Text = "服务设置";
            this.服务设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工设置ToolStripMenuItem
            // 
            this.员工设置ToolStripMenuItem.Name = "员工设置ToolStripMenuItem";
            this.员工设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_EmpBaseSet";
            this.员工设置ToolStripMenuItem.Text = "员工设置";
            this.员工设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内设置ToolStripMenuItem
            // 
            this.店内设置ToolStripMenuItem.Name = "店内设置ToolStripMenuItem";
            this.店内设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.店内设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_StoreSet";
            this.店内设置ToolStripMenuItem.Text = "店内设置";
            this.店内设置ToolStripMenuItem.Click += new System.EventHandler(this.店内设置ToolStripMenuItem_Click);
            // 
            // 返利设置ToolStripMenuItem
            // 
            this.返利设置ToolStripMenuItem.Name = "返利设置ToolStripMenuItem";
            this.返利设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.返利设置ToolStripMenuItem.Text = "返利设置";
            this.返利设置ToolStripMenuItem.Click += new System.EventHandler(this.返利设置ToolStripMenuItem_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.数据管理ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_DataManager";
            this.数据管理ToolStripMenuItem.Text = "数据管理";
            this.数据管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 支付配置ToolStripMenuItem
            // 
            this.支付配置ToolStripMenuItem.Name = "支付配置ToolStripMenuItem";
            this.支付配置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.支付配置ToolStripMenuItem.Text = "支付设置";
            this.支付配置ToolStripMenuItem.Click += new System.EventHandler(this.支付配置ToolStripMenuItem_Click);
            // 
            // 备份设置ToolStripMenuItem
            // 
            this.备份设置ToolStripMenuItem.Name = "备份设置ToolStripMenuItem";
            this.备份设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.备份设置ToolStripMenuItem.Text = "备份设置";
            this.备份设置ToolStripMenuItem.Click += new System.EventHandler(this.备份设置ToolStripMenuItem_Click);
            this.你好ToolStripMenuItem.DropDownItems.Add(this.网络设置ToolStripMenuItem);
            this.网络设置ToolStripMenuItem.Text = "网络设置";
            this.网络设置ToolStripMenuItem.Click += new System.EventHandler(this.网络设置ToolStripMenuItem_Click);
            // 
            // 大家好ToolStripMenuItem
            // 
            this.大家好ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guToolStripMenuItem,
            this.店内会员ToolStripMenuItem,
            this.会员办卡ToolStripMenuItem,
            this.会员充值ToolStripMenuItem,
            this.会员挂失ToolStripMenuItem,
            this.会员退款ToolStripMenuItem,
            this.快捷消费ToolStripMenuItem,
            this.快捷退款ToolStripMenuItem,
            this.退卡记录ToolStripMenuItem,
            this.补卡记录ToolStripMenuItem,
            this.会员查询ToolStripMenuItem,
            this.口碑兑换ToolStripMenuItem,
            this.顾客分析ToolStripMenuItem});
            this.大家好ToolStripMenuItem.Name = "大家好ToolStripMenuItem";
            this.大家好ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.大家好ToolStripMenuItem.Text = "顾客管理";
            this.大家好ToolStripMenuItem.Click += new System.EventHandler(this.大家好ToolStripMenuItem_Click);
            // 
            // guToolStripMenuItem
            // 
            this.guToolStripMenuItem.Name = "guToolStripMenuItem";
            this.guToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.guToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CustExpense";
            this.guToolStripMenuItem.Text = "顾客结账";
            this.guToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内会员ToolStripMenuItem
            // 
            this.店内会员ToolStripMenuItem.Name = "店内会员ToolStripMenuItem";
            this.店内会员ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.店内会员ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_StoreVip";
            this.店内会员ToolStripMenuItem.Text = "店内会员";
            this.店内会员ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员办卡ToolStripMenuItem
            // 
            this.会员办卡ToolStripMenuItem.Name = "会员办卡ToolStripMenuItem";
            this.会员办卡ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.会员办卡ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CreateCard";
            this.会员办卡ToolStripMenuItem.Text = "会员办卡";
            this.会员办卡ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员充值ToolStripMenuItem
            // 
            this.会员充值ToolStripMenuItem.Name = "会员充值ToolStripMenuItem";
            this.会员充值ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.会员充值ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_VipRecharge";
            this.会员充值ToolStripMenuItem.Text = "会员充值";
            this.会员充值ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员挂失ToolStripMenuItem
            // 
            this.会员挂失ToolStripMenuItem.Name = "会员挂失ToolStripMenuItem";
            this.会员挂失ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.会员挂失ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CardLoss";
            this.会员挂失ToolStripMenuItem.Text = "会员挂失";
            this.会员挂失ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员退款ToolStripMenuItem
            // 
            this.会员退款ToolStripMenuItem.Name = "会员退款ToolStripMenuItem";
            this.会员退款ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.会员退款ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_VipReturn";
            this.会员退款ToolStripMenuItem.Text = "会员退卡";
            this.会员退款ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 快捷消费ToolStripMenuItem
            // 
            this.快捷消费ToolStripMenuItem.Name = "快捷消费ToolStripMenuItem";
            this.快捷消费ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.快捷消费ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_Shortcut";
            this.快捷消费ToolStripMenuItem.Text = "快捷消费";
            this.快捷消费ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 快捷退款ToolStripMenuItem
            // 
            this.快捷退款ToolStripMenuItem.Name = "快捷退款ToolStripMenuItem";
            this.快捷退款ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.快捷退款ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ShortcutTuiKuai";
            this.快捷退款ToolStripMenuItem.Text = "快捷退款";
            this.快捷退款ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 退卡记录ToolStripMenuItem
            // 
            this.退卡记录ToolStripMenuItem.Name = "退卡记录ToolStripMenuItem";
            this.退卡记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.退卡记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ReturnQuery";
            this.退卡记录ToolStripMenuItem.Text = "退卡记录";
            this.退卡记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 补卡记录ToolStripMenuItem
            // 
            this.补卡记录ToolStripMenuItem.Name = "补卡记录ToolStripMenuItem";
            this.补卡记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.补卡记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_VipChangeQuery";
            this.补卡记录ToolStripMenuItem.Text = "补卡记录";
            this.补卡记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员查询ToolStripMenuItem
            // 
            this.会员查询ToolStripMenuItem.Name = "会员查询ToolStripMenuItem";
            this.会员查询ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.会员查询ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_VipQuery";
            this.会员查询ToolStripMenuItem.Text = "会员查询";
            this.会员查询ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 口碑兑换ToolStripMenuItem
            // 
            this.口碑兑换ToolStripMenuItem.Name = "口碑兑换ToolStripMenuItem";
            this.口碑兑换ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.口碑兑换ToolStripMenuItem.Text = "口碑兑换";
            this.口碑兑换ToolStripMenuItem.Click += new System.EventHandler(this.口碑兑换ToolStripMenuItem_Click);
            // 
            // 顾客分析ToolStripMenuItem
            // 
            this.顾客分析ToolStripMenuItem.Name = "顾客分析ToolStripMenuItem";
            this.顾客分析ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.顾客分析ToolStripMenuItem.Text = "顾客分析";
            this.顾客分析ToolStripMenuItem.Click += new System.EventHandler(this.顾客分析ToolStripMenuItem_Click);
            // 
            // 员工管理ToolStripMenuItem
            // 
            this.员工管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.考勤设置ToolStripMenuItem,
            this.员工考勤ToolStripMenuItem,
            this.员工提成ToolStripMenuItem,
            this.考勤记录ToolStripMenuItem,
            this.提成记录ToolStripMenuItem,
            this.员工查询ToolStripMenuItem,
            this.提成核算ToolStripMenuItem});
            this.员工管理ToolStripMenuItem.Name = "员工管理ToolStripMenuItem";
            this.员工管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工管理ToolStripMenuItem.Text = "员工管理";
            // 
            // 考勤设置ToolStripMenuItem
            // 
            this.考勤设置ToolStripMenuItem.Name = "考勤设置ToolStripMenuItem";
            this.考勤设置ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.考勤设置ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ClockInSet";
            this.考勤设置ToolStripMenuItem.Text = "考勤设置";
            this.考勤设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工考勤ToolStripMenuItem
            // 
            this.员工考勤ToolStripMenuItem.Name = "员工考勤ToolStripMenuItem";
            this.员工考勤ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工考勤ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ClockLogin";
            this.员工考勤ToolStripMenuItem.Text = "员工考勤";
            this.员工考勤ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工提成ToolStripMenuItem
            // 
            this.员工提成ToolStripMenuItem.Name = "员工提成ToolStripMenuItem";
            this.员工提成ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工提成ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_EmpDeduct";
            this.员工提成ToolStripMenuItem.Text = "员工提成";
            this.员工提成ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 考勤记录ToolStripMenuItem
            // 
            this.考勤记录ToolStripMenuItem.Name = "考勤记录ToolStripMenuItem";
            this.考勤记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.考勤记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_LoginRecord";
            this.考勤记录ToolStripMenuItem.Text = "考勤记录";
            this.考勤记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 提成记录ToolStripMenuItem
            // 
            this.提成记录ToolStripMenuItem.Name = "提成记录ToolStripMenuItem";
            this.提成记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.提成记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_DeductRecord";
            this.提成记录ToolStripMenuItem.Text = "提成记录";
            this.提成记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工查询ToolStripMenuItem
            // 
            this.员工查询ToolStripMenuItem.Name = "员工查询ToolStripMenuItem";
            this.员工查询ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工查询ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_ShowEmpQuery";
            this.员工查询ToolStripMenuItem.Text = "员工查询";
            this.员工查询ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 提成核算ToolStripMenuItem
            // 
            this.提成核算ToolStripMenuItem.Name = "提成核算ToolStripMenuItem";
            this.提成核算ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.提成核算ToolStripMenuItem.Text = "提成核算";
            this.提成核算ToolStripMenuItem.Click += new System.EventHandler(this.提成核算ToolStripMenuItem_Click);
            // 
            // 商品管理ToolStripMenuItem
            // 
            this.商品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品采购ToolStripMenuItem,
            this.采购退货ToolStripMenuItem,
            this.商品盘点ToolStripMenuItem,
            this.采购记录ToolStripMenuItem,
            this.退货记录ToolStripMenuItem,
            this.库存变动ToolStripMenuItem,
            this.盘点记录ToolStripMenuItem,
            this.库存设置ToolStripMenuItem1});
            this.商品管理ToolStripMenuItem.Name = "商品管理ToolStripMenuItem";
            this.商品管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.商品管理ToolStripMenuItem.Text = "商品管理";
            this.商品管理ToolStripMenuItem.Click += new System.EventHandler(this.商品管理ToolStripMenuItem_Click);
            // 
            // 商品采购ToolStripMenuItem
            // 
            this.商品采购ToolStripMenuItem.Name = "商品采购ToolStripMenuItem";
            this.商品采购ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.商品采购ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_GoodsBuy";
            this.商品采购ToolStripMenuItem.Text = "商品采购";
            this.商品采购ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 采购退货ToolStripMenuItem
            // 
            this.采购退货ToolStripMenuItem.Name = "采购退货ToolStripMenuItem";
            this.采购退货ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.采购退货ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_BuyCancel";
            this.采购退货ToolStripMenuItem.Text = "采购退货";
            this.采购退货ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 商品盘点ToolStripMenuItem
            // 
            this.商品盘点ToolStripMenuItem.Name = "商品盘点ToolStripMenuItem";
            this.商品盘点ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.商品盘点ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_StockCheck";
            this.商品盘点ToolStripMenuItem.Text = "商品盘点";
            this.商品盘点ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 采购记录ToolStripMenuItem
            // 
            this.采购记录ToolStripMenuItem.Name = "采购记录ToolStripMenuItem";
            this.采购记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.采购记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_GoodsQuery";
            this.采购记录ToolStripMenuItem.Text = "采购记录";
            this.采购记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 退货记录ToolStripMenuItem
            // 
            this.退货记录ToolStripMenuItem.Name = "退货记录ToolStripMenuItem";
            this.退货记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.退货记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CancelQuery";
            this.退货记录ToolStripMenuItem.Text = "退货记录";
            this.退货记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 库存变动ToolStripMenuItem
            // 
            this.库存变动ToolStripMenuItem.Name = "库存变动ToolStripMenuItem";
            this.库存变动ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.库存变动ToolStripMenuItem.Tag = "SeldeNiaPro.FrmGoodTongji";
            this.库存变动ToolStripMenuItem.Text = "库存变动";
            this.库存变动ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 盘点记录ToolStripMenuItem
            // 
            this.盘点记录ToolStripMenuItem.Name = "盘点记录ToolStripMenuItem";
            this.盘点记录ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.盘点记录ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_CheckQuery";
            this.盘点记录ToolStripMenuItem.Text = "盘点记录";
            this.盘点记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 库存设置ToolStripMenuItem1
            // 
            this.库存设置ToolStripMenuItem1.Name = "库存设置ToolStripMenuItem1";
            this.库存设置ToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.库存设置ToolStripMenuItem1.Text = "库存设置";
            this.库存设置ToolStripMenuItem1.Click += new System.EventHandler(this.库存设置ToolStripMenuItem1_Click);
            // 
            // 店内管理ToolStripMenuItem
            // 
            this.店内管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.营业账目ToolStripMenuItem,
            this.单据管理ToolStripMenuItem,
            this.积分兑换ToolStripMenuItem,
            this.短信发送ToolStripMenuItem,
            this.日常管理ToolStripMenuItem,
            this.点评管理ToolStripMenuItem,
            this.预约管理ToolStripMenuItem,
            this.店内收入ToolStripMenuItem,
            this.店内支出ToolStripMenuItem,
            this.推送补发ToolStripMenuItem});
            this.店内管理ToolStripMenuItem.Name = "店内管理ToolStripMenuItem";
            this.店内管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.店内管理ToolStripMenuItem.Text = "店内管理";
            // 
            // 营业账目ToolStripMenuItem
            // 
            this.营业账目ToolStripMenuItem.Name = "营业账目ToolStripMenuItem";
            this.营业账目ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.营业账目ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_BusinessInfo";
            this.营业账目ToolStripMenuItem.Text = "营业账目";
            this.营业账目ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 单据管理ToolStripMenuItem
            // 
            this.单据管理ToolStripMenuItem.Name = "单据管理ToolStripMenuItem";
            this.单据管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.单据管理ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_AccountTable";
            this.单据管理ToolStripMenuItem.Text = "单据管理";
            this.单据管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 积分兑换ToolStripMenuItem
            // 
            this.积分兑换ToolStripMenuItem.Name = "积分兑换ToolStripMenuItem";
            this.积分兑换ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.积分兑换ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_JiFenDuiHua";
            this.积分兑换ToolStripMenuItem.Text = "积分兑换";
            this.积分兑换ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 短信发送ToolStripMenuItem
            // 
            this.短信发送ToolStripMenuItem.Name = "短信发送ToolStripMenuItem";
            this.短信发送ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.短信发送ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_DuanxinSend";
            this.短信发送ToolStripMenuItem.Text = "短信发送";
            this.短信发送ToolStripMenuItem.Click += new System.EventHandler(this.短信发送ToolStripMenuItem_Click);
            // 
            // 日常管理ToolStripMenuItem
            // 
            this.日常管理ToolStripMenuItem.Name = "日常管理ToolStripMenuItem";
            this.日常管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.日常管理ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_Remind";
            this.日常管理ToolStripMenuItem.Text = "日常提醒";
            this.日常管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 点评管理ToolStripMenuItem
            // 
            this.点评管理ToolStripMenuItem.Name = "点评管理ToolStripMenuItem";
            this.点评管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.点评管理ToolStripMenuItem.Tag = "SeldeNiaPro.Frm_DianPing";
            this.点评管理ToolStripMenuItem.Text = "点评管理";
            this.点评管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 预约管理ToolStripMenuItem
            // 
            this.预约管理ToolStripMenuItem.Name = "预约管理ToolStripMenuItem";
            this.预约管理ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.预约管理ToolStripMenuItem.Tag = "SeldeNiaPro.FrmGuKeYuYue";
            this.预约管理ToolStripMenuItem.Text = "预约管理";
            this.预约管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内收入ToolStripMenuItem
            // 
            this.店内收入ToolStripMenuItem.Name = "店内收入ToolStripMenuItem";
            this.店内收入ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.店内收入ToolStripMenuItem.Text = "日常收入";
            this.店内收入ToolStripMenuItem.Click += new System.EventHandler(this.店内收入ToolStripMenuItem_Click);
            // 
            // 店内支出ToolStripMenuItem
            // 
            this.店内支出ToolStripMenuItem.Name = "店内支出ToolStripMenuItem";
            this.店内支出ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.店内支出ToolStripMenuItem.Text = "日常支出";
            this.店内支出ToolStripMenuItem.Click += new System.EventHandler(this.店内支出ToolStripMenuItem_Click);
            // 
            // 推送补发ToolStripMenuItem
            // 
            this.推送补发ToolStripMenuItem.Name = "推送补发ToolStripMenuItem";
            this.推送补发ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.推送补发ToolStripMenuItem.Text = "推送补发";
            this.推送补发ToolStripMenuItem.Visible = false;
            this.推送补发ToolStripMenuItem.Click += new System.EventHandler(this.推送补发ToolStripMenuItem_Click);
            // 
            // 更多功能ToolStripMenuItem
            // 
            this.更多功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.美发讲堂ToolStripMenuItem,
            this.美发产品ToolStripMenuItem,
            this.软件配套ToolStripMenuItem,
            this.员工招聘ToolStripMenuItem,
            this.礼品专区ToolStripMenuItem,
            this.联系我们ToolStripMenuItem,
            this.在线商城ToolStripMenuItem});
            this.更多功能ToolStripMenuItem.Name = "更多功能ToolStripMenuItem";
            this.更多功能ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.更多功能ToolStripMenuItem.Text = "更多功能";
            // 
            // 美发讲堂ToolStripMenuItem
            // 
            this.美发讲堂ToolStripMenuItem.Name = "美发讲堂ToolStripMenuItem";
            this.美发讲堂ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.美发讲堂ToolStripMenuItem.Text = "美发讲堂";
            this.美发讲堂ToolStripMenuItem.Click += new System.EventHandler(this.美发讲堂ToolStripMenuItem_Click);
            // 
            // 美发产品ToolStripMenuItem
            // 
            this.美发产品ToolStripMenuItem.Name = "美发产品ToolStripMenuItem";
            this.美发产品ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.美发产品ToolStripMenuItem.Text = "美发产品";
            this.美发产品ToolStripMenuItem.Click += new System.EventHandler(this.美发讲堂ToolStripMenuItem_Click);
            // 
            // 软件配套ToolStripMenuItem
            // 
            this.软件配套ToolStripMenuItem.Name = "软件配套ToolStripMenuItem";
            this.软件配套ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.软件配套ToolStripMenuItem.Text = "软件配套";
            this.软件配套ToolStripMenuItem.Click += new System.EventHandler(this.美发讲堂ToolStripMenuItem_Click);
            // 
            // 员工招聘ToolStripMenuItem
            // 
            this.员工招聘ToolStripMenuItem.Name = "员工招聘ToolStripMenuItem";
            this.员工招聘ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.员工招聘ToolStripMenuItem.Text = "员工招聘";
            this.员工招聘ToolStripMenuItem.Click += new System.EventHandler(this.美发讲堂ToolStripMenuItem_Click);
            // 
            // 礼品专区ToolStripMenuItem
            // 
            this.礼品专区ToolStripMenuItem.Name = "礼品专区ToolStripMenuItem";
            this.礼品专区ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.礼品专区ToolStripMenuItem.Text = "礼品专区";
            this.礼品专区ToolStripMenuItem.Click += new System.EventHandler(this.美发讲堂ToolStripMenuItem_Click);
            // 
            // 联系我们ToolStripMenuItem
            // 
            this.联系我们ToolStripMenuItem.Name = "联系我们ToolStripMenuItem";
            this.联系我们ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.联系我们ToolStripMenuItem.Text = "联系我们";
            this.联系我们ToolStripMenuItem.Click += new System.EventHandler(this.联系我们ToolStripMenuItem_Click);
            // 
            // 在线商城ToolStripMenuItem
            // 
            this.在线商城ToolStripMenuItem.Name = "在线商城ToolStripMenuItem";
            this.在线商城ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.在线商城ToolStripMenuItem.Text = "在线商城";
            this.在线商城ToolStripMenuItem.Click += new System.EventHandler(this.在线商城ToolStripMenuItem_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label8.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label8.Location = new System.Drawing.Point(832, 682);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 39;
            this.label8.Text = "云备份";
            this.label8.Visible = false;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(835, 703);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 23);
            this.button1.TabIndex = 134;
            this.button1.Text = "云备份";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // 短信发送
            // 
            this.短信发送.Cursor = System.Windows.Forms.Cursors.Hand;
            this.短信发送.Image = ((System.Drawing.Image)(resources.GetObject("短信发送.Image")));
            this.短信发送.Location = new System.Drawing.Point(92, 1);
            this.短信发送.Name = "短信发送";
            this.短信发送.Size = new System.Drawing.Size(77, 67);
            this.短信发送.TabIndex = 17;
            this.短信发送.TabStop = false;
            this.短信发送.Tag = "SeldeNiaPro.Frm_DuanxinSend";
            this.短信发送.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // tsslConnectedState
            // 
            this.tsslConnectedState.AutoSize = true;
            this.tsslConnectedState.BackColor = System.Drawing.Color.Transparent;
            this.tsslConnectedState.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslConnectedState.ForeColor = System.Drawing.Color.Yellow;
            this.tsslConnectedState.Location = new System.Drawing.Point(942, 708);
            this.tsslConnectedState.Name = "tsslConnectedState";
            this.tsslConnectedState.Size = new System.Drawing.Size(31, 12);
            this.tsslConnectedState.TabIndex = 33;
            this.tsslConnectedState.Text = "联网";
            // 
            // tsslversion
            // 
            this.tsslversion.AutoSize = true;
            this.tsslversion.BackColor = System.Drawing.Color.Transparent;
            this.tsslversion.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslversion.Location = new System.Drawing.Point(987, 708);
            this.tsslversion.Name = "tsslversion";
            this.tsslversion.Size = new System.Drawing.Size(29, 12);
            this.tsslversion.TabIndex = 33;
            this.tsslversion.Text = "版本";
            this.tsslversion.Click += new System.EventHandler(this.tsslversion_Click);
            this.tsslversion.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tsslversion_MouseDoubleClick);
            // 
            // tsslLoginName
            // 
            this.tsslLoginName.AutoSize = true;
            this.tsslLoginName.BackColor = System.Drawing.Color.Transparent;
            this.tsslLoginName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslLoginName.Location = new System.Drawing.Point(63, 708);
            this.tsslLoginName.Name = "tsslLoginName";
            this.tsslLoginName.Size = new System.Drawing.Size(23, 12);
            this.tsslLoginName.TabIndex = 33;
            this.tsslLoginName.Text = "001";
            // 
            // 预约管理
            // 
            this.预约管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.预约管理.Image = global::SeldeNiaPro.Properties.Resources.预约;
            this.预约管理.Location = new System.Drawing.Point(176, 1);
            this.预约管理.Name = "预约管理";
            this.预约管理.Size = new System.Drawing.Size(77, 67);
            this.预约管理.TabIndex = 18;
            this.预约管理.TabStop = false;
            this.预约管理.Tag = "SeldeNiaPro.FrmGuKeYuYue";
            this.预约管理.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // tsslloginid
            // 
            this.tsslloginid.AutoSize = true;
            this.tsslloginid.BackColor = System.Drawing.Color.Transparent;
            this.tsslloginid.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslloginid.Location = new System.Drawing.Point(38, 708);
            this.tsslloginid.Name = "tsslloginid";
            this.tsslloginid.Size = new System.Drawing.Size(23, 12);
            this.tsslloginid.TabIndex = 33;
            this.tsslloginid.Text = "001";
            // 
            // picLaiDian
            // 
            this.picLaiDian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLaiDian.Image = global::SeldeNiaPro.Properties.Resources.来电_浅;
            this.picLaiDian.Location = new System.Drawing.Point(1145, 111);
            this.picLaiDian.Name = "picLaiDian";
            this.picLaiDian.Size = new System.Drawing.Size(77, 67);
            this.picLaiDian.TabIndex = 19;
            this.picLaiDian.TabStop = false;
            this.picLaiDian.Visible = false;
            this.picLaiDian.Click += new System.EventHandler(this.picLaiDian_Click);
            // 
            // lblKaHao
            // 
            this.lblKaHao.AutoSize = true;
            this.lblKaHao.Location = new System.Drawing.Point(680, 320);
            this.lblKaHao.Name = "lblKaHao";
            this.lblKaHao.Size = new System.Drawing.Size(47, 12);
            this.lblKaHao.TabIndex = 131;
            this.lblKaHao.Text = "label19";
            this.lblKaHao.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(958, 397);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBar1.Size = new System.Drawing.Size(90, 17);
            this.progressBar1.TabIndex = 38;
            this.progressBar1.Visible = false;
            // 
            // 点评管理
            // 
            this.点评管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.点评管理.Image = global::SeldeNiaPro.Properties.Resources.评价_浅;
            this.点评管理.Location = new System.Drawing.Point(1145, 196);
            this.点评管理.Name = "点评管理";
            this.点评管理.Size = new System.Drawing.Size(77, 67);
            this.点评管理.TabIndex = 20;
            this.点评管理.TabStop = false;
            this.点评管理.Tag = "SeldeNiaPro.Frm_DianPing";
            this.点评管理.Visible = false;
            this.点评管理.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.BackgroundImage = global::SeldeNiaPro.Properties.Resources.齿轮;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(858, 703);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(20, 20);
            this.button7.TabIndex = 37;
            this.toolTip1.SetToolTip(this.button7, "编辑邮箱");
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label7.Location = new System.Drawing.Point(246, 708);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(449, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "快捷键：ESC退出键 F1结账 F2办卡 F3充值 F4考勤 F5提成 F6营业账目 F7会员查询";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label5.Location = new System.Drawing.Point(160, 708);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "2015-02-04";
            // 
            // 员工提成
            // 
            this.员工提成.Cursor = System.Windows.Forms.Cursors.Hand;
            this.员工提成.Image = global::SeldeNiaPro.Properties.Resources.提成_浅;
            this.员工提成.Location = new System.Drawing.Point(260, 1);
            this.员工提成.Name = "员工提成";
            this.员工提成.Size = new System.Drawing.Size(77, 67);
            this.员工提成.TabIndex = 21;
            this.员工提成.TabStop = false;
            this.员工提成.Tag = "SeldeNiaPro.Frm_EmpDeduct";
            this.员工提成.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label6.Location = new System.Drawing.Point(100, 708);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "当前日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(1, 708);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "编号：";
            // 
            // 员工考勤
            // 
            this.员工考勤.Cursor = System.Windows.Forms.Cursors.Hand;
            this.员工考勤.Image = global::SeldeNiaPro.Properties.Resources.考勤_浅;
            this.员工考勤.Location = new System.Drawing.Point(346, 1);
            this.员工考勤.Name = "员工考勤";
            this.员工考勤.Size = new System.Drawing.Size(77, 67);
            this.员工考勤.TabIndex = 22;
            this.员工考勤.TabStop = false;
            this.员工考勤.Tag = "SeldeNiaPro.Frm_ClockLogin";
            this.员工考勤.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // 账目
            // 
            this.账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.图形2;
            this.账目.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.账目.Cursor = System.Windows.Forms.Cursors.Hand;
            this.账目.Location = new System.Drawing.Point(432, 1);
            this.账目.Name = "账目";
            this.账目.Size = new System.Drawing.Size(71, 67);
            this.账目.TabIndex = 24;
            this.账目.TabStop = false;
            this.账目.Tag = "SeldeNiaPro.FrmWaiDianCard";
            this.账目.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // 会员办卡
            // 
            this.会员办卡.BackColor = System.Drawing.Color.Transparent;
            this.会员办卡.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F2_办卡;
            this.会员办卡.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.会员办卡.Location = new System.Drawing.Point(315, 89);
            this.会员办卡.Name = "会员办卡";
            this.会员办卡.Size = new System.Drawing.Size(268, 142);
            this.会员办卡.TabIndex = 125;
            this.会员办卡.TabStop = false;
            this.会员办卡.Tag = "SeldeNiaPro.Frm_CreateCard";
            this.会员办卡.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // 店员交班
            // 
            this.店员交班.Cursor = System.Windows.Forms.Cursors.Hand;
            this.店员交班.Image = global::SeldeNiaPro.Properties.Resources.交班_浅;
            this.店员交班.Location = new System.Drawing.Point(509, 1);
            this.店员交班.Name = "店员交班";
            this.店员交班.Size = new System.Drawing.Size(77, 67);
            this.店员交班.TabIndex = 23;
            this.店员交班.TabStop = false;
            this.店员交班.Click += new System.EventHandler(this.店员交班_Click);
            // 
            // 营业账目
            // 
            this.营业账目.BackColor = System.Drawing.Color.Transparent;
            this.营业账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F6_账目;
            this.营业账目.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.营业账目.Location = new System.Drawing.Point(29, 251);
            this.营业账目.Name = "营业账目";
            this.营业账目.Size = new System.Drawing.Size(268, 142);
            this.营业账目.TabIndex = 124;
            this.营业账目.TabStop = false;
            this.营业账目.Tag = "SeldeNiaPro.Frm_BusinessInfo";
            this.营业账目.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // picHelp
            // 
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::SeldeNiaPro.Properties.Resources.帮助_浅;
            this.picHelp.Location = new System.Drawing.Point(857, 3);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(77, 67);
            this.picHelp.TabIndex = 26;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // 顾客结账
            // 
            this.顾客结账.BackColor = System.Drawing.Color.Transparent;
            this.顾客结账.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F1_结账;
            this.顾客结账.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.顾客结账.Location = new System.Drawing.Point(29, 89);
            this.顾客结账.Name = "顾客结账";
            this.顾客结账.Size = new System.Drawing.Size(268, 133);
            this.顾客结账.TabIndex = 124;
            this.顾客结账.TabStop = false;
            this.顾客结账.Tag = "SeldeNiaPro.Frm_CustExpense";
            this.顾客结账.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // 会员充值
            // 
            this.会员充值.BackColor = System.Drawing.Color.Transparent;
            this.会员充值.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F3_充值;
            this.会员充值.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.会员充值.Location = new System.Drawing.Point(315, 251);
            this.会员充值.Name = "会员充值";
            this.会员充值.Size = new System.Drawing.Size(268, 142);
            this.会员充值.TabIndex = 123;
            this.会员充值.TabStop = false;
            this.会员充值.Tag = "SeldeNiaPro.Frm_VipRecharge";
            this.会员充值.Click += new System.EventHandler(this.PublicPanel_Click);
            // 
            // picClose
            // 
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::SeldeNiaPro.Properties.Resources.退出_浅;
            this.picClose.Location = new System.Drawing.Point(946, 2);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(77, 67);
            this.picClose.TabIndex = 25;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel3.Location = new System.Drawing.Point(39, 652);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(227, 12);
            this.linkLabel3.TabIndex = 61;
            this.linkLabel3.Text = "您好 您的余额不足，请及时来本店充值..";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // dgvShengRi
            // 
            this.dgvShengRi.AllowUserToAddRows = false;
            this.dgvShengRi.AllowUserToDeleteRows = false;
            this.dgvShengRi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(231)))));
            this.dgvShengRi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvShengRi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShengRi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgvShengRi.Location = new System.Drawing.Point(306, 468);
            this.dgvShengRi.Name = "dgvShengRi";
            this.dgvShengRi.RowHeadersVisible = false;
            this.dgvShengRi.RowTemplate.Height = 23;
            this.dgvShengRi.Size = new System.Drawing.Size(268, 207);
            this.dgvShengRi.TabIndex = 132;
            this.dgvShengRi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShengRi_CellValueChanged);
            this.dgvShengRi.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvShengRi_CurrentCellDirtyStateChanged);
            this.dgvShengRi.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvShengRi_RowsAdded);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 30;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "VipName";
            this.Column2.HeaderText = "姓名";
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "VipMobile";
            this.Column3.HeaderText = "电话";
            this.Column3.Name = "Column3";
            this.Column3.Width = 72;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "VipBirth";
            this.Column4.HeaderText = "生日";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "BirthNote";
            this.Column5.HeaderText = "农历";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.Column5.Width = 5;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel2.Location = new System.Drawing.Point(39, 634);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(227, 12);
            this.linkLabel2.TabIndex = 60;
            this.linkLabel2.Text = "您好 您的余额不足，请及时来本店充值..";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // dgvYuYue
            // 
            this.dgvYuYue.AllowUserToAddRows = false;
            this.dgvYuYue.AllowUserToDeleteRows = false;
            this.dgvYuYue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(231)))));
            this.dgvYuYue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvYuYue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYuYue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvYuYue.Location = new System.Drawing.Point(306, 468);
            this.dgvYuYue.Name = "dgvYuYue";
            this.dgvYuYue.RowHeadersVisible = false;
            this.dgvYuYue.RowTemplate.Height = 23;
            this.dgvYuYue.Size = new System.Drawing.Size(268, 207);
            this.dgvYuYue.TabIndex = 133;
            this.dgvYuYue.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYuYue_CellValueChanged);
            this.dgvYuYue.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvYuYue_CurrentCellDirtyStateChanged);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "GuKeName";
            this.dataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "GuKePhone";
            this.dataGridViewTextBoxColumn2.HeaderText = "电话";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 72;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "PaiXuDate";
            this.dataGridViewTextBoxColumn3.HeaderText = "时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Location = new System.Drawing.Point(40, 614);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(227, 12);
            this.linkLabel1.TabIndex = 59;
            this.linkLabel1.Text = "您好 您的余额不足，请及时来本店充值..";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.Transparent;
            this.button21.BackgroundImage = global::SeldeNiaPro.Properties.Resources.选择短信;
            this.button21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Location = new System.Drawing.Point(59, 574);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(72, 27);
            this.button21.TabIndex = 32;
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Transparent;
            this.button22.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提交1;
            this.button22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Location = new System.Drawing.Point(154, 574);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(72, 27);
            this.button22.TabIndex = 32;
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Transparent;
            this.button10.BackgroundImage = global::SeldeNiaPro.Properties.Resources.短信_按钮;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(99, 434);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(101, 28);
            this.button10.TabIndex = 32;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // btnShengRiVip
            // 
            this.btnShengRiVip.BackColor = System.Drawing.Color.Transparent;
            this.btnShengRiVip.BackgroundImage = global::SeldeNiaPro.Properties.Resources.顾客生日;
            this.btnShengRiVip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShengRiVip.FlatAppearance.BorderSize = 0;
            this.btnShengRiVip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShengRiVip.Location = new System.Drawing.Point(306, 433);
            this.btnShengRiVip.Name = "btnShengRiVip";
            this.btnShengRiVip.Size = new System.Drawing.Size(101, 28);
            this.btnShengRiVip.TabIndex = 32;
            this.btnShengRiVip.UseVisualStyleBackColor = false;
            this.btnShengRiVip.Click += new System.EventHandler(this.btnShengRiVip_Click);
            // 
            // lblNeiRongZiShu
            // 
            this.lblNeiRongZiShu.AutoSize = true;
            this.lblNeiRongZiShu.BackColor = System.Drawing.Color.Transparent;
            this.lblNeiRongZiShu.Location = new System.Drawing.Point(213, 529);
            this.lblNeiRongZiShu.Name = "lblNeiRongZiShu";
            this.lblNeiRongZiShu.Size = new System.Drawing.Size(65, 12);
            this.lblNeiRongZiShu.TabIndex = 57;
            this.lblNeiRongZiShu.Text = "字数：0 个";
            // 
            // btnYuYueVIP
            // 
            this.btnYuYueVIP.BackColor = System.Drawing.Color.Transparent;
            this.btnYuYueVIP.BackgroundImage = global::SeldeNiaPro.Properties.Resources.顾客预约副本;
            this.btnYuYueVIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYuYueVIP.FlatAppearance.BorderSize = 0;
            this.btnYuYueVIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYuYueVIP.Location = new System.Drawing.Point(408, 433);
            this.btnYuYueVIP.Name = "btnYuYueVIP";
            this.btnYuYueVIP.Size = new System.Drawing.Size(101, 28);
            this.btnYuYueVIP.TabIndex = 32;
            this.btnYuYueVIP.UseVisualStyleBackColor = false;
            this.btnYuYueVIP.Click += new System.EventHandler(this.btnYuYueVIP_Click);
            // 
            // lblDianHuaNums
            // 
            this.lblDianHuaNums.AutoSize = true;
            this.lblDianHuaNums.BackColor = System.Drawing.Color.Transparent;
            this.lblDianHuaNums.Location = new System.Drawing.Point(213, 478);
            this.lblDianHuaNums.Name = "lblDianHuaNums";
            this.lblDianHuaNums.Size = new System.Drawing.Size(65, 12);
            this.lblDianHuaNums.TabIndex = 56;
            this.lblDianHuaNums.Text = "号码：0 个";
            // 
            // btnSelCard
            // 
            this.btnSelCard.BackColor = System.Drawing.Color.Transparent;
            this.btnSelCard.BackgroundImage = global::SeldeNiaPro.Properties.Resources.茶卡;
            this.btnSelCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelCard.FlatAppearance.BorderSize = 0;
            this.btnSelCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelCard.Location = new System.Drawing.Point(790, 338);
            this.btnSelCard.Name = "btnSelCard";
            this.btnSelCard.Size = new System.Drawing.Size(73, 27);
            this.btnSelCard.TabIndex = 32;
            this.btnSelCard.UseVisualStyleBackColor = false;
            this.btnSelCard.Click += new System.EventHandler(this.btnSelCard_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("宋体", 10F);
            this.label21.Location = new System.Drawing.Point(27, 528);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 47;
            this.label21.Text = "内容：";
            // 
            // btnJieZhang
            // 
            this.btnJieZhang.BackColor = System.Drawing.Color.Transparent;
            this.btnJieZhang.BackgroundImage = global::SeldeNiaPro.Properties.Resources.结账1;
            this.btnJieZhang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJieZhang.FlatAppearance.BorderSize = 0;
            this.btnJieZhang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJieZhang.Location = new System.Drawing.Point(889, 338);
            this.btnJieZhang.Name = "btnJieZhang";
            this.btnJieZhang.Size = new System.Drawing.Size(73, 27);
            this.btnJieZhang.TabIndex = 32;
            this.btnJieZhang.UseVisualStyleBackColor = false;
            this.btnJieZhang.Click += new System.EventHandler(this.btnJieZhang_Click);
            // 
            // txtDuanXinNeiRong
            // 
            this.txtDuanXinNeiRong.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDuanXinNeiRong.Location = new System.Drawing.Point(86, 508);
            this.txtDuanXinNeiRong.Multiline = true;
            this.txtDuanXinNeiRong.Name = "txtDuanXinNeiRong";
            this.txtDuanXinNeiRong.Size = new System.Drawing.Size(122, 50);
            this.txtDuanXinNeiRong.TabIndex = 46;
            this.txtDuanXinNeiRong.TextChanged += new System.EventHandler(this.txtDuanXinNeiRong_TextChanged);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = global::SeldeNiaPro.Properties.Resources.快捷消费1;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(753, 89);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 28);
            this.button6.TabIndex = 32;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtPhone4DuanXin
            // 
            this.txtPhone4DuanXin.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone4DuanXin.Location = new System.Drawing.Point(86, 471);
            this.txtPhone4DuanXin.Name = "txtPhone4DuanXin";
            this.txtPhone4DuanXin.Size = new System.Drawing.Size(122, 23);
            this.txtPhone4DuanXin.TabIndex = 45;
            this.txtPhone4DuanXin.TextChanged += new System.EventHandler(this.txtPhone4DuanXin_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label9.Image = global::SeldeNiaPro.Properties.Resources.顾客姓名;
            this.label9.Location = new System.Drawing.Point(672, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 24);
            this.label9.TabIndex = 40;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("宋体", 10F);
            this.label22.Location = new System.Drawing.Point(29, 476);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 14);
            this.label22.TabIndex = 44;
            this.label22.Text = "号码：";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Image = global::SeldeNiaPro.Properties.Resources.顾客电话;
            this.label10.Location = new System.Drawing.Point(672, 157);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 24);
            this.label10.TabIndex = 40;
            this.toolTip1.SetToolTip(this.label10, "检索电话");
            // 
            // btnTiXingKaoQin
            // 
            this.btnTiXingKaoQin.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingKaoQin.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingKaoQin.FlatAppearance.BorderSize = 0;
            this.btnTiXingKaoQin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingKaoQin.Location = new System.Drawing.Point(814, 592);
            this.btnTiXingKaoQin.Name = "btnTiXingKaoQin";
            this.btnTiXingKaoQin.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingKaoQin.TabIndex = 43;
            this.btnTiXingKaoQin.Text = "    今日考勤：0个";
            this.btnTiXingKaoQin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingKaoQin.UseVisualStyleBackColor = false;
            this.btnTiXingKaoQin.Click += new System.EventHandler(this.btnTiXingKaoQin_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label13.Image = global::SeldeNiaPro.Properties.Resources.上次消费;
            this.label13.Location = new System.Drawing.Point(672, 235);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 24);
            this.label13.TabIndex = 40;
            // 
            // btnTiXingChongZhi
            // 
            this.btnTiXingChongZhi.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingChongZhi.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingChongZhi.FlatAppearance.BorderSize = 0;
            this.btnTiXingChongZhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingChongZhi.Location = new System.Drawing.Point(814, 490);
            this.btnTiXingChongZhi.Name = "btnTiXingChongZhi";
            this.btnTiXingChongZhi.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingChongZhi.TabIndex = 43;
            this.btnTiXingChongZhi.Text = "    充值提醒：0个";
            this.btnTiXingChongZhi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingChongZhi.UseVisualStyleBackColor = false;
            this.btnTiXingChongZhi.Click += new System.EventHandler(this.btnTiXingChongZhi_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label11.Image = global::SeldeNiaPro.Properties.Resources.会员卡号;
            this.label11.Location = new System.Drawing.Point(672, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 24);
            this.label11.TabIndex = 40;
            // 
            // btnTiXingDayChongZhi
            // 
            this.btnTiXingDayChongZhi.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingDayChongZhi.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingDayChongZhi.FlatAppearance.BorderSize = 0;
            this.btnTiXingDayChongZhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingDayChongZhi.Location = new System.Drawing.Point(637, 592);
            this.btnTiXingDayChongZhi.Name = "btnTiXingDayChongZhi";
            this.btnTiXingDayChongZhi.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingDayChongZhi.TabIndex = 43;
            this.btnTiXingDayChongZhi.Text = "    今日充值：0个";
            this.btnTiXingDayChongZhi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingDayChongZhi.UseVisualStyleBackColor = false;
            this.btnTiXingDayChongZhi.Click += new System.EventHandler(this.btnTiXingDayChongZhi_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label14.Image = global::SeldeNiaPro.Properties.Resources.消费项目;
            this.label14.Location = new System.Drawing.Point(672, 260);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 24);
            this.label14.TabIndex = 40;
            this.toolTip1.SetToolTip(this.label14, "编辑消费项目");
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // btnTiXingDianNeiVip
            // 
            this.btnTiXingDianNeiVip.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingDianNeiVip.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingDianNeiVip.FlatAppearance.BorderSize = 0;
            this.btnTiXingDianNeiVip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingDianNeiVip.Location = new System.Drawing.Point(637, 490);
            this.btnTiXingDianNeiVip.Name = "btnTiXingDianNeiVip";
            this.btnTiXingDianNeiVip.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingDianNeiVip.TabIndex = 43;
            this.btnTiXingDianNeiVip.Text = "    会员数量 ：0个";
            this.btnTiXingDianNeiVip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingDianNeiVip.UseVisualStyleBackColor = false;
            this.btnTiXingDianNeiVip.Click += new System.EventHandler(this.btnTiXingDianNeiVip_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Image = global::SeldeNiaPro.Properties.Resources.卡内余额;
            this.label12.Location = new System.Drawing.Point(672, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 24);
            this.label12.TabIndex = 40;
            // 
            // btnTiXingGoods
            // 
            this.btnTiXingGoods.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingGoods.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingGoods.FlatAppearance.BorderSize = 0;
            this.btnTiXingGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingGoods.Location = new System.Drawing.Point(814, 640);
            this.btnTiXingGoods.Name = "btnTiXingGoods";
            this.btnTiXingGoods.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingGoods.TabIndex = 43;
            this.btnTiXingGoods.Text = "    库存报警：0种";
            this.btnTiXingGoods.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingGoods.UseVisualStyleBackColor = false;
            this.btnTiXingGoods.Click += new System.EventHandler(this.btnTiXingDays_Click);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.Image = global::SeldeNiaPro.Properties.Resources.消费金额;
            this.label15.Location = new System.Drawing.Point(672, 287);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 24);
            this.label15.TabIndex = 40;
            // 
            // btnTiXingShengRi
            // 
            this.btnTiXingShengRi.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingShengRi.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingShengRi.FlatAppearance.BorderSize = 0;
            this.btnTiXingShengRi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingShengRi.Location = new System.Drawing.Point(814, 436);
            this.btnTiXingShengRi.Name = "btnTiXingShengRi";
            this.btnTiXingShengRi.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingShengRi.TabIndex = 43;
            this.btnTiXingShengRi.Text = "    生日提醒：0张";
            this.btnTiXingShengRi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingShengRi.UseVisualStyleBackColor = false;
            this.btnTiXingShengRi.Click += new System.EventHandler(this.btnTiXingShengRi_Click);
            // 
            // txtVIPName
            // 
            this.txtVIPName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVIPName.Location = new System.Drawing.Point(767, 133);
            this.txtVIPName.Name = "txtVIPName";
            this.txtVIPName.Size = new System.Drawing.Size(193, 21);
            this.txtVIPName.TabIndex = 41;
            this.txtVIPName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVIPName_KeyDown);
            // 
            // btnTiXingBanKa
            // 
            this.btnTiXingBanKa.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingBanKa.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingBanKa.FlatAppearance.BorderSize = 0;
            this.btnTiXingBanKa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingBanKa.Location = new System.Drawing.Point(637, 542);
            this.btnTiXingBanKa.Name = "btnTiXingBanKa";
            this.btnTiXingBanKa.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingBanKa.TabIndex = 43;
            this.btnTiXingBanKa.Text = "    今日办卡：0个";
            this.btnTiXingBanKa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingBanKa.UseVisualStyleBackColor = false;
            this.btnTiXingBanKa.Click += new System.EventHandler(this.btnTiXingBanKa_Click);
            // 
            // btnTiXingDanJu
            // 
            this.btnTiXingDanJu.BackColor = System.Drawing.Color.Transparent;
            this.btnTiXingDanJu.BackgroundImage = global::SeldeNiaPro.Properties.Resources.提醒;
            this.btnTiXingDanJu.FlatAppearance.BorderSize = 0;
            this.btnTiXingDanJu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiXingDanJu.Location = new System.Drawing.Point(637, 436);
            this.btnTiXingDanJu.Name = "btnTiXingDanJu";
            this.btnTiXingDanJu.Size = new System.Drawing.Size(152, 39);
            this.btnTiXingDanJu.TabIndex = 43;
            this.btnTiXingDanJu.Text = "    今日单据：0张";
            this.btnTiXingDanJu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiXingDanJu.UseVisualStyleBackColor = false;
            this.btnTiXingDanJu.Click += new System.EventHandler(this.btnTiXingDanJu_Click);
            // 
            // txtShangCiTime
            // 
            this.txtShangCiTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShangCiTime.Location = new System.Drawing.Point(767, 235);
            this.txtShangCiTime.Name = "txtShangCiTime";
            this.txtShangCiTime.ReadOnly = true;
            this.txtShangCiTime.Size = new System.Drawing.Size(193, 21);
            this.txtShangCiTime.TabIndex = 42;
            this.txtShangCiTime.TextChanged += new System.EventHandler(this.txtShangCiTime_TextChanged);
            // 
            // txtKaNeiYuE
            // 
            this.txtKaNeiYuE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKaNeiYuE.Location = new System.Drawing.Point(767, 210);
            this.txtKaNeiYuE.Name = "txtKaNeiYuE";
            this.txtKaNeiYuE.ReadOnly = true;
            this.txtKaNeiYuE.Size = new System.Drawing.Size(193, 21);
            this.txtKaNeiYuE.TabIndex = 42;
            // 
            // txtMoney
            // 
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Location = new System.Drawing.Point(767, 287);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(193, 21);
            this.txtMoney.TabIndex = 42;
            // 
            // cbDuanxin
            // 
            this.cbDuanxin.AutoSize = true;
            this.cbDuanxin.BackColor = System.Drawing.Color.Transparent;
            this.cbDuanxin.Location = new System.Drawing.Point(894, 319);
            this.cbDuanxin.Name = "cbDuanxin";
            this.cbDuanxin.Size = new System.Drawing.Size(72, 16);
            this.cbDuanxin.TabIndex = 141;
            this.cbDuanxin.Text = "发送短信";
            this.cbDuanxin.UseVisualStyleBackColor = false;
            this.cbDuanxin.CheckedChanged += new System.EventHandler(this.cbDuanxin_CheckedChanged);
            // 
            // txtVipCardNum
            // 
            this.txtVipCardNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVipCardNum.Location = new System.Drawing.Point(767, 184);
            this.txtVipCardNum.Name = "txtVipCardNum";
            this.txtVipCardNum.Size = new System.Drawing.Size(193, 21);
            this.txtVipCardNum.TabIndex = 41;
            this.txtVipCardNum.Click += new System.EventHandler(this.txtVipCardNum_Click);
            this.txtVipCardNum.TextChanged += new System.EventHandler(this.txtVipCardNum_TextChanged);
            this.txtVipCardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVipCardNum_KeyDown);
            // 
            // FrmRellMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SeldeNiaPro.Properties.Resources.dabjt;
            this.ClientSize = new System.Drawing.Size(1024, 730);
            this.Controls.Add(this.myPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmRellMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MaximumSizeChanged += new System.EventHandler(this.FrmRellMain_MaximumSizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRellMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmRellMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainFrm_MouseDown);
            this.Move += new System.EventHandler(this.FrmRellMain_Move);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.短信发送)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.预约管理)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaiDian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.点评管理)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.员工提成)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.员工考勤)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.账目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.会员办卡)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.店员交班)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.营业账目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.顾客结账)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.会员充值)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShengRi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYuYue)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
