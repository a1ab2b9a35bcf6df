/*
 * Rebuilds two tree views from data-access lists: services grouped under their sort codes, then
 * goods sorts. Data is read on the calling thread, while every tree change goes through Invoke, so
 * the method can run off the UI thread. One try block covers both trees. Dispose releases the
 * designer components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using MRMFDAL;
using MRMFMDL;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {

            #region <IntialInfo1 获取资料>

            /// <summary>
            /// IntialInfo1 获取资料
            /// </summary>
            public void IntialInfo1()
            {
                try
                {
                    // The string argument is unused; Invoke runs the clear synchronously on the
                    // control's thread before any node is added.
                    this.tvServe.Invoke(new Action<string>(x => { this.tvServe.Nodes.Clear(); }), new object[] { "" });
                    DataSet dstable = this.dalssort.GetList("");
                    if (dstable.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dstable.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString();
                            tn.Text = dr["SortName"].ToString();
                            tn.ForeColor = Color.Red;
                            // Each sort code is trimmed and its quotes are doubled, so a code like
                            // A'B becomes the filter ServeSort='A''B'. One query runs per sort.
                            DataSet dstable2 = this.dalserve.GetList("ServeSort='" + tn.Tag.ToString().Trim().Replace("'", "''") + "'");
                            if (dstable2.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in dstable2.Tables[0].Rows)
                                {
                                    TreeNode tn2 = new TreeNode();
                                    tn2.Tag = dr2["ServeCode"].ToString();
                                    tn2.Text = dr2["ServeName"].ToString();
                                    tn.Nodes.Add(tn2);
                                }
                            }
                            // The sort node and its service children are fully built before this
                            // single Invoke, so each root needs one UI-thread call.
                            this.tvServe.Invoke(new Action<TreeNode>(x => { this.tvServe.Nodes.Add(x); }), new object[] { tn });
                        }
                        // Only the first root is expanded. The row-count check ensures at least
                        // one root was added.
                        this.tvServe.Invoke(new Action<bool>(x => { if (x) this.tvServe.Nodes[0].ExpandAll(); }), new object[] { true });

                    }

                    this.tvGoods.Invoke(new Action<string>(x => { this.tvGoods.Nodes.Clear(); }), new object[] { "" });
                    DataSet dstable3 = this.dalgsort.GetList("");
                    if (dstable3.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dstable3.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString();
                            tn.Text = dr["SortName"].ToString();
                            tn.ForeColor = Color.Red;
                            // BindGoods gets the node before it is attached to the tree.
                            BindGoods(tn);
                   
                            this.tvGoods.Invoke(new Action<TreeNode>(x => { this.tvGoods.Nodes.Add(x); }), new object[] { tn });
                        }
                        this.tvGoods.Invoke(new Action<bool>(x => { if (x) this.tvGoods.Nodes[0].ExpandAll(); }), new object[] { true });

                    }

               
                }
                catch (Exception ex)
                {
                    // A failure only prints the stack trace. Nodes already added stay, and if the
                    // service part fails, the goods tree is not rebuilt.
                    Console.WriteLine(ex.StackTrace);
                }
            }
            #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
