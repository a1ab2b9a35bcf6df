namespace SeldeNiaPro
{
    partial class Frm_RemindAdd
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
            this.label1 = new System.Windows.Forms.Label();
            this.rbMeiTian = new System.Windows.Forms.RadioButton();
            this.rbMeiZhou = new System.Windows.Forms.RadioButton();
            this.chkDay1 = new System.Windows.Forms.CheckBox();
            this.chkDay2 = new System.Windows.Forms.CheckBox();
            this.chkDay3 = new System.Windows.Forms.CheckBox();
            this.chkDay4 = new System.Windows.Forms.CheckBox();
            this.chkDay5 = new System.Windows.Forms.CheckBox();
            this.chkDay6 = new System.Windows.Forms.CheckBox();
            this.chkDay7 = new System.Windows.Forms.CheckBox();
            this.rbGuDing = new System.Windows.Forms.RadioButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "提醒方式：";
            // 
            // rbMeiTian
            // 
            this.rbMeiTian.AutoSize = true;
            this.rbMeiTian.Checked = true;
            this.rbMeiTian.TabStop = true;
            this.rbMeiTian.Location = new System.Drawing.Point(96, 18);
            this.rbMeiTian.Name = "rbMeiTian";
            this.rbMeiTian.Size = new System.Drawing.Size(47, 16);
            this.rbMeiTian.TabIndex = 1;
            this.rbMeiTian.Text = "每天";
            this.rbMeiTian.UseVisualStyleBackColor = true;
            // 
            // rbMeiZhou
            // 
            this.rbMeiZhou.AutoSize = true;
            this.rbMeiZhou.Location = new System.Drawing.Point(96, 46);
            this.rbMeiZhou.Name = "rbMeiZhou";
            this.rbMeiZhou.Size = new System.Drawing.Size(47, 16);
            this.rbMeiZhou.TabIndex = 2;
            this.rbMeiZhou.Text = "每周";
            this.rbMeiZhou.UseVisualStyleBackColor = true;
            // 
            // chkDay1
            // 
            this.chkDay1.AutoSize = true;
            this.chkDay1.Location = new System.Drawing.Point(150, 46);
            this.chkDay1.Name = "chkDay1";
            this.chkDay1.Size = new System.Drawing.Size(60, 16);
            this.chkDay1.TabIndex = 3;
            this.chkDay1.Text = "星期一";
            this.chkDay1.UseVisualStyleBackColor = true;
            // 
            // chkDay2
            // 
            this.chkDay2.AutoSize = true;
            this.chkDay2.Location = new System.Drawing.Point(216, 46);
            this.chkDay2.Name = "chkDay2";
            this.chkDay2.Size = new System.Drawing.Size(60, 16);
            this.chkDay2.TabIndex = 4;
            this.chkDay2.Text = "星期二";
            this.chkDay2.UseVisualStyleBackColor = true;
            // 
            // chkDay3
            // 
            this.chkDay3.AutoSize = true;
            this.chkDay3.Location = new System.Drawing.Point(282, 46);
            this.chkDay3.Name = "chkDay3";
            this.chkDay3.Size = new System.Drawing.Size(60, 16);
            this.chkDay3.TabIndex = 5;
            this.chkDay3.Text = "星期三";
            this.chkDay3.UseVisualStyleBackColor = true;
            // 
            // chkDay4
            // 
            this.chkDay4.AutoSize = true;
            this.chkDay4.Location = new System.Drawing.Point(348, 46);
            this.chkDay4.Name = "chkDay4";
            this.chkDay4.Size = new System.Drawing.Size(60, 16);
            this.chkDay4.TabIndex = 6;
            this.chkDay4.Text = "星期四";
            this.chkDay4.UseVisualStyleBackColor = true;
            // 
            // chkDay5
            // 
            this.chkDay5.AutoSize = true;
            this.chkDay5.Location = new System.Drawing.Point(150, 70);
            this.chkDay5.Name = "chkDay5";
            this.chkDay5.Size = new System.Drawing.Size(60, 16);
            this.chkDay5.TabIndex = 7;
            this.chkDay5.Text = "星期五";
            this.chkDay5.UseVisualStyleBackColor = true;
            // 
            // chkDay6
            // 
            this.chkDay6.AutoSize = true;
            this.chkDay6.Location = new System.Drawing.Point(216, 70);
            this.chkDay6.Name = "chkDay6";
            this.chkDay6.Size = new System.Drawing.Size(60, 16);
            this.chkDay6.TabIndex = 8;
            this.chkDay6.Text = "星期六";
            this.chkDay6.UseVisualStyleBackColor = true;
            // 
            // chkDay7
            // 
            this.chkDay7.AutoSize = true;
            this.chkDay7.Location = new System.Drawing.Point(282, 70);
            this.chkDay7.Name = "chkDay7";
            this.chkDay7.Size = new System.Drawing.Size(60, 16);
            this.chkDay7.TabIndex = 9;
            this.chkDay7.Text = "星期日";
            this.chkDay7.UseVisualStyleBackColor = true;
            // 
            // rbGuDing
            // 
            this.rbGuDing.AutoSize = true;
            this.rbGuDing.Location = new System.Drawing.Point(96, 102);
            this.rbGuDing.Name = "rbGuDing";
            this.rbGuDing.Size = new System.Drawing.Size(71, 16);
            this.rbGuDing.TabIndex = 10;
            this.rbGuDing.Text = "固定日期";
            this.rbGuDing.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(180, 99);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(130, 21);
            this.dtpDate.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "提醒时间：";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Location = new System.Drawing.Point(96, 134);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(130, 21);
            this.dtpTime.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "提醒内容：";
            // 
            // txtNote
            // 
            this.txtNote.Multiline = true;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Location = new System.Drawing.Point(96, 168);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(330, 100);
            this.txtNote.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(270, 284);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(351, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_RemindAdd
            // 
            this.CancelButton = this.btnClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 325);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.rbGuDing);
            this.Controls.Add(this.chkDay7);
            this.Controls.Add(this.chkDay6);
            this.Controls.Add(this.chkDay5);
            this.Controls.Add(this.chkDay4);
            this.Controls.Add(this.chkDay3);
            this.Controls.Add(this.chkDay2);
            this.Controls.Add(this.chkDay1);
            this.Controls.Add(this.rbMeiZhou);
            this.Controls.Add(this.rbMeiTian);
            this.Controls.Add(this.label1);
            this.Name = "Frm_RemindAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日常提醒";
            this.Load += new System.EventHandler(this.Frm_RemindAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbMeiTian;
        private System.Windows.Forms.RadioButton rbMeiZhou;
        private System.Windows.Forms.CheckBox chkDay1;
        private System.Windows.Forms.CheckBox chkDay2;
        private System.Windows.Forms.CheckBox chkDay3;
        private System.Windows.Forms.CheckBox chkDay4;
        private System.Windows.Forms.CheckBox chkDay5;
        private System.Windows.Forms.CheckBox chkDay6;
        private System.Windows.Forms.CheckBox chkDay7;
        private System.Windows.Forms.RadioButton rbGuDing;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
