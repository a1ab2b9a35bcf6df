namespace SeldeNiaPro
{
    partial class Frmtc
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
            this.label2 = new System.Windows.Forms.Label();
            this.nudFuwu = new System.Windows.Forms.NumericUpDown();
            this.nudZhuli = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFuwu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZhuli)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Text = "服务提成:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Text = "助理提成:";
            this.nudFuwu.DecimalPlaces = 2;
            this.nudFuwu.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudFuwu.Location = new System.Drawing.Point(100, 20);
            this.nudFuwu.Size = new System.Drawing.Size(120, 21);
            this.nudZhuli.DecimalPlaces = 2;
            this.nudZhuli.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudZhuli.Location = new System.Drawing.Point(100, 54);
            this.nudZhuli.Size = new System.Drawing.Size(120, 21);
            this.btnOK.Location = new System.Drawing.Point(40, 92);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(135, 92);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 132);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudFuwu);
            this.Controls.Add(this.nudZhuli);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "本单提成";
            ((System.ComponentModel.ISupportInitialize)(this.nudFuwu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZhuli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudFuwu;
        private System.Windows.Forms.NumericUpDown nudZhuli;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
