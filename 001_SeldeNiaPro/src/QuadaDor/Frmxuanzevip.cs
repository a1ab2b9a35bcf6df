using SeldeNiaPro.UsersControls;
using MRMFDAL;
using MRMFMDL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// Lists the VipInfo entries given in Infos as clickable cards. Clicking a card returns its
    /// card number through kahao and closes the dialog with OK.
    /// </summary>
    public class Frmxuanzevip : FrmBase
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private IContainer components = null;

        public string kahao { get; set; }

        public Frmxuanzevip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads; if it is null, the panel stays empty.
        /// </summary>
        public List<MRMFMDL.VipInfo> Infos { get; set; }
        private void Frmxuanzevip_Load(object sender, EventArgs e)
        {
            if (Infos != null)
            {
                flowLayoutPanel1.Controls.Clear();
                for (int i = 0; i < Infos.Count; i++)
                {
                    // Each card keeps its own card number in kahao, so the click handler can read
                    // it back from the sender.
                    Vipuc uc = new Vipuc(Infos[i].CardNum, Infos[i].VipName, Infos[i].VipMobile, Infos[i].Remark);
                    uc.kahao = Infos[i].CardNum;
                    uc.Myclienk += new UserClick(uc_Click);
                    flowLayoutPanel1.Controls.Add(uc);
                }
            }
        }

        void uc_Click(object sender, EventArgs e)
        {
            // A sender of any other type is ignored and the dialog stays open.
            Vipuc u = sender as Vipuc;
            if (u != null)
            {
                kahao = u.kahao;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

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
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(717, 412);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Frmxuanzevip
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(717, 412);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Frmxuanzevip";
            this.Text = "请选择";
            this.Load += new EventHandler(this.Frmxuanzevip_Load);
            this.ResumeLayout(false);
        }
    }
}
