/*
 * Handles clicks on the TVbusiness tree. Each handler finds the clicked node, rebuilds GetStart
 * and GetEnd from the two date pickers, and tests the node's trimmed text against fixed keywords,
 * sometimes also checking its parent's text or whether it is a root. Each match calls one loader
 * method, docks that loader's grid to fill, brings it to the front and passes a fixed description
 * to ShowShuoMing. The tests are substring checks, some in if/else-if chains and some as
 * independent ifs, so one node can trigger several blocks, and among grids sharing a container the
 * one raised last stays on top. Both handlers end by copying the node text, cut before any 【, into
 * lblShowDgv.
 */
using System;
using System.Windows.Forms;
using BLL;

namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {

        /// <summary>
        /// Runs on a mouse click on a tree node. The node is looked up again from the click point
        /// rather than taken from e.Node. Every test reads TVbusinessNewSelected.Text.Trim(), so
        /// leading or trailing spaces in node text never stop a match.
        /// </summary>
        private void TVbusiness_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // GetNodeAt returns the node under the given client coordinates, or null when the
            // click lands on empty tree area.
            TreeNode TVbusinessNewSelected = TVbusiness.GetNodeAt(e.X, e.Y);
            // Returning here, before GetStart or any grid is touched, leaves the current view and
            // date range unchanged for a click on empty space.
            if (TVbusinessNewSelected == null)
            {
                return;
            }

            // Each picker's text is widened to a whole day: the start gets 00:00:00 and the end
            // gets 23:59:59. Picking the same day in both pickers therefore spans that day from
            // its first second to its last. Both fields are set before any loader below is called,
            // so they already hold the pickers' current values at that point.
            GetStart = (dtp_Start.Text.ToString()) + " 00:00:00";
            GetEnd = (dtp_End.Text.ToString()) + " 23:59:59";
            #region

            // These first three tests only call ShowShuoMing and load no grid, so for these
            // summary nodes the grid already on top stays visible. Matching uses IndexOf, so it
            // checks containment, not equality: a node whose text is the keyword followed by a
            // bracketed suffix still matches.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("营业收入") != -1)
            {
                ShowShuoMing("营业收入=收银营业下的收银现金+办卡营业+充值营业+补卡营业 -退卡营业-商品采购+采购退货+快捷消费下的\r\n\r散客消费-快捷退款下的散客退款");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("现金收入") != -1)
            {
                ShowShuoMing("店里现金收入总额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("现金支出") != -1)
            {
                ShowShuoMing("总支出（退卡现金+商品采购+快捷退款的散客退款）");
            }

            // This is an if/else-if chain, so only the first keyword found runs. A node containing
            // "顾客结账" loads GetCustExpense even if it also contains one of the 收银 keywords below.
            // Every branch fills the same dgvExpense grid, each with a different loader.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("顾客结账") != -1)
            {
                ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
                GetCustExpense();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银现金") != -1)
            {
                // This branch is reached only when the text lacks "顾客结账". Each remaining branch
                // pairs one loader with dgvExpense and its own description.
                GetCustExpenseCash();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和积分卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银卡内") != -1)
            {
                GetCustExpenseCardpay();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("储折卡和赠款卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银银联") != -1)
            {
                GetCustExpenseYinLian();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的银联卡消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银券") != -1)
            {
                GetCustExpenseQuan();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的券消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银其它") != -1)
            {
                GetCustExpenseQiTa();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的其它消费的总金额（顾客结账界面的操作统计）");
            }

            // "散客消费" appears under more than one parent, so the parent's text picks the loader.
            // Under a parent containing "现金收入" it runs GetSkExpense into dgvExpense. Under "快捷消费",
            // a later block calls GetAllKuaiJieSKOrVip("SK", "0") instead.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetSkExpense();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客消费的总金额（顾客结账界面的操作统计）");
            }

            // Uses the same parent test as above but loads into DGVvip rather than dgvExpense. The
            // "会员消费" node under "快捷消费" is handled further down with dgvKuaiJieVip.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetVipExpense();
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                ShowShuoMing("会员消费使用现金结账的总金额（顾客结账界面的操作统计），包括储折卡、赠款卡、积分卡使用现金结账那部分");
            }
            #endregion

            #region
            // In this chain "会员办卡" is tested only when "办卡营业" is absent, so a node containing both
            // runs GetCreateCard only.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡营业") != -1)//  办卡营业
            {
                GetCreateCard();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("会员办卡") != -1)//  办卡营业
            {
                // "会员办卡" reuses GetCreateCardXianJin, the same loader as "办卡现金" below, while its
                // description text matches the 办卡营业 branch.
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");
            }
            // From here each payment keyword has its own independent if, with one loader per
            // keyword and all of them showing dgvcreatecard. A node containing none of these
            // keywords passes through without effect.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡现金") != -1)//  办卡营业
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡现金总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡银联") != -1)//  办卡营业
            {
                GetCreateCardYinLian();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时银联总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡券") != -1)//  办卡营业
            {
                GetCreateCardQuan();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时券消费总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡其它") != -1)//  办卡营业
            {
                GetCreateCardQiTa();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时其它消费总金额");
            }


            // This follows the same pattern as the card blocks. A chain tries "会员充值" only if
            // "充值营业" is absent and maps it to GetVipRechargeXianJin; independent tests per payment
            // keyword follow, all into dgvRecharge. Trace: a node "会员充值" fails the first test and
            // passes the second, and no later 充值 test matches, so GetVipRechargeXianJin runs
            // exactly once.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值营业") != -1)
            {
                GetVipRecharge();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("会员充值") != -1)
            {
                // This is the same loader that the "充值现金" test below calls.
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值现金") != -1)
            {
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的现金总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值银联") != -1)
            {
                GetVipRechargeYinLian();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的银联总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值券") != -1)
            {
                GetVipRechargeQuan();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的券总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值其它") != -1)
            {
                GetVipRechargeQiTa();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的其它总金额");
            }


            // Both branches of this chain call GetReturnCard into dgvreturn and differ only in the
            // description. "退卡现金" is checked only when "退卡营业" is absent.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("退卡营业") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时店里应该退给客户的总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("退卡现金") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时，店里应付会员的总金额");
            }

            // Either keyword leads to the same loader, grid and description.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("补卡营业") != -1 || TVbusinessNewSelected.Text.Trim().IndexOf("会员补卡") != -1)
            {
                GetVipChange();
                Dgvchange.Dock = DockStyle.Fill;
                Dgvchange.BringToFront();
                ShowShuoMing("补新卡所收取的卡成本费");
            }
            #endregion
            #region
            // The two purchase keywords are tested independently. A node containing both would run
            // both loaders and leave dgvReturnGoods on top.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("商品采购") != -1)
            {
                GetBuyGoods();
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                ShowShuoMing("采购商品所花费的成本总额");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("采购退货") != -1)
            {
                GetReturnGoods();
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                ShowShuoMing("采购商品退回产生的总额");
            }
            #endregion
            #region
            // "计次消费" is split by tree depth. A root node loads GetJcSpend into DGVtimes, while a
            // node with a parent is handled below by GetAllKuaiJieSKOrVip("jc", "0") into
            // dgvKuaiJieVip. Here the grid is raised before its loader runs.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("计次消费") != -1 && TVbusinessNewSelected.Parent == null)
            {
                DGVtimes.Dock = DockStyle.Fill;
                DGVtimes.BringToFront();
                GetJcSpend();
                ShowShuoMing("计次卡消费项目的总金额（消费项目原价统计）");
            }
            // There is no parent test here, so "套餐消费" anywhere in the tree takes this path.
            // ShowShuoMing is called first, before the grid is raised and GetTcSpend runs.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("套餐消费") != -1)
            {
                ShowShuoMing("套餐卡消费项目的总金额（消费项目原价统计）");
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                GetTcSpend();
            }
            // 快捷消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷消费") != -1 && TVbusinessNewSelected.Parent == null)
            {
                // For the root 快捷消费 node GetAllKuaiJie receives 0, while the root 快捷退款 node below
                // passes -1. Both reuse dgvKuaiJieSanKe.
                GetAllKuaiJie(0);
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();

                ShowShuoMing("散客和会员消费的总金额（快捷消费界面的操作统计）");
            }
            // 快捷退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷退款") != -1 && TVbusinessNewSelected.Parent == null)
            {
                // This shares dgvKuaiJieSanKe with the 快捷消费 root, so the two root nodes differ
                // only in the number passed to GetAllKuaiJie.
                GetAllKuaiJie(-1);
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客和会员退款的总金额（快捷消费界面的操作统计）");
            }
            // 散客消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                // The child tests pass two strings. The first is "SK", "VIP" or "jc"; the second
                // is "0" under 快捷消费 and "-1" under 快捷退款, mirroring the 0 and -1 passed to
                // GetAllKuaiJie for the roots. "SK" results go to dgvKuaiJieSanKe, while "VIP" and
                // "jc" results go to dgvKuaiJieVip.
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客消费的总金额（快捷消费界面的操作统计）");
            }

            // 会员消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                // This shows dgvKuaiJieVip, not the dgvKuaiJieSanKe grid used by the SK child
                // above.
                GetAllKuaiJieSKOrVip("VIP", "0");//VIP
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）");

            }

            // 会员计次消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("计次消费") != -1 && TVbusinessNewSelected.Parent != null)
            {
                // Any non-root "计次消费" node lands here whatever its parent's text, and it shows the
                // same description as the VIP branch above.
                GetAllKuaiJieSKOrVip("jc", "0");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）");

            }
            // 散客退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客退款") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                // This is the refund counterpart of the SK consumption branch: it uses the same
                // grid, with "-1" in place of "0".
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            }
            // 会员退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员退款") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                // This is the refund counterpart of the VIP consumption branch, shown in
                // dgvKuaiJieVip.
                GetAllKuaiJieSKOrVip("VIP", "-1");//VIP
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员退款的总金额（快捷消费界面的操作统计）");
            }

            // 店里现金收入设置的快捷消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷消费") != -1 && TVbusinessNewSelected.Parent != null && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                // A "快捷消费" node under a "现金收入" parent runs only the SK query, the same call as the
                // 散客消费 child of the root 快捷消费 node. The earlier root test does not fire here
                // because this node has a parent.
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("店里现金收入总额");
            }
            // 店里现金支出设置的快捷退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷退款") != -1 && TVbusinessNewSelected.Parent != null && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金支出") != -1)
            {
                // Likewise, a "快捷退款" node under "现金支出" runs the SK refund query, the same call as
                // the 散客退款 child under the root 快捷退款.
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            }
            #endregion

            #region
            // The two daily keywords each have their own loader and grid: dgvDianshouzhi for 日常收入
            // and dgvzhichu for 日常支出.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("日常收入") != -1)
            {
                Dianneishouzhi4shouru();
                dgvDianshouzhi.Dock = DockStyle.Fill;
                dgvDianshouzhi.BringToFront();
                ShowShuoMing("日常收入");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("日常支出") != -1)
            {
                Dianneishouzhi4zhichu();
                dgvzhichu.Dock = DockStyle.Fill;
                dgvzhichu.BringToFront();
                ShowShuoMing("日常支出");
            }
            #endregion
            // The label gets the node text up to, but not including, the first 【, and text without
            // 【 is used whole. Example: trimmed text "日常收入【x】" gives IndexOf 4, and Substring(0,
            // 4) leaves "日常收入". This runs for every clicked node, including one that matched no
            // keyword above.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("【") == -1)
            {
                lblShowDgv.Text = TVbusinessNewSelected.Text.Trim();
            }
            else
            {
                lblShowDgv.Text = TVbusinessNewSelected.Text.Trim().Substring(0, TVbusinessNewSelected.Text.Trim().IndexOf("【"));
            }

        }


        /// <summary>
        /// Performs the same steps as TVbusiness_NodeMouseClick, test for test and in the same
        /// order. Any change to the keyword rules has to be made in both handlers for them to keep
        /// behaving alike.
        /// </summary>
        private void TVbusiness_NodeMouseClick1(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Uses the same hit test and early return on empty tree area as the other handler.
            TreeNode TVbusinessNewSelected = TVbusiness.GetNodeAt(e.X, e.Y);
            if (TVbusinessNewSelected == null)
            {
                return;
            }

            // Builds the same whole-day range: the start picker's day from 00:00:00 to the end
            // picker's day at 23:59:59.
            GetStart = (dtp_Start.Text.ToString()) + " 00:00:00";
            GetEnd = (dtp_End.Text.ToString()) + " 23:59:59";

            #region

            if (TVbusinessNewSelected.Text.Trim().IndexOf("营业收入") != -1)
            {
                ShowShuoMing("营业收入=收银营业下的收银现金+办卡营业+充值营业+补卡营业 -退卡营业-商品采购+采购退货+快捷消费下的\r\n\r散客消费-快捷退款下的散客退款");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("现金收入") != -1)
            {
                ShowShuoMing("店里现金收入总额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("现金支出") != -1)
            {
                ShowShuoMing("总支出（退卡现金+商品采购+快捷退款的散客退款）");
            }

            // As before, "顾客结账" takes precedence over every 收银 keyword found in the same text.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("顾客结账") != -1)
            {
                ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
                GetCustExpense();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银现金") != -1)
            {
                GetCustExpenseCash();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和积分卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银卡内") != -1)
            {
                GetCustExpenseCardpay();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("储折卡和赠款卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银银联") != -1)
            {
                GetCustExpenseYinLian();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的银联卡消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银券") != -1)
            {
                GetCustExpenseQuan();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的券消费的总金额（顾客结账界面的操作统计）");
            }

            else if (TVbusinessNewSelected.Text.Trim().IndexOf("收银其它") != -1)
            {
                GetCustExpenseQiTa();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的其它消费的总金额（顾客结账界面的操作统计）");
            }

            // The parent's text again decides between GetSkExpense here and the 快捷消费 SK query
            // further down.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetSkExpense();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客消费的总金额（顾客结账界面的操作统计）");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetVipExpense();
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                ShowShuoMing("会员消费使用现金结账的总金额（顾客结账界面的操作统计），包括储折卡、赠款卡、积分卡使用现金结账那部分");
            }
            #endregion

            #region
            // "会员办卡" is reached only without "办卡营业" and maps to GetCreateCardXianJin.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡营业") != -1)//  办卡营业
            {
                GetCreateCard();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("会员办卡") != -1)//  办卡营业
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡现金") != -1)//  办卡营业
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡现金总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡银联") != -1)//  办卡营业
            {
                GetCreateCardYinLian();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时银联总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡券") != -1)//  办卡营业
            {
                GetCreateCardQuan();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时券消费总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("办卡其它") != -1)//  办卡营业
            {
                GetCreateCardQiTa();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时其它消费总金额");
            }


            // The recharge chain and the per-payment tests follow, all shown in dgvRecharge.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值营业") != -1)
            {
                GetVipRecharge();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("会员充值") != -1)
            {
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值现金") != -1)
            {
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的现金总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值银联") != -1)
            {
                GetVipRechargeYinLian();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的银联总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值券") != -1)
            {
                GetVipRechargeQuan();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的券总金额");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("充值其它") != -1)
            {
                GetVipRechargeQiTa();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的其它总金额");
            }


            // Both branches load GetReturnCard into dgvreturn.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("退卡营业") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时店里应该退给客户的总金额");
            }
            else if (TVbusinessNewSelected.Text.Trim().IndexOf("退卡现金") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时，店里应付会员的总金额");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("补卡营业") != -1 || TVbusinessNewSelected.Text.Trim().IndexOf("会员补卡") != -1)
            {
                GetVipChange();
                Dgvchange.Dock = DockStyle.Fill;
                Dgvchange.BringToFront();
                ShowShuoMing("补新卡所收取的卡成本费");
            }
            #endregion
            #region
            if (TVbusinessNewSelected.Text.Trim().IndexOf("商品采购") != -1)
            {
                GetBuyGoods();
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                ShowShuoMing("采购商品所花费的成本总额");
            }

            if (TVbusinessNewSelected.Text.Trim().IndexOf("采购退货") != -1)
            {
                GetReturnGoods();
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                ShowShuoMing("采购商品退回产生的总额");
            }
            #endregion
            #region
            // A root node here loads GetJcSpend into DGVtimes, while non-root "计次消费" nodes go to
            // the "jc" query below.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("计次消费") != -1 && TVbusinessNewSelected.Parent == null)
            {
                DGVtimes.Dock = DockStyle.Fill;
                DGVtimes.BringToFront();
                GetJcSpend();
                ShowShuoMing("计次卡消费项目的总金额（消费项目原价统计）");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("套餐消费") != -1)
            {
                ShowShuoMing("套餐卡消费项目的总金额（消费项目原价统计）");
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                GetTcSpend();
            }
            // 快捷消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷消费") != -1 && TVbusinessNewSelected.Parent == null)
            {
                // Root-level quick nodes pass 0 or -1 to GetAllKuaiJie, and the children pass "0"
                // or "-1" as strings.
                GetAllKuaiJie(0);
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();

                ShowShuoMing("散客和会员消费的总金额（快捷消费界面的操作统计）");
            }
            // 快捷退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷退款") != -1 && TVbusinessNewSelected.Parent == null)
            {
                GetAllKuaiJie(-1);
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客和会员退款的总金额（快捷消费界面的操作统计）");
            }
            // 散客消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客消费的总金额（快捷消费界面的操作统计）");
            }

            // 会员消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员消费") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                GetAllKuaiJieSKOrVip("VIP", "0");//VIP
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）");

            }

            // 会员计次消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("计次消费") != -1 && TVbusinessNewSelected.Parent != null)
            {
                // The "jc" query runs for any non-root "计次消费" node.
                GetAllKuaiJieSKOrVip("jc", "0");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）");

            }
            // 散客退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("散客退款") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            }
            // 会员退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("会员退款") != -1 && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                GetAllKuaiJieSKOrVip("VIP", "-1");//VIP
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员退款的总金额（快捷消费界面的操作统计）");
            }

            // 店里现金收入设置的快捷消费
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷消费") != -1 && TVbusinessNewSelected.Parent != null && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                // Only the SK part is queried when "快捷消费" sits under "现金收入".
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("店里现金收入总额");
            }
            // 店里现金支出设置的快捷退款
            if (TVbusinessNewSelected.Text.Trim().IndexOf("快捷退款") != -1 && TVbusinessNewSelected.Parent != null && TVbusinessNewSelected.Parent.Text.Trim().IndexOf("现金支出") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            }
            #endregion

            #region
            // Each daily block has its own loader and grid.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("日常收入") != -1)
            {
                Dianneishouzhi4shouru();
                dgvDianshouzhi.Dock = DockStyle.Fill;
                dgvDianshouzhi.BringToFront();
                ShowShuoMing("日常收入");
            }
            if (TVbusinessNewSelected.Text.Trim().IndexOf("日常支出") != -1)
            {
                Dianneishouzhi4zhichu();
                dgvzhichu.Dock = DockStyle.Fill;
                dgvzhichu.BringToFront();
                ShowShuoMing("日常支出");
            }
            #endregion
            // The label text is cut at the first 【, exactly as in the first handler.
            if (TVbusinessNewSelected.Text.Trim().IndexOf("【") == -1)
            {
                lblShowDgv.Text = TVbusinessNewSelected.Text.Trim();
            }
            else
            {
                lblShowDgv.Text = TVbusinessNewSelected.Text.Trim().Substring(0, TVbusinessNewSelected.Text.Trim().IndexOf("【"));
            }
        }
   
    }
}
