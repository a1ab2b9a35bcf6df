/*
 * Fills two tree views from the data layer: service categories with their services, and product
 * categories whose children come from BindGoods. It also finds a member from a search term, either
 * through the network helper or the local VipInfo data class, and loads the chosen card through
 * btnNumQury_Click. Button2 is enabled only while the sale grid is empty. A commission dialog lets
 * the current sale row be recalculated with its own rates by swapping the shared Comment values
 * around the Upticheng call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFMDL;
using MRMFDAL;
using System.Drawing;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// Every tree change goes through Invoke, so this can run off the UI thread, but only once
        /// the trees' window handles exist.
        /// </summary>
        public void IntialInfo1()
        {
            try
            {
                // Clearing first means a repeated call rebuilds both trees instead of appending
                // duplicate categories.
                tvServe.Invoke(new Action<string>((x) =>
                {
                    tvServe.Nodes.Clear();
                }), "");
                //初始化项目分类
                DataSet ds = dalssort.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //1级节点
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        TreeNode node = new TreeNode();
                        // The sort code kept in Tag is the key used in the child query below.
                        node.Tag = dr["SortCode"].ToString();
                        node.Text = dr["SortName"].ToString();
                        node.ForeColor = Color.Red;

                        //查询是否有下级项目
                        DataSet ds1 = dalserve.GetList("ServeSort='" + node.Tag.ToString().Trim().Replace("'", "''") + "'");
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            //创建项目节点
                            foreach (DataRow dr1 in ds1.Tables[0].Rows)
                            {
                                TreeNode node1 = new TreeNode();
                                node1.Tag = dr1["ServeCode"].ToString();
                                node1.Text = dr1["ServeName"].ToString();

                                node.Nodes.Add(node1);
                            }
                        }

                        // Each category node is fully built before this single Invoke attaches it.
                        tvServe.Invoke(new Action<TreeNode>((x) =>
                        {
                            tvServe.Nodes.Add(x);
                        }), node);
                    }

                    tvServe.Invoke(new Action<bool>((x) =>
                    {
                        if (x)
                        {
                            // Only the first root is expanded; it exists because at least one row
                            // was added above.
                            tvServe.Nodes[0].ExpandAll();
                        }
                    }), true);
                }

                tvGoods.Invoke(new Action<string>((x) =>
                {
                    tvGoods.Nodes.Clear();
                }), "");
                //初始化产品分类
                DataSet ds2 = dalgsort.GetList("");
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    //1级节点
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = dr["SortCode"].ToString();
                        node.Text = dr["SortName"].ToString();
                        node.ForeColor = Color.Red;

                        //加载该分类下的产品
                        BindGoods(node);

                        tvGoods.Invoke(new Action<TreeNode>((x) =>
                        {
                            tvGoods.Nodes.Add(x);
                        }), node);
                    }

                    tvGoods.Invoke(new Action<bool>((x) =>
                    {
                        if (x)
                        {
                            tvGoods.Nodes[0].ExpandAll();
                        }
                    }), true);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the fill where it happened and is only written to the console,
                // so nodes already added stay in the trees.
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            string tiaojian = this.txtTiaojian.Text.Trim();
            // Empty or whitespace-only input stops here with a prompt and no lookup.
            if (String.IsNullOrEmpty(tiaojian))
            {
                MessageBox.Show("请输入查询条件！");
                return;
            }
            // The shared IsWangluoban flag chooses between the remote helper search and the local
            // data-layer search.
            if(Comment.IsWangluoban)
            {
                // In this branch the member option is checked before the lookup, even when nothing
                // is found; the local branch checks it only after a match.
                this.rbtnVip.Checked = true;
                List<MRMFMDL.VipInfo> Infos = wanghelper.Selkahao(tiaojian);

                if (Infos == null || Infos.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                }
                else if (Infos.Count == 1)
                {
                    // A single match fills the card number and reuses the card-number query
                    // handler.
                    txtcardnum.Text = Infos[0].CardNum.ToString();
                    this.btnNumQury_Click(sender, e);
                }
                else
                {
                    // Several matches open a picker; only an OK result loads the selected kahao.
                    Frmxuanzevip frm = new Frmxuanzevip();
                    frm.Infos = Infos;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txtcardnum.Text = frm.kahao;
                        this.btnNumQury_Click(sender, e);
                    }
                }

            }
            else
            {
                MRMFDAL.VipInfo dal = new MRMFDAL.VipInfo();

                // The local search passes the term upper-cased.
                List<MRMFMDL.VipInfo> Infos = dal.GetModals4Mohusel(tiaojian.ToUpper());

                if (Infos == null || Infos.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                }
                else if (Infos.Count == 1)
                {
                    txtcardnum.Text = Infos[0].CardNum.ToString();
                    this.rbtnVip.Checked = true;
                    this.btnNumQury_Click(sender, e);
                }
                else
                {
                    Frmxuanzevip frm = new Frmxuanzevip();
                    frm.Infos = Infos;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txtcardnum.Text = frm.kahao;
                        this.rbtnVip.Checked = true;
                        this.btnNumQury_Click(sender, e);
                    }
                }
            }

        }

        /// <summary>
        /// 搜索条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTiaojian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Null is passed as the event args, and button3_Click forwards them to
                // btnNumQury_Click, which therefore receives null on this path.
                this.button3_Click(sender, null);
            }
        }


        private void dgvSaleInfo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Button2 stays disabled while the grid has any rows; RowsRemoved applies the same
            // test so it re-enables once the last row is gone.
            if (dgvSaleInfo.Rows.Count > 0)
            {
                this.button2.Enabled = false;
            }
            else
            {
                this.button2.Enabled = true;
            }
        }

        private void dgvSaleInfo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvSaleInfo.Rows.Count > 0)
            {
                this.button2.Enabled = false;
            }
            else
            {
                this.button2.Enabled = true;
            }
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // A current cell with a valid row index is required, since that row is the one
            // recalculated.
            if (dgvSaleInfo.CurrentCell != null && dgvSaleInfo.CurrentCell.RowIndex >= 0)
            {
                Frmtc frm = new Frmtc();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The global rates are saved, replaced with the dialog's rates for the
                    // Upticheng call, then restored so later rows use the previous values.
                    decimal tshifuticheng = Comment.Shifuticheng;
                    decimal tzhulitcheng = Comment.Zhuliticheng;
                    Comment.Shifuticheng = (decimal)frm.Fuwuticheng;
                    Comment.Zhuliticheng = (decimal)frm.Zhuliticheng;

                    Upticheng(dgvSaleInfo.CurrentCell.RowIndex, 2);

                    Comment.Shifuticheng = tshifuticheng;
                    Comment.Zhuliticheng = tzhulitcheng;
                }
            }
            else
            {
                MessageBox.Show("请先选择要操作的行！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
