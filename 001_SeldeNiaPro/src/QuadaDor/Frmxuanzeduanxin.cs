/*
 * Shows the saved SMS templates as a flat list of tree nodes and previews the text of the one the
 * user selects. Confirming hands back that text through Content and closes the dialog with OK.
 * Nothing is listed when db.mdb is not found in the startup folder.
 */
using BLL;
using MRMFMDL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public class Frmxuanzeduanxin : Form
    {
        private TreeView treeView1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private IContainer components = null;

        public Frmxuanzeduanxin()
        {
            InitializeComponent();
        }

        public string Content { get; set; }

        /// <summary>
        /// The preview is cleared first, so a node whose Tag does not parse to a positive ID leaves
        /// it empty.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            textBox1.Text = "";
            TreeNode node = e.Node;
            if (node != null)
            {
                int _id = 0;
                if (node.Tag != null)
                {
                    int.TryParse(node.Tag.ToString(), out _id);
                    if (_id > 0)
                    {
                        // The text is loaded again by ID on each selection; the nodes carry only
                        // the ID and the key name.
                        BLL.DuanxinKeys d = new BLL.DuanxinKeys();
                        MRMFMDL.DuanxinKeys m = d.GetModel(_id);

                        textBox1.Text = m.mValues;
                    }
                }
            }
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void Frmxuanzeduanxin_Load(object sender, EventArgs e)
        {
            // The form returns before touching DuanxinKeys if the database file is absent, which
            // leaves the tree empty.
            string dbpath = Path.Combine(Application.StartupPath, "db.mdb");
            if (!File.Exists(dbpath))
            {
                return;
            }
            BLL.DuanxinKeys d = new BLL.DuanxinKeys();
            List<MRMFMDL.DuanxinKeys> list = d.GetModelList("");

            for (int i = 0; i < list.Count; i++)
            {
                // The record ID goes into Tag so that treeView1_AfterSelect can fetch the full
                // text later.
                treeView1.Nodes.Add(new TreeNode() { Text = list[i].mKeys, Tag = list[i].ID });
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The read-only preview is the only source of the text, so nothing can be confirmed
            // until a template is selected.
            string str = textBox1.Text.Trim();
            if (string.IsNullOrEmpty(str))
            {
                MessageBox.Show("短信内容不能为空！");
                return;
            }
            // Callers should read Content only after ShowDialog returns OK.
            Content = str;
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.treeView1 = new TreeView();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new Point(12, 43);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(448, 502);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DoubleClick += new EventHandler(this.treeView1_DoubleClick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(466, 43);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(326, 502);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(627, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(717, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Frmxuanzeduanxin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(804, 551);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmxuanzeduanxin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择短信";
            this.Load += new EventHandler(this.Frmxuanzeduanxin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
