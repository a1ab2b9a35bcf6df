/*
 * Lets the user set a store code and choose standalone or network mode with a server address. It
 * stores these through the JiBenDataSet and Tbkeyvalues services. On load, Loaddanji reads the
 * key-value rows whose Remark is "软件版本" to pick the mode and recover the host from the saved URL,
 * and LoadXinXinData takes the first JiBenDataSet row, if there is one, as the record to edit.
 * Saving checks the store code, adds or updates that record, and then SaveSoftbanben rewrites the
 * key-value rows and pushes the mode and URL into the shared Comment values and application
 * settings. The test button tries the typed address without keeping it.
 */
using BLL;
using MRMFDAL;
using MRMFMDL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public class FrmWangluoset : FrmBase
    {
        private Label label21;
        private TextBox txtWangluodizhi;
        private RadioButton rbtWangluo;
        private RadioButton rbtDanji;
        private Button button3;
        private MRMFDAL.JiBenDataSet JiBenServer = new MRMFDAL.JiBenDataSet();
        /// <summary>
        /// Stays null when no JiBenDataSet row exists at load; button1_Click uses this to choose
        /// between adding a new record and updating this one.
        /// </summary>
        private MRMFMDL.JiBenDataSet JiBenModal = null;
        private TextBox textBox1;
        private Label label15;
        BLL.Tbkeyvalues tbserver = new BLL.Tbkeyvalues();
        private Label label1;
        private Button button1;
        private Button button2;
        private IContainer components = null;

        public FrmWangluoset()
        {
            InitializeComponent();
        }

        private void FrmWangluoset_Load(object sender, EventArgs e)
        {
            Loaddanji();
            LoadXinXinData();
        }

        private void LoadXinXinData()
        {
            // Only the first row is used, even when the list holds several.
            DataTable dt = JiBenServer.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                JiBenModal = JiBenServer.DataRowToModel(dt.Rows[0]);
                textBox1.Text = JiBenModal.BenDianDaiMa;
            }
        }

        /// <summary>
        /// 获取版本信息
        /// </summary>
        private void Loaddanji()
        {
            // SaveSoftbanben tags both the mode row and the address row with this Remark, so one
            // query returns both.
            List<MRMFMDL.Tbkeyvalues> list = tbserver.GetModelList("Remark ='软件版本'");
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Mkey == "软件版本")
                    {
                        if (list[i].Mvalue == zhifu.Wangluo.单机版.ToString())
                        {
                            rbtDanji.Checked = true;
                            // rbtDanji starts checked from the designer, so setting Checked to
                            // true here raises no CheckedChanged event, and the text box has to be
                            // disabled directly.
                            txtWangluodizhi.Enabled = false;
                        }
                        else
                        {
                            rbtWangluo.Checked = true;
                        }
                    }

                    if (list[i].Mkey == zhifu.Wangluo.网络地址.ToString())
                    {
                        string str1 = list[i].Mvalue.ToString();
                        string _Pattern = @"http://(.+)/.+";
                        var match = Regex.Match(str1, _Pattern);

                        txtWangluodizhi.Text = match.Groups[1].Value;
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 设置版本信息，修改之后重启生效
        /// </summary>
        private void SaveSoftbanben()
        {
            //删除之前的设置
            tbserver.Delete("软件版本");

            //设置单机或者网络版本
            if (rbtDanji.Checked)
            {
                // Writes the same text that Loaddanji compares against the standalone value on the
                // next load.
                tbserver.Add(new MRMFMDL.Tbkeyvalues { Mkey = "软件版本", Mvalue = "单机版", Remark = "软件版本", });
                Comment.IsWangluoban = false;
            }
            else
            {
                tbserver.Add(new MRMFMDL.Tbkeyvalues { Mkey = "软件版本", Mvalue = "网络版", Remark = "软件版本", });
                Comment.IsWangluoban = true;
            }

            //拼凑标准网址
            string stradd = string.Format("http://{0}/{1}.asmx", txtWangluodizhi.Text.Trim(), "WebVip");
            // The address row is written in both modes, so a host typed in network mode survives a
            // switch to standalone.
            tbserver.Add(new MRMFMDL.Tbkeyvalues { Mkey = "网络地址", Mvalue = stradd, Remark = "软件版本", });

            //及时有效
            Comment.Wangluoaddress = stradd;
            // The web reference setting is saved to disk as well, so the new URL persists across
            // restarts.
            SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip = Comment.Wangluoaddress;
            SeldeNiaPro.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The designer caps this box at 8 characters.
            string str = textBox1.Text.Trim();
            if (string.IsNullOrEmpty(str))
            {
                // Nothing is saved, including the mode and address, while the store code is empty.
                ShowBoxErrorInfo("店码不能为空！");
            }
            else
            {
                if (JiBenModal == null)//新增
                {
                    // Fixed defaults fill every other column of the new record; only the store
                    // code comes from the form.
                    JiBenServer.Add(new MRMFMDL.JiBenDataSet
                    {
                        BenDianDaiMa = str,
                        FaKaType = "磁条卡",
                        LaiDianXian = "不用",
                        PingJiaQi = "不用",
                        Remark = "",
                        Remark1 = "",
                        Remark2 = "",
                        Remark3 = "",
                        YunXuWaiDianDaiMa = ""
                    });
                }
                else//修改
                {
                    JiBenModal.BenDianDaiMa = str;
                    JiBenServer.Update(JiBenModal);
                }
                Comment.DianDiama = textBox1.Text.Trim();
             
                // The mode and address are saved only after the store record has been written.
                SaveSoftbanben();
                ShowBoxTitle("保存成功！");
            }
        }

        //测试
        private void button3_Click(object sender, EventArgs e)
        {
            //网址备份
            string bakurl = SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip;

            // The empty check comes before the setting is touched, so this early return leaves
            // nothing to restore.
            if (txtWangluodizhi.Text.Trim() == "")
            {
                MessageBox.Show("地址不能为空！");
                return;
            }
            //拼凑标准网址
            string stradd = string.Format("http://{0}/{1}.asmx", txtWangluodizhi.Text.Trim(), "WebVip");
            // The setting is changed before the WebVip instance is created and put back after the
            // call, so the test uses the typed address without keeping it.
            SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip = stradd;
            SeldeNiaPro.Properties.Settings.Default.Save();
            try
            {
                SeldeNiaPro.Webvip.WebVip area = new SeldeNiaPro.Webvip.WebVip();
                string ss = area.HelloWorld();
                // A reply other than "Hello World" shows no message at all.
                if (ss == "Hello World")
                {
                    MessageBox.Show("连接成功！");
                }
            }
            catch
            {
                // The catch takes every exception, so the restore below runs on both the success
                // and the failure path.
                MessageBox.Show("连接失败！");
            }
            //设置恢复
            SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip = bakurl;
            SeldeNiaPro.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Both radio handlers run when the selection flips and agree on the result: the address
        /// box is enabled only in network mode.
        /// </summary>
        private void rbtWangluo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtWangluo.Checked)
            {
                txtWangluodizhi.Enabled = true;
            }
            else
            {
                txtWangluodizhi.Enabled = false;
            }
        }

        private void rbtDanji_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtDanji.Checked)
            {
                txtWangluodizhi.Enabled = false;
            }
            else
            {
                txtWangluodizhi.Enabled = true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWangluoset));
            this.label21 = new Label();
            this.txtWangluodizhi = new TextBox();
            this.rbtWangluo = new RadioButton();
            this.rbtDanji = new RadioButton();
            this.button3 = new Button();
            this.textBox1 = new TextBox();
            this.label15 = new Label();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(134, 139);
            this.label21.Name = "label21";
            this.label21.Size = new Size(65, 12);
            this.label21.TabIndex = 40;
            this.label21.Text = "网络地址：";
            // 
            // txtWangluodizhi
            // 
            this.txtWangluodizhi.Location = new Point(206, 134);
            this.txtWangluodizhi.Name = "txtWangluodizhi";
            this.txtWangluodizhi.Size = new Size(278, 21);
            this.txtWangluodizhi.TabIndex = 39;
            // 
            // rbtWangluo
            // 
            this.rbtWangluo.AutoSize = true;
            this.rbtWangluo.Location = new Point(47, 134);
            this.rbtWangluo.Name = "rbtWangluo";
            this.rbtWangluo.Size = new Size(59, 16);
            this.rbtWangluo.TabIndex = 38;
            this.rbtWangluo.Text = "网络版";
            this.rbtWangluo.UseVisualStyleBackColor = true;
            this.rbtWangluo.CheckedChanged += new EventHandler(this.rbtWangluo_CheckedChanged);
            // 
            // rbtDanji
            // 
            this.rbtDanji.AutoSize = true;
            this.rbtDanji.Checked = true;
            this.rbtDanji.Location = new Point(47, 100);
            this.rbtDanji.Name = "rbtDanji";
            this.rbtDanji.Size = new Size(59, 16);
            this.rbtDanji.TabIndex = 37;
            this.rbtDanji.TabStop = true;
            this.rbtDanji.Text = "单机版";
            this.rbtDanji.UseVisualStyleBackColor = true;
            this.rbtDanji.CheckedChanged += new EventHandler(this.rbtDanji_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new Point(490, 130);
            this.button3.Name = "button3";
            this.button3.Size = new Size(41, 27);
            this.button3.TabIndex = 41;
            this.button3.Text = "测试";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 10.5F);
            this.textBox1.Location = new Point(127, 51);
            this.textBox1.MaxLength = 8;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(85, 23);
            this.textBox1.TabIndex = 43;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("宋体", 10.5F);
            this.label15.Location = new Point(44, 54);
            this.label15.Name = "label15";
            this.label15.Size = new Size(77, 14);
            this.label15.TabIndex = 42;
            this.label15.Text = "本店代码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(192, 0, 0);
            this.label1.Location = new Point(98, 263);
            this.label1.Name = "label1";
            this.label1.Size = new Size(456, 192);
            this.label1.TabIndex = 44;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // button1
            // 
            this.button1.Location = new Point(169, 190);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(340, 190);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 46;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // FrmWangluoset
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(653, 516);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtWangluodizhi);
            this.Controls.Add(this.rbtWangluo);
            this.Controls.Add(this.rbtDanji);
            this.Controls.Add(this.button3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWangluoset";
            this.Text = "网络设置";
            this.Load += new EventHandler(this.FrmWangluoset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
