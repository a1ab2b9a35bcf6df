namespace SeldeNiaPro.CustomerManagement
{
    partial class frm_CustomerAnalysis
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CustomerAnalysis));
            this.dgv_SaleMain = new System.Windows.Forms.DataGridView();
            this.cmb_MemberClass = new System.Windows.Forms.ComboBox();
            this.cmb_MembershipCardClass = new System.Windows.Forms.ComboBox();
            this.cmb_ClientClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_NonArrivalTime = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Query = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPromptPhrase = new System.Windows.Forms.TextBox();
            this.btn_WechatReminder = new System.Windows.Forms.Button();
            this.btn_SmsReminder = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_ClientSum = new System.Windows.Forms.Label();
            this.chk_Man = new System.Windows.Forms.CheckBox();
            this.chk_Woman = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuanze = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SaleMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_SaleMain
            // 
            this.dgv_SaleMain.AllowUserToAddRows = false;
            this.dgv_SaleMain.AllowUserToDeleteRows = false;
            this.dgv_SaleMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_SaleMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_SaleMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.xuanze,
            this.Column1,
            this.Column2,
            this.CardNum,
            this.Column4,
            this.ClientTel,
            this.Column11,
            this.Column10,
            this.CreateTime,
            this.Column7,
            this.Column8,
            this.Column9});
            this.dgv_SaleMain.Location = new System.Drawing.Point(3, 107);
            this.dgv_SaleMain.Name = "dgv_SaleMain";
            this.dgv_SaleMain.ReadOnly = true;
            this.dgv_SaleMain.RowHeadersVisible = false;
            this.dgv_SaleMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_SaleMain.RowTemplate.Height = 23;
            this.dgv_SaleMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_SaleMain.Size = new System.Drawing.Size(981, 544);
            this.dgv_SaleMain.TabIndex = 0;
            this.dgv_SaleMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_SaleMain_CellClick);
            // 
            // cmb_MemberClass
            // 
            this.cmb_MemberClass.FormattingEnabled = true;
            this.cmb_MemberClass.Items.AddRange(new object[] {
            "全部",
            "会员",
            "散客"});
            this.cmb_MemberClass.Location = new System.Drawing.Point(85, 29);
            this.cmb_MemberClass.Name = "cmb_MemberClass";
            this.cmb_MemberClass.Size = new System.Drawing.Size(167, 20);
            this.cmb_MemberClass.TabIndex = 1;
            // 
            // cmb_MembershipCardClass
            // 
            this.cmb_MembershipCardClass.FormattingEnabled = true;
            this.cmb_MembershipCardClass.Items.AddRange(new object[] {
            "全部",
            "计次卡",
            "储折卡",
            "打折卡"});
            this.cmb_MembershipCardClass.Location = new System.Drawing.Point(342, 29);
            this.cmb_MembershipCardClass.Name = "cmb_MembershipCardClass";
            this.cmb_MembershipCardClass.Size = new System.Drawing.Size(165, 20);
            this.cmb_MembershipCardClass.TabIndex = 1;
            // 
            // cmb_ClientClass
            // 
            this.cmb_ClientClass.FormattingEnabled = true;
            this.cmb_ClientClass.Items.AddRange(new object[] {
            "全部",
            "老客",
            "新客"});
            this.cmb_ClientClass.Location = new System.Drawing.Point(617, 29);
            this.cmb_ClientClass.Name = "cmb_ClientClass";
            this.cmb_ClientClass.Size = new System.Drawing.Size(121, 20);
            this.cmb_ClientClass.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "消费时间：";
            // 
            // dtp_Start
            // 
            this.dtp_Start.Location = new System.Drawing.Point(85, 63);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(167, 21);
            this.dtp_Start.TabIndex = 4;
            // 
            // dtp_End
            // 
            this.dtp_End.Location = new System.Drawing.Point(342, 63);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(167, 21);
            this.dtp_End.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(289, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "至";
            // 
            // cmb_NonArrivalTime
            // 
            this.cmb_NonArrivalTime.FormattingEnabled = true;
            this.cmb_NonArrivalTime.Items.AddRange(new object[] {
            "全部",
            "1个月",
            "2个月",
            "3个月"});
            this.cmb_NonArrivalTime.Location = new System.Drawing.Point(617, 66);
            this.cmb_NonArrivalTime.Name = "cmb_NonArrivalTime";
            this.cmb_NonArrivalTime.Size = new System.Drawing.Size(121, 20);
            this.cmb_NonArrivalTime.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(534, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "未到店时间：";
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(786, 55);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(94, 42);
            this.btn_Query.TabIndex = 5;
            this.btn_Query.Text = "查询";
            this.btn_Query.UseVisualStyleBackColor = true;
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(546, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "顾客分类：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(259, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "会员卡分类：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "会员分类：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "提示短语：";
            // 
            // txtPromptPhrase
            // 
            this.txtPromptPhrase.Location = new System.Drawing.Point(110, 20);
            this.txtPromptPhrase.Name = "txtPromptPhrase";
            this.txtPromptPhrase.Size = new System.Drawing.Size(492, 21);
            this.txtPromptPhrase.TabIndex = 7;
            // 
            // btn_WechatReminder
            // 
            this.btn_WechatReminder.Location = new System.Drawing.Point(608, 8);
            this.btn_WechatReminder.Name = "btn_WechatReminder";
            this.btn_WechatReminder.Size = new System.Drawing.Size(94, 42);
            this.btn_WechatReminder.TabIndex = 5;
            this.btn_WechatReminder.Text = "微信提醒";
            this.btn_WechatReminder.UseVisualStyleBackColor = true;
            this.btn_WechatReminder.Click += new System.EventHandler(this.btn_WechatReminder_Click);
            // 
            // btn_SmsReminder
            // 
            this.btn_SmsReminder.Location = new System.Drawing.Point(726, 8);
            this.btn_SmsReminder.Name = "btn_SmsReminder";
            this.btn_SmsReminder.Size = new System.Drawing.Size(94, 42);
            this.btn_SmsReminder.TabIndex = 5;
            this.btn_SmsReminder.Text = "短信提醒";
            this.btn_SmsReminder.UseVisualStyleBackColor = true;
            this.btn_SmsReminder.Click += new System.EventHandler(this.btn_SmsReminder_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 672);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "顾客数量：";
            // 
            // lbl_ClientSum
            // 
            this.lbl_ClientSum.AutoSize = true;
            this.lbl_ClientSum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ClientSum.ForeColor = System.Drawing.Color.Red;
            this.lbl_ClientSum.Location = new System.Drawing.Point(81, 672);
            this.lbl_ClientSum.Name = "lbl_ClientSum";
            this.lbl_ClientSum.Size = new System.Drawing.Size(17, 16);
            this.lbl_ClientSum.TabIndex = 6;
            this.lbl_ClientSum.Text = "0";
            // 
            // chk_Man
            // 
            this.chk_Man.AutoSize = true;
            this.chk_Man.Checked = true;
            this.chk_Man.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Man.Location = new System.Drawing.Point(786, 28);
            this.chk_Man.Name = "chk_Man";
            this.chk_Man.Size = new System.Drawing.Size(36, 16);
            this.chk_Man.TabIndex = 8;
            this.chk_Man.Text = "男";
            this.chk_Man.UseVisualStyleBackColor = true;
            // 
            // chk_Woman
            // 
            this.chk_Woman.AutoSize = true;
            this.chk_Woman.Checked = true;
            this.chk_Woman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Woman.Location = new System.Drawing.Point(844, 28);
            this.chk_Woman.Name = "chk_Woman";
            this.chk_Woman.Size = new System.Drawing.Size(36, 16);
            this.chk_Woman.TabIndex = 8;
            this.chk_Woman.Text = "女";
            this.chk_Woman.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(27, 112);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 70;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_WechatReminder);
            this.panel1.Controls.Add(this.btn_SmsReminder);
            this.panel1.Controls.Add(this.txtPromptPhrase);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(145, 649);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 53);
            this.panel1.TabIndex = 71;
            this.panel1.Visible = false;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "ID";
            this.Column12.FillWeight = 138.5928F;
            this.Column12.HeaderText = "ID";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // xuanze
            // 
            this.xuanze.FillWeight = 72.60588F;
            this.xuanze.HeaderText = "";
            this.xuanze.Name = "xuanze";
            this.xuanze.ReadOnly = true;
            this.xuanze.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "CardType";
            this.Column1.FillWeight = 127.7488F;
            this.Column1.HeaderText = "会员卡类型";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CardName";
            this.Column2.FillWeight = 119.9655F;
            this.Column2.HeaderText = "会员卡名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // CardNum
            // 
            this.CardNum.DataPropertyName = "CardNum";
            this.CardNum.FillWeight = 113.0119F;
            this.CardNum.HeaderText = "会员卡号";
            this.CardNum.Name = "CardNum";
            this.CardNum.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ClientName";
            this.Column4.FillWeight = 106.7997F;
            this.Column4.HeaderText = "会员名称";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // ClientTel
            // 
            this.ClientTel.DataPropertyName = "ClientTel";
            this.ClientTel.FillWeight = 101.2498F;
            this.ClientTel.HeaderText = "电话";
            this.ClientTel.Name = "ClientTel";
            this.ClientTel.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Sex";
            this.Column11.FillWeight = 96.29153F;
            this.Column11.HeaderText = "性别";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "ClientClass";
            this.Column10.FillWeight = 91.86187F;
            this.Column10.HeaderText = "顾客分类";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle1.Format = "F";
            dataGridViewCellStyle1.NullValue = null;
            this.CreateTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateTime.FillWeight = 87.90448F;
            this.CreateTime.HeaderText = "上次来店";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "YuJLaiD";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column7.FillWeight = 84.36893F;
            this.Column7.HeaderText = "预计来店";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "ZhuanS";
            this.Column8.FillWeight = 81.21032F;
            this.Column8.HeaderText = "专属客服";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Remark";
            this.Column9.FillWeight = 78.38847F;
            this.Column9.HeaderText = "备注";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // frm_CustomerAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 703);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.chk_Woman);
            this.Controls.Add(this.chk_Man);
            this.Controls.Add(this.lbl_ClientSum);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btn_Query);
            this.Controls.Add(this.dtp_End);
            this.Controls.Add(this.dtp_Start);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_NonArrivalTime);
            this.Controls.Add(this.cmb_ClientClass);
            this.Controls.Add(this.cmb_MembershipCardClass);
            this.Controls.Add(this.cmb_MemberClass);
            this.Controls.Add(this.dgv_SaleMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CustomerAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "顾客分析";
            this.Load += new System.EventHandler(this.frm_CustomerAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SaleMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv_SaleMain;
        private System.Windows.Forms.ComboBox cmb_MemberClass;
        private System.Windows.Forms.ComboBox cmb_MembershipCardClass;
        private System.Windows.Forms.ComboBox cmb_ClientClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_Start;
        private System.Windows.Forms.DateTimePicker dtp_End;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_NonArrivalTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_Query;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPromptPhrase;
        private System.Windows.Forms.Button btn_WechatReminder;
        private System.Windows.Forms.Button btn_SmsReminder;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_ClientSum;
        private System.Windows.Forms.CheckBox chk_Man;
        private System.Windows.Forms.CheckBox chk_Woman;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xuanze;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    }
}
