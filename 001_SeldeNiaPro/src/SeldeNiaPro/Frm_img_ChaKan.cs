using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 查看顾客照片:ta 为照片文件的保存路径(VipInfo.Pic_Client)
    /// </summary>
    public class Frm_img_ChaKan : Form
    {
        /// <summary>照片文件路径</summary>
        public string ta = "";
        private PictureBox pictureBox1 = new PictureBox();

        public Frm_img_ChaKan()
        {
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(pictureBox1);
            ClientSize = new Size(480, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "顾客照片";
            Load += new EventHandler(Frm_img_ChaKan_Load);
        }

        private void Frm_img_ChaKan_Load(object sender, EventArgs e)
        {
            if (!File.Exists(ta))
            {
                MessageBox.Show("暂无图片");
                Close();
                return;
            }
            using (FileStream stream = new FileStream(ta, FileMode.Open, FileAccess.Read))
            {
                pictureBox1.Image = Image.FromStream(stream);
            }
        }
    }
}
