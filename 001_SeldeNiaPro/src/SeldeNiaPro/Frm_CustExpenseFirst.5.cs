/*
 * Checkout screen logic for a sale, handling either a walk-in customer or a member card. GetInfo
 * either refreshes the card balance label or resets the bill, and SkorVipInit then sets the
 * controls for walk-in or member mode. Other handlers validate input, hold a bill and restore it,
 * look up members, and run checkout through btnAccount_Click. They share getcardnum, GetCardType,
 * OldGuadianhao, strTmpSaleNum and IsXiaodan. IsXiaodan is set only while a held bill is being
 * restored, so that GetInfo keeps the radio choice made by the restore code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using SeldeNiaPro.Properties;
using SeldeNiaPro.ReportFile;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;

namespace SeldeNiaPro
{
	public partial class Frm_CustExpenseFirst : Form
	{
		/// <summary>
		/// Has two roles, chosen by ComLib.select. When it holds "关闭", only lblcomm is refreshed
		/// from the card record for getcardnum. Otherwise the whole bill area is reset for a new
		/// sale and SkorVipInit runs for the mode now selected. Hold, restore and checkout all call
		/// it after they finish.
		/// </summary>
		private void GetInfo()
		{
			bool flag = ComLib.select.Trim() == "关闭";
			if (flag)
			{
				// Rows whose IsLoss is "退卡" are excluded, and single quotes in the card number are
				// doubled before it goes into the filter. If no row matches, lblcomm keeps its
				// previous text.
				DataSet list = this.dalvip.GetList("CardNum='" + this.getcardnum.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
				bool flag2 = list.Tables[0].Rows.Count > 0;
				if (flag2)
				{
					// The label shows remaining uses for a count card, points for a points card,
					// and CardMoney for every other card type.
					bool flag3 = list.Tables[0].Rows[0]["CardType"].ToString().Equals("计次卡");
					if (flag3)
					{
						this.lblcomm.Text = list.Tables[0].Rows[0]["CardTimes"].ToString();
					}
					else
					{
						bool flag4 = list.Tables[0].Rows[0]["CardType"].ToString().Equals("积分卡");
						if (flag4)
						{
							this.lblcomm.Text = list.Tables[0].Rows[0]["CardIntegral"].ToString();
						}
						else
						{
							this.lblcomm.Text = list.Tables[0].Rows[0]["CardMoney"].ToString();
						}
					}
				}
			}
			else
			{
				this.SaveTipDataDic = new Dictionary<int, SaveTipData>();
				this.tvServe.Enabled = true;
				this.rbtnVip.Enabled = true;
				this.rdbSk.Enabled = true;
				this.GetCardType = "";
				this.dgvSaleInfo.DataSource = null;
				this.comBoxVip1.ClearTxt();
				this.NewMethod();
				this.nudFact.Value = 0m;
				this.txtRebate.Text = "100";
				this.txtFactCash.Text = "0";
				this.lblShould.Text = "0";
				this.lblTtoal.Text = "0";
				this.lblCount.Text = "0";
				this.tabControl2.Enabled = true;
				this.tvGoods.Enabled = true;
				this.tabControl2.SelectedIndex = 0;
				this.panel4.Visible = false;
				this.GetSaleNum();
				this.nudFact.Value = 0m;
				this.txtTiaojian.Text = "";
				// During a restore the radio chosen by button2_Click stands. Otherwise
				// JiezhangDefault decides: 0 leaves the radios as they are, 1 checks member, and
				// any other value checks walk-in.
				bool flag5 = !this.IsXiaodan;
				if (flag5)
				{
					bool flag6 = Settings.Default.JiezhangDefault == 0;
					if (!flag6)
					{
						bool flag7 = Settings.Default.JiezhangDefault == 1;
						if (flag7)
						{
							this.rbtnVip.Checked = true;
						}
						else
						{
							this.rdbSk.Checked = true;
						}
					}
				}
				// When rdbSk is unchecked, including when neither radio is checked, member-mode
				// setup runs.
				this.SkorVipInit(this.rdbSk.Checked);
			}
		}

		/// <summary>
		/// IsSk true sets up walk-in mode and false sets up member mode. In each branch, if the
		/// matching radio is checked, the detail rows stored for the current sale number are
		/// deleted through clearOtherInfo and the grid is unbound.
		/// </summary>
		private void SkorVipInit(bool IsSk)
		{
			bool isSk = IsSk;
			if (isSk)
			{
				this.Spell = "SK";
				this.pnlSk.Visible = true;
				this.nudFact.ReadOnly = false;
				this.txtFactCash.ReadOnly = false;
				this.txtRebate.ReadOnly = false;
				this.tabControl2.Enabled = true;
				// Both getcardnum and GetCardType become "散客". button5_Click and button6_Click
				// test getcardnum against this value to reject walk-in sales.
				this.getcardnum = (this.GetCardType = "散客");
				this.txtSkName.Focus();
				this.txtSkName.SelectAll();
				this.IntialInfo();
				this.NewMethod();
				bool @checked = this.rdbSk.Checked;
				if (@checked)
				{
					this.tvTC.Visible = false;
					this.tvGoods.Enabled = true;
					this.tvServe.Enabled = true;
					// txtNum is captured before clearOtherInfo so that the deletion targets the
					// bill on screen. The grid is unbound only afterwards, because clearOtherInfo
					// reads the grid rows to restore stock.
					this.strTmpSaleNum = this.txtNum.Text.Trim();
					this.clearOtherInfo(this.strTmpSaleNum);
					this.strTmpCardNum = this.txtcardnum.Text.Trim();
					this.dgvSaleInfo.DataSource = null;
					this.checkBox1.Visible = false;
					this.groupBox3.Visible = false;
				}
			}
			else
			{
				this.tabControl2.Enabled = false;
				this.pnlVipspend.Visible = true;
				this.nudFact.ReadOnly = false;
				// In member mode only the paid amount stays editable; cash and discount are
				// locked.
				this.txtFactCash.ReadOnly = true;
				this.txtRebate.ReadOnly = true;
				this.txtcardnum.Focus();
				this.NewMethod();
				bool checked2 = this.rbtnVip.Checked;
				if (checked2)
				{
					this.strTmpSaleNum = this.txtNum.Text.Trim();
					this.clearOtherInfo(this.strTmpSaleNum);
					this.strTmpCardNum = this.txtcardnum.Text.Trim();
					this.dgvSaleInfo.DataSource = null;
					this.checkBox1.Visible = true;
					this.groupBox3.Visible = true;
				}
			}
		}

		private void txtRebate_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtSkTel_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Integer-only filtering of phone keystrokes is delegated to dqlib.
			dqlib.txt_KeyPressInt(sender, e);
		}

		private void txtcardnum_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void txtvipmobile_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void dgvSaleInfo_Enter(object sender, EventArgs e)
		{
		}

		private void txtFactCash_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// If the grid has rows, the user is asked first. Yes deletes the stored detail rows for
		/// the current sale number and lets the form close; No sets e.Cancel and keeps it open.
		/// With an empty grid the form closes without a prompt.
		/// </summary>
		private void Frm_CustExpense_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool flag = this.dgvSaleInfo.Rows.Count > 0;
			if (flag)
			{
				DialogResult dialogResult = MessageBox.Show("您有未结账的单据，将会被删除 是否要退出？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				bool flag2 = dialogResult == DialogResult.Yes;
				if (flag2)
				{
					this.dalsdetail.DeleteByNum(this.txtNum.Text.Trim());
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Stock is restored only if DeleteByNum reports success. For each grid row marked "商品销售",
		/// UpdateStockamount is called with the code, supplier and amount, and mode 1. For example,
		/// a grid with three rows of which two are goods makes two stock calls.
		/// </summary>
		private void clearOtherInfo(string strSaleNum)
		{
			bool flag = this.dgvSaleInfo.Rows.Count > 0;
			if (flag)
			{
				bool flag2 = this.dalsdetail.DeleteByNum(strSaleNum);
				if (flag2)
				{
					for (int i = 0; i < this.dgvSaleInfo.Rows.Count; i++)
					{
						bool flag3 = this.dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售";
						if (flag3)
						{
							this.UpdateStockamount(this.dgvSaleInfo.Rows[i].Cells["ItemsCode"].Value.ToString().Trim(), this.dgvSaleInfo.Rows[i].Cells["SuppName"].Value.ToString().Trim(), this.dgvSaleInfo.Rows[i].Cells["SaleAmount"].Value.ToString().Trim(), 1);
						}
					}
				}
			}
		}

		private void txtSgNum_TextChanged(object sender, EventArgs e)
		{
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Switches to member mode. Walk-in name and phone are cleared and locked, and both combos
		/// are set to index 1. TrackLastValue 1 and Isvip true are saved to settings, so the choice
		/// persists.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			this.button11.BackColor = System.Drawing.Color.Gray;
			this.button10.BackColor = System.Drawing.Color.DodgerBlue;
			this.rbtnVip.Checked = true;
			this.rdbSk.Checked = false;
			this.pnlVipspend.Visible = true;
			this.pnlSk.Visible = false;
			this.txtSkName.Text = "";
			this.txtSkName.ReadOnly = true;
			this.txtSkTel.Text = "";
			this.txtSkTel.ReadOnly = true;
			this.cbb_Sex.SelectedIndex = 1;
			this.cbb_ClientClass.SelectedIndex = 1;
			this.comBoxVip1.Enabled = true;
			this.comBoxVip1.Focus();
			Settings.Default.TrackLastValue = 1;
			Settings.Default.Isvip = true;
			Settings.Default.Save();
		}

		/// <summary>
		/// Switches to walk-in mode with the default name "散客" and phone "135" and both combos at
		/// index 0. It clears lstyxid, fetches a new sale number and saves TrackLastValue 0 and
		/// Isvip false.
		/// </summary>
		private void button11_Click(object sender, EventArgs e)
		{
			this.button11.BackColor = System.Drawing.Color.DodgerBlue;
			this.button10.BackColor = System.Drawing.Color.Gray;
			this.rbtnVip.Checked = false;
			this.rdbSk.Checked = true;
			this.pnlVipspend.Visible = false;
			this.pnlSk.Visible = true;
			this.lstyxid = new List<string>();
			this.txtSkName.Text = "散客";
			this.txtSkTel.Text = "135";
			this.cbb_Sex.SelectedIndex = 0;
			this.cbb_ClientClass.SelectedIndex = 0;
			this.btnReturn.Visible = true;
			this.txtSgNum.Text = "";
			this.GetSaleNum();
			Settings.Default.TrackLastValue = 0;
			Settings.Default.Isvip = false;
			Settings.Default.Save();
		}

		/// <summary>
		/// The card number comes from comBoxVip1. If an active card has a non-empty password,
		/// Frm_VipCard must leave ComLib.select as "正确", or the search stops. When no active card
		/// matches, or the card has no password, the code continues straight to the member query.
		/// </summary>
		private void btnCardSerch_Click(object sender, EventArgs e)
		{
			this.txtcardnum.Text = this.comBoxVip1.CardNum();
			DataSet list = this.dalvip.GetList("CardNum = '" + this.txtcardnum.Text.Trim().Replace("'", "''") + "' and isLoss<>'退卡'");
			bool flag = list.Tables[0].Rows.Count > 0;
			if (flag)
			{
				this.GetPwd = list.Tables[0].Rows[0]["CardPwd"].ToString();
				bool flag2 = this.GetPwd.Length > 0;
				if (flag2)
				{
					Frm_VipCard frm_VipCard = new Frm_VipCard(list.Tables[0].Rows[0]["CardNum"].ToString().Trim(), this.GetPwd);
					frm_VipCard.ShowDialog();
					bool flag3 = ComLib.select.Trim() != "正确";
					if (flag3)
					{
						return;
					}
				}
			}
			this.comBoxVip1.SetShow(false);
			this.btnNumQury_Click(null, null);
			// Looks for a companion card whose number is kahao plus "_1"; for kahao "A100" it
			// looks up "A100_1". button7 is shown only if that card exists and is not returned. A
			// null kahao is treated as empty.
			DataSet list2 = this.dalvip.GetList("CardNum = '" + (this.kahao ?? "").Replace("'", "''") + "_1' and isLoss<>'退卡'");
			bool flag4 = list2.Tables[0].Rows.Count > 0;
			if (flag4)
			{
				this.button7.Visible = true;
			}
			else
			{
				this.button7.Visible = false;
			}
		}

		/// <summary>
		/// Works only in member mode with a loaded member, meaning getcardnum is neither empty nor
		/// "散客". FrmYuanG receives that card number, and on OK its ygName is copied into txtZhuanS.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			bool flag = !this.rbtnVip.Checked;
			if (flag)
			{
				MessageBox.Show("请先选择会员消费！", "提示");
			}
			else
			{
				bool flag2 = string.IsNullOrEmpty(this.getcardnum) || this.getcardnum == "散客";
				if (flag2)
				{
					MessageBox.Show("请先获取会员信息！", "提示");
				}
				else
				{
					FrmYuanG frmYuanG = FrmYuanG.CreateForm();
					frmYuanG.VipCode = this.getcardnum;
					bool flag3 = frmYuanG.ShowDialog() == DialogResult.OK;
					if (flag3)
					{
						this.txtZhuanS.Text = frmYuanG.ygName;
					}
				}
			}
		}

		/// <summary>
		/// Has the same two guards as button5_Click, then opens FrmLaiDSet for the card number. The
		/// dialog result is ignored.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			bool flag = !this.rbtnVip.Checked;
			if (flag)
			{
				MessageBox.Show("请先选择会员消费！", "提示");
			}
			else
			{
				bool flag2 = string.IsNullOrEmpty(this.getcardnum) || this.getcardnum == "散客";
				if (flag2)
				{
					MessageBox.Show("请先获取会员信息！", "提示");
				}
				else
				{
					FrmLaiDSet frmLaiDSet = FrmLaiDSet.CreateForm();
					frmLaiDSet.CardNum = this.getcardnum;
					frmLaiDSet.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Looks up a member by card number first, then by mobile or name. The first match's
		/// VipCode and CardNum open Frm_RmdDetail. Unlike the other lookups here, returned cards
		/// are not filtered out.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			bool flag = !this.rbtnVip.Checked;
			if (flag)
			{
				MessageBox.Show("请先选择会员消费!");
			}
			else
			{
				bool @checked = this.rbtnVip.Checked;
				if (@checked)
				{
					bool flag2 = this.txtcardnum.Text.Trim() == "" && this.txtvipmobile.Text.Trim() == "" && this.txtvipname.Text.Trim() == "";
					if (flag2)
					{
						dqlib.ShowExclamation("请输入要查看的客户信息！");
						this.txtcardnum.Focus();
					}
					else
					{
						string text = "";
						DataSet dataSet = new DataSet();
						bool flag3 = this.txtcardnum.Text.Trim() != "";
						if (flag3)
						{
							dataSet = this.dalvip.GetList("CardNum ='" + this.txtcardnum.Text.Trim().Replace("'", "''") + "'");
						}
						else
						{
							// The mobile query runs when a mobile is entered or the name is empty.
							// With mobile "" and name "Li", the name query runs instead. like '%%'
							// matches any non-null value, so only the other field filters the
							// rows.
							bool flag4 = this.txtvipmobile.Text.Trim() != "" || this.txtvipname.Text.Trim() == "";
							if (flag4)
							{
								dataSet = this.dalvip.GetList("(VipName like '%%' and VipMobile ='" + this.txtvipmobile.Text.Trim().Replace("'", "''") + "')");
							}
							else
							{
								// Reaching this point means the mobile is empty and the name is
								// not, so this test is always true here.
								bool flag5 = this.txtvipmobile.Text.Trim() == "" || this.txtvipname.Text.Trim() != "";
								if (flag5)
								{
									dataSet = this.dalvip.GetList("(VipName ='" + this.txtvipname.Text.Trim().Replace("'", "''") + "' and VipMobile like '%%')");
								}
							}
						}
						bool flag6 = dataSet.Tables[0].Rows.Count > 0;
						if (flag6)
						{
							text = dataSet.Tables[0].Rows[0]["VipCode"].ToString();
							Frm_RmdDetail frm_RmdDetail = new Frm_RmdDetail(text.Trim(), "顾客消费", dataSet.Tables[0].Rows[0]["CardNum"].ToString().Trim(), "");
							frm_RmdDetail.ShowDialog();
						}
						else
						{
							dqlib.ShowExclamation("不存在此顾客的消费信息！");
						}
					}
				}
			}
		}

		private void button12_Click(object sender, EventArgs e)
		{
			this.tvServe.Font = new System.Drawing.Font("宋体", 16f);
			this.tvGoods.Font = new System.Drawing.Font("宋体", 16f);
			this.tvTC.Font = new System.Drawing.Font("宋体", 16f);
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void button7_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checks customer details before collapsing the left panel. Member mode needs a card
		/// number equal to lblChaxunkahao, the last queried card, and walk-in mode needs a name and
		/// phone. Both modes then need sex and client class text.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			bool @checked = this.rbtnVip.Checked;
			if (@checked)
			{
				bool flag = this.txtcardnum.Text.Trim() == "";
				if (flag)
				{
					MessageBox.Show("请输入卡号！");
					return;
				}
				// If a new number is typed but not queried, it differs from lblChaxunkahao, and
				// the user must query again.
				bool flag2 = this.txtcardnum.Text.Trim() != this.lblChaxunkahao.Text.Trim();
				if (flag2)
				{
					MessageBox.Show("请重新查询该卡号！");
					return;
				}
			}
			else
			{
				bool flag3 = this.txtSkName.Text.Trim() == "";
				if (flag3)
				{
					MessageBox.Show("请输入姓名！");
					this.txtSkName.Focus();
					return;
				}
				bool flag4 = this.txtSkTel.Text.Trim() == "";
				if (flag4)
				{
					MessageBox.Show("请输入电话！");
					this.txtSkTel.Focus();
					return;
				}
			}
			bool flag5 = this.cbb_Sex.Text.Trim() == "";
			if (flag5)
			{
				MessageBox.Show("请输入性别！");
				this.cbb_Sex.Focus();
			}
			else
			{
				bool flag6 = this.cbb_ClientClass.Text.Trim() == "";
				if (flag6)
				{
					MessageBox.Show("请输入顾客类别！");
					this.cbb_ClientClass.Focus();
				}
				else
				{
					this.splitContainer1.SplitterDistance = 0;
					this.splitContainer1.IsSplitterFixed = true;
					this.btnReturn.Visible = true;
				}
			}
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			// Splitter distance 1024 shows the left panel again.
			this.splitContainer1.SplitterDistance = 1024;
			this.splitContainer1.IsSplitterFixed = true;
		}

		private void button13_Click(object sender, EventArgs e)
		{
			this.splitContainer1.SplitterDistance = 0;
			this.splitContainer1.IsSplitterFixed = true;
			// Collapses the panel and fetches a fresh sale number.
			this.GetSaleNum();
		}

		private void tvGoods_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void txtSgNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			dqlib.txt_KeyPressInt(sender, e);
		}

		private void nudFact_ValueChanged(object sender, EventArgs e)
		{
		}

		private void dgvSaleInfo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
		}

		private void tvServe_AfterSelect(object sender, TreeViewEventArgs e)
		{
			e.Node.ExpandAll();
		}

		/// <summary>
		/// Puts the current bill on hold. FrmGuaDanRemark receives the sale number, the earlier
		/// hold number when this bill was itself restored, the customer name and phone for the
		/// active mode, the manual number and the bill remark. On OK the form resets, OldGuadianhao
		/// clears, and stored detail rows are deleted; the grid is rebound only if that deletion
		/// succeeds.
		/// </summary>
		private void btnGuaDan_Click(object sender, EventArgs e)
		{
			bool flag = this.dgvSaleInfo.Rows.Count == 0;
			if (flag)
			{
				MessageBox.Show("请先添加消费项目！");
			}
			else
			{
				FrmGuaDanRemark frmGuaDanRemark = new FrmGuaDanRemark();
				frmGuaDanRemark.CurrentSaleNum = this.txtNum.Text.Trim();
				bool flag2 = !string.IsNullOrEmpty(this.OldGuadianhao);
				if (flag2)
				{
					frmGuaDanRemark.Olddanhao = this.OldGuadianhao;
				}
				bool @checked = this.rdbSk.Checked;
				if (@checked)
				{
					frmGuaDanRemark.GuKeMingZhi = this.txtSkName.Text;
					frmGuaDanRemark.GuKeDuanHua = this.txtSkTel.Text;
				}
				bool checked2 = this.rbtnVip.Checked;
				if (checked2)
				{
					frmGuaDanRemark.GuKeMingZhi = this.txtvipname.Text;
					frmGuaDanRemark.GuKeDuanHua = this.txtvipmobile.Text;
				}
				frmGuaDanRemark.SgNum = this.txtSgNum.Text.Trim();
				frmGuaDanRemark.Danjureamrk = this.txtdanjubeizhu.Text.Trim();
				DialogResult dialogResult = frmGuaDanRemark.ShowDialog();
				bool flag3 = dialogResult == DialogResult.OK;
				if (flag3)
				{
					this.GetInfo();
					this.OldGuadianhao = "";
					bool flag4 = this.dalsdetail.DeleteByNum(this.txtNum.Text.Trim());
					if (flag4)
					{
						this.BindDgv(frmGuaDanRemark.SgNum);
					}
				}
			}
		}

		/// <summary>
		/// Restores a held bill. IsXiaodan stays true for the whole method, so GetInfo keeps the
		/// radio set here; it is cleared at the end on every path, including cancel. Held rows are
		/// read by Remark and deleted together. Each one is then re-added as a SaleDetail under the
		/// current sale number.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			this.IsXiaodan = true;
			FrmXiaoDan frmXiaoDan = new FrmXiaoDan();
			DialogResult dialogResult = frmXiaoDan.ShowDialog();
			bool flag = dialogResult == DialogResult.OK;
			if (flag)
			{
				MRMFDAL.GuadanDetail guadanDetail = new MRMFDAL.GuadanDetail();
				this.OldGuadianhao = frmXiaoDan.Remark;
				DataTable dataTable = guadanDetail.GetList("Remark='" + (frmXiaoDan.Remark ?? "").Replace("'", "''") + "'").Tables[0];
				List<MRMFMDL.GuadanDetail> list = new List<MRMFMDL.GuadanDetail>();
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Each ID loads a full model and is appended to a list; IDs 12 and 15 produce
					// "12,15" after the trailing comma is trimmed.
					int num = int.Parse(dataTable.Rows[i]["ID"].ToString());
					MRMFMDL.GuadanDetail model = guadanDetail.GetModel(num);
					list.Add(model);
					stringBuilder.Append(num.ToString() + ",");
				}
				string text = stringBuilder.ToString().TrimEnd(new char[]
				{
					','
				});
				bool flag2 = guadanDetail.DeleteList(text);
				if (flag2)
				{
					for (int j = 0; j < list.Count; j++)
					{
						MRMFMDL.GuadanDetail guadanDetail2 = list[j];
						// DetailNum comes from GetMaxNum on SaleDetail and is evaluated for each
						// item after the previous item's Add. SgNum is left empty on each copy.
						MRMFMDL.SaleDetail saleDetail = new MRMFMDL.SaleDetail
						{
							AppointName = guadanDetail2.AppointName,
							AppointPerson = guadanDetail2.AppointPerson,
							CardNum = guadanDetail2.CardNum,
							ClientName = guadanDetail2.ClientName,
							ClientTel = guadanDetail2.ClientTel,
							DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim(),
							ItemsCode = guadanDetail2.ItemsCode,
							ItemsName = guadanDetail2.ItemsName,
							ItemsNote = guadanDetail2.ItemsNote,
							ItemsRebate = guadanDetail2.ItemsRebate,
							SaleAmount = guadanDetail2.SaleAmount,
							SaleMoney = guadanDetail2.SaleMoney,
							SaleNum = this.txtNum.Text.Trim(),
							SalePrice = guadanDetail2.SalePrice,
							SfDeduct = guadanDetail2.SfDeduct,
							ShouldMoney = guadanDetail2.ShouldMoney,
							SuppName = guadanDetail2.SuppName,
							TotalDeduct = guadanDetail2.TotalDeduct,
							VipCode = guadanDetail2.VipCode,
							ZlDeduct = guadanDetail2.ZlDeduct,
							ZlSer = guadanDetail2.ZlSer,
							ZlSerName = guadanDetail2.zlSerName,
							XzCode = guadanDetail2.XzCode,
							XzName = guadanDetail2.XzName,
							XzDeduct = guadanDetail2.XzDeduct,
							zdsf = guadanDetail2.zdsf,
							zdxz = guadanDetail2.zdxz,
							zdzl = guadanDetail2.zdzl,
							IsZhiDingSf = guadanDetail2.IsZhiDingSf,
							IsZhiDingZl = guadanDetail2.IsZhiDingZl,
							IsZhiDingXz = guadanDetail2.IsZhiDingXz,
							SfDeduct2 = guadanDetail2.SfDeduct2,
							XzDeduct2 = guadanDetail2.XzDeduct2,
							ZlDeduct2 = guadanDetail2.ZlDeduct2,
							SfSelected = guadanDetail2.SfSelected,
							XzSelected = guadanDetail2.XzSelected,
							ZlSelected = guadanDetail2.ZlSelected,
							SfZDeduct = guadanDetail2.SfZDeduct,
							XzZDeduct = guadanDetail2.XzZDeduct,
							ZlZDeduct = guadanDetail2.ZlZDeduct,
							SfZSelected = guadanDetail2.SfZSelected,
							XzZSelected = guadanDetail2.XzZSelected,
							ZlZSelected = guadanDetail2.ZlZSelected,
							Costing = guadanDetail2.Costing,
							SgNum = ""
						};
						this.dalsdetail.Add(saleDetail);
					}
					// The first held item's card number picks the mode: any value other than "散客"
					// selects member.
					bool flag3 = list[0].CardNum != "散客";
					if (flag3)
					{
						this.rbtnVip.Checked = true;
					}
					else
					{
						this.rdbSk.Checked = true;
					}
					// GetInfo runs while IsXiaodan is still true, so the radio just set is kept
					// and SkorVipInit sets up that mode.
					this.GetInfo();
					// A DBNull remark also becomes empty through ToString.
					this.txtdanjubeizhu.Text = ((dataTable.Rows[0]["Danjuremark"] == null) ? "" : dataTable.Rows[0]["Danjuremark"].ToString());
					bool @checked = this.rbtnVip.Checked;
					if (@checked)
					{
						this.txtcardnum.Text = list[0].CardNum;
						// In member mode the card is reloaded through the query handler; in
						// walk-in mode the saved name and phone are restored.
						this.btnNumQury_Click(null, null);
					}
					else
					{
						this.txtSkName.Text = list[0].ClientName;
						this.txtSkTel.Text = list[0].ClientTel;
					}
					bool flag4 = list.Count > 0;
					if (flag4)
					{
						this.txtSgNum.Text = list[0].SgNum;
						// The grid is bound using the SaleNum stored on the first held item.
						this.BindDgv(list[0].SaleNum);
					}
				}
				else
				{
					MessageBox.Show("操作失败！");
				}
			}
			this.IsXiaodan = false;
		}

		/// <summary>
		/// Runs checkout. It prepares the serial port and checks shop info, saves the checkbox
		/// state, validates the bill, and opens a payment dialog for the mode. Afterwards it queues
		/// the deduction update, resets the form, may send a WeChat notice and reloads the form.
		/// Nothing happens when Program.IsBack() is true.
		/// </summary>
		private void btnAccount_Click(object sender, EventArgs e)
		{
			bool flag = Program.IsBack();
			if (!flag)
			{
				bool flag2 = Settings.Default.Com > 0;
				if (flag2)
				{
					com_rest();
					// When a COM port is configured (Com above 0), the port is reset and reopened
					// at 2400 baud.
					com_init(Settings.Default.Com, 2400);
				}
				MRMFDAL.ShopInfo shopInfo = new MRMFDAL.ShopInfo();
				DataTable dataTable = shopInfo.GetList("").Tables[0];
				// Without shop info the user must fill it in; OK restarts the application, and any
				// other result lets checkout continue.
				bool flag3 = dataTable != null && dataTable.Rows.Count > 0;
				if (!flag3)
				{
					MessageBox.Show("请完善本店信息！");
					using (Frm_StoreSet frm_StoreSet = new Frm_StoreSet())
					{
						bool flag4 = frm_StoreSet.ShowDialog() == DialogResult.OK;
						if (flag4)
						{
							Application.Restart();
						}
					}
				}
				// The checkbox state is saved to the app setting "消费" as "1" or "0" and copied
				// into GongGongData.XiaoFeiState. CheckState is set only when the box is checked.
				bool @checked = this.checkBox1.Checked;
				if (@checked)
				{
					GongGongData.SaveAppSettingConfig("消费", "1");
					this.CheckState = true;
				}
				else
				{
					GongGongData.SaveAppSettingConfig("消费", "0");
				}
				Settings.Default.Isvip = this.rbtnVip.Checked;
				Settings.Default.Save();
				GongGongData.XiaoFeiState = new bool?(this.checkBox1.Checked);
				bool flag5 = this.dgvSaleInfo.Rows.Count == 0;
				if (flag5)
				{
					dqlib.ShowExclamation("没有要结账的信息！");
				}
				else
				{
					// Any error text on txtSgNum blocks checkout, so a manual number flagged as
					// duplicate stops it here.
					bool flag6 = this.errorProvider1.GetError(this.txtSgNum).Trim() != "";
					if (flag6)
					{
						dqlib.ShowExclamation("手工单号已存在，请重新输入！");
						this.txtSgNum.SelectAll();
					}
					else
					{
						bool @checked2 = this.rdbSk.Checked;
						if (@checked2)
						{
							// Walk-in checks: the paid amount text must not be "0", and cash minus
							// paid must not be negative. For example, cash 100 with paid 120 gives
							// -20, so checkout stops and the change label is hidden.
							bool flag7 = this.nudFact.Text.Trim() == "0";
							if (flag7)
							{
								dqlib.ShowExclamation("实付金额不能为零！");
								this.nudFact.Focus();
								this.nudFact.Select(0, this.nudFact.Text.Length);
								return;
							}
							bool flag8 = decimal.Subtract(decimal.Parse(this.txtFactCash.Text.Trim()), decimal.Parse(this.nudFact.Text)) < 0m;
							if (flag8)
							{
								dqlib.ShowExclamation("实付现金不足 请重新输入！");
								this.txtFactCash.Focus();
								this.txtFactCash.SelectAll();
								this.lblZL.Visible = false;
								return;
							}
							// At discount 100 the amount due is copied into fact unchanged.
							bool flag9 = this.txtRebate.Text == "100";
							if (flag9)
							{
								this.fact = this.lblShould.Text;
							}
							bool flag10 = this.cbb_Sex.SelectedIndex == -1;
							if (flag10)
							{
								dqlib.ShowExclamation("请选择性别！");
								this.cbb_Sex.Focus();
								return;
							}
							bool flag11 = this.cbb_ClientClass.SelectedIndex == -1;
							if (flag11)
							{
								dqlib.ShowExclamation("请选择客户类别！");
								this.cbb_ClientClass.Focus();
								return;
							}
							Frm_Account frm_Account = new Frm_Account();
							frm_Account.Sex = this.cbb_Sex.SelectedItem.ToString();
							frm_Account.ClientClass = this.cbb_ClientClass.SelectedItem.ToString();
							frm_Account.ShowDialog(this);
						}
						else
						{
							bool checked3 = this.rbtnVip.Checked;
							if (checked3)
							{
								bool flag12 = this.txtcardnum.Text.Trim() == "";
								if (flag12)
								{
									MessageBox.Show("请输入卡号！");
									return;
								}
								// Applies the same queried-card rule as button8_Click.
								bool flag13 = this.txtcardnum.Text.Trim() != this.lblChaxunkahao.Text.Trim();
								if (flag13)
								{
									MessageBox.Show("请重新查询该卡号！");
									return;
								}
								// Builds the SMS text for this purchase. If TiShiDuanXinDouble
								// says it needs two messages, the user may abort by answering No.
								string text = this.dataDuanXin.GetDuanXinYangben(DuanxinType.消费, FaCardType.计次卡, this.kaming, this.lblcomm.Text.Trim(), this.getcardnum, "", Comment.Phone, this.nudFact.Value.ToString(), "", this.getvipname);
								bool flag14 = TiShiDuanXinDouble(text);
								if (flag14)
								{
									DialogResult dialogResult = MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									bool flag15 = dialogResult == DialogResult.No;
									if (flag15)
									{
										return;
									}
								}
								// Count cards go to Frm_TimesAccount with the item count, sale
								// number and remaining uses. Every other card type goes to
								// Frm_Account. Package cards also fill richTextBox2 first and
								// rebuild the package tree afterwards.
								bool flag16 = this.GetCardType.Trim() == "计次卡";
								if (flag16)
								{
									Frm_TimesAccount frm_TimesAccount = new Frm_TimesAccount(this.lblCount.Text, this.txtNum.Text.Trim(), this.lblcomm.Text.Trim(), this.richTextBox1);
									frm_TimesAccount.Sex = this.lblSex.Text.Trim();
									frm_TimesAccount.SgNum = this.txtSgNum.Text.Trim();
									frm_TimesAccount.DanjuReamrk = this.txtdanjubeizhu.Text.Trim();
									frm_TimesAccount.ShowDialog(this);
								}
								else
								{
									bool flag17 = this.GetCardType.Trim() == "套餐卡";
									if (flag17)
									{
										this.richTextBox2.Text = this.nameNeiRong + this.KaHaoNeiRong + this.KaMingNeiRong;
									}
									Frm_Account frm_Account2 = new Frm_Account(this.richTextBox1);
									frm_Account2.getrmk = this.rmk;
									frm_Account2.getwdm = this.getwdm;
									frm_Account2.Sex = this.cbb_Sex.SelectedItem.ToString();
									frm_Account2.ClientClass = this.cbb_ClientClass.SelectedItem.ToString();
									frm_Account2.ShowDialog(this);
									this.InitTcItemsTree();
								}
								// The temporary sale and card numbers are cleared only after a
								// member checkout.
								this.strTmpCardNum = string.Empty;
								this.strTmpSaleNum = string.Empty;
							}
						}
						// UpdateTCXX is queued on the thread pool with state 1 and is not awaited,
						// so the form resets while it runs.
						System.Threading.ThreadPool.QueueUserWorkItem(new EmpDeduct().UpdateTCXX, 1);
						this.GetInfo();
						this.OldGuadianhao = "";
						string text3 = System.Configuration.ConfigurationManager.AppSettings["weixintuisongtixing"].ToString();
						// A push is attempted when the app setting "weixintuisongtixing" is "1" or
						// the saved tantuisong is not "0".
						bool flag18 = text3 == "1" || Settings.Default.tantuisong != "0";
						if (flag18)
						{
							try
							{
								string text2 = "";
								// The first BackupData row supplies the source used to fetch store
								// data. If there are no rows, Frm_Jz_Wc is shown instead.
								DataTable dataTable2 = DbHelperOleDb.Query("select * from BackupData").Tables[0];
								bool flag19 = dataTable2.Rows.Count > 0;
								if (flag19)
								{
									text2 = dataTable2.Rows[0]["Source"].ToString();
									using (SeldeNiaPro.BackUpService.BackUpClient backUpClient = new SeldeNiaPro.BackUpService.BackUpClient())
									{
										SeldeNiaPro.BackUpService.TB_Store store = backUpClient.GetStore(Settings.Default.Code, Settings.Default.BFPwd, text2);
										bool flag20 = store != null;
										if (flag20)
										{
											int? wxPush = store.WxPush;
											int num = 1;
											// Only a WxPush value of exactly 1 leads to a push;
											// null or any other value shows Frm_Jz_Wc. The push
											// then also needs WebChatOpenAndClose set to "1" in
											// config.ini beside the executable.
											bool flag21 = wxPush.GetValueOrDefault() == num & wxPush != null;
											if (flag21)
											{
												string startupPath = Application.StartupPath;
												string iNI = Comment.GetINI("config", "WebChatOpenAndClose", "0", startupPath + "\\config.ini");
												bool flag22 = iNI == "1";
												if (flag22)
												{
													try
													{
														using (SeldeNiaPro.Push.WeChatPushClient weChatPushClient = new SeldeNiaPro.Push.WeChatPushClient())
														{
															string text4 = "";
															text4 = this.txtcardnum.Text.Trim().ToString();
															// A push is sent only when a card number is present,
															// so walk-in sales send nothing.
															bool flag23 = text4 != "";
															if (flag23)
															{
																DataSet list = this.dalvip.GetList("CardNum = '" + this.txtcardnum.Text.Trim().ToString().Replace("'", "''") + "' and isLoss<>'退卡'");
																SeldeNiaPro.Push.XiaoFMes xiaoFMes = new SeldeNiaPro.Push.XiaoFMes();
																xiaoFMes.Mobile = list.Tables[0].Rows[0]["VipMobile"].ToString();
																xiaoFMes.KaNJinE = list.Tables[0].Rows[0]["CardMoney"].ToString();
																xiaoFMes.CardNum = this.txtcardnum.Text.Trim().ToString();
																// The amount is the amount due, except when CardName
																// is "套餐卡", where 0 is sent.
																xiaoFMes.JinE = new decimal?(decimal.Parse(this.lblShould.Text));
																bool flag24 = list.Tables[0].Rows[0]["CardName"].ToString() == "套餐卡";
																if (flag24)
																{
																	SeldeNiaPro.Push.XiaoFMes xiaoFMes2 = xiaoFMes;
																	decimal value = default(decimal);
																	xiaoFMes2.JinE = new decimal?(value);
																}
																// The branch name, when set, is appended in
																// parentheses; "Shop" with "North" gives
																// "Shop(North)".
																string dianMing = Comment.DianMing;
																bool flag25 = !string.IsNullOrEmpty(Comment.LuMing);
																if (flag25)
																{
																	dianMing = dianMing + "(" + Comment.LuMing + ")";
																}
																xiaoFMes.MenD = dianMing;
																xiaoFMes.DianH = Comment.Phone;
																// The card type is sent as "CardName(CardType)".
																xiaoFMes.CardType = list.Tables[0].Rows[0]["CardName"].ToString() + "(" + list.Tables[0].Rows[0]["CardType"].ToString() + ")";
																xiaoFMes.Code = Settings.Default.Code;
																xiaoFMes.Pwd = Settings.Default.BFPwd;
																weChatPushClient.XiaoFPush(xiaoFMes);
															}
														}
													}
													catch (Exception)
													{
														// The inner catch covers only the push call. The
														// outer catch below also covers the database read
														// and the store lookup, and both show the same
														// network message.
														MessageBox.Show("因网络原因，微信推送未成功!");
													}
												}
											}
											else
											{
												Frm_Jz_Wc frm_Jz_Wc = new Frm_Jz_Wc();
												frm_Jz_Wc.ShowDialog();
											}
										}
										else
										{
											Frm_Jz_Wc frm_Jz_Wc2 = new Frm_Jz_Wc();
											frm_Jz_Wc2.ShowDialog();
										}
									}
								}
								else
								{
									Frm_Jz_Wc frm_Jz_Wc3 = new Frm_Jz_Wc();
									frm_Jz_Wc3.ShowDialog();
								}
							}
							catch (Exception)
							{
								MessageBox.Show("因网络原因，微信推送未成功!");
							}
						}
						// Final reset: member mode, panel visible, splitter restored, and the load
						// handler run again. This happens whether or not a push was tried.
						this.lstyxid = new List<string>();
						this.pnlVipspend.Visible = true;
						this.splitContainer1.SplitterDistance = 1024;
						this.splitContainer1.IsSplitterFixed = true;
						this.rbtnVip.Checked = true;
						this.Frm_custExpense_Load(null, null);
					}
				}
			}
		}

		private void txtTiaojian_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void dgvSaleInfo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		}

		private void dgvSaleInfo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
		}

		private void button4_Click_1(object sender, EventArgs e)
		{
		}
	}
}
