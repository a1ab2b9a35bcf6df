/*
 * Looks up the member card typed into the card box, checks it, loads the card's details into the
 * consumption form and sets per-category discount rates that later sale lines are priced with.
 * GetVipQuery is the entry point: in networked mode it first checks the card with the remote
 * service, then reads the local member row and calls BindVipInfo, or calls SetUIValue for a chip
 * card from a listed outside store. BindVipInfo branches on the card kind, building service or
 * package trees, and for count cards it can add one use of the card's service as a sale line. The
 * fields strTmpCardNum and strTmpSaleNum record which card owns the pending sale, so swiping a
 * different card clears the old lines and swiping the same card re-prices them. GetQueryInfo
 * writes one sale-detail row for a walk-in customer or a member. Rebates are percentages, where
 * 100 means full price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDAL;
using SeldeNiaPro.Webvip;
using MRMFMDL;
using MRMFDB;
using System.Drawing.Drawing2D;
using System.IO;
namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {

        /// <summary>
        /// 会员查询
        /// </summary>
        #region  会员查询 GetVipQuery()
        private void GetVipQuery()
        {
            // Clears the remark and store code left by the previous lookup, so a lookup that fails
            // does not carry them over.
            rmk = "";
            getwdm = "";
            label10.Visible = false;
            if (txtcardnum.Text.Trim() == "" || txtcardnum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请输入卡号信息！");
                txtcardnum.Focus();
            }
            else
            {
                // In networked mode the remote record is checked first. The expiry date Daoqsj is
                // compared only when QiYyxq is 1. The card number the service returns is written
                // back into the text box, so the local query below uses that number.
                if (Comment.IsWangluoban)
                {
                    string cardNum = txtcardnum.Text.Trim();
                    if (string.IsNullOrEmpty(cardNum))
                    {
                        MessageBox.Show("卡号不能为空！");
                        return;
                    }
                    Webvip.VipInfo data = null;
                    wanghelper.Selvipbykahao(cardNum, out data, 2);
                    if (data == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                    if (data.QiYyxq == 1 && data.Daoqsj < DateTime.Now)
                    {
                        MessageBox.Show("该卡已到期！");
                        return;
                    }
                    txtcardnum.Text = data.CardNum;
                }
                // Local lookup skips rows whose isLoss is '退卡'. SqlText doubles any single quote
                // so the typed value stays inside the quoted literal.
                DataSet Dsvip = dalvip.GetList("CardNum = '" + SqlText(txtcardnum.Text.Trim()) + "' and isLoss<>'退卡'");
                // The local expiry check needs exactly one row. It uses <=, so a card whose Daoqsj
                // equals the current moment already counts as expired here, while the remote check
                // above uses <.
                if (Dsvip.Tables[0].Rows.Count == 1 && Dsvip.Tables[0].Rows[0]["QiYyxq"].ToString() == "1" && Convert.ToDateTime(Dsvip.Tables[0].Rows[0]["Daoqsj"].ToString()) <= DateTime.Now)
                {
                    MessageBox.Show("该会员已到期！");
                }
                else
                {
                    // Arrears only trigger a warning. For example, QianK "25.5" shows the message
                    // and the lookup still goes on to bind the card.
                    if (Dsvip.Tables[0].Rows.Count == 1 && Dsvip.Tables[0].Rows[0]["QianK"] != null && Dsvip.Tables[0].Rows[0]["QianK"].ToString() != "" && Convert.ToDecimal(Dsvip.Tables[0].Rows[0]["QianK"].ToString()) > 0)
                    {
                        MessageBox.Show("该会员当前欠款" + Dsvip.Tables[0].Rows[0]["QianK"].ToString() + "元！");
                    }
                    // The card is accepted when at least one row matched and it is either a
                    // magnetic card or a chip card whose store code equals this store's code.
                    // CardType and CardModal are form state that is read here and set elsewhere.
                    if (Dsvip.Tables[0].Rows.Count > 0 && ((CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡"))
                    {
                        // A card flagged as lost in IsLoss is refused before any field is bound.
                        if (Dsvip.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                        {
                            dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                            txtcardnum.Focus();
                        }
                        else if (CardType == "磁条卡" && Dsvip.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                        {
                            MessageBox.Show("此卡类型为射频卡，请插卡！");
                        }
                        else
                        {
                            GetPwd = Dsvip.Tables[0].Rows[0]["CardPwd"].ToString();
                            GetCardType = Dsvip.Tables[0].Rows[0]["CardType"].ToString().Trim();
                            // For non-count cards, "次" in KaMingNeiRong becomes "元". This acts on
                            // whatever text the field holds at this point, because BindVipInfo,
                            // which sets the count-card text, runs afterwards.
                            if (GetCardType.Trim() == "计次卡")
                            {
                                panel6.Visible = false;
                            }
                            else
                            {
                                KaMingNeiRong = KaMingNeiRong.Replace("次", "元");
                                lblCount.Text = "0";
                                lblTtoal.Text = "0";
                                panel6.Visible = true;
                                label17.Visible = true;
                                lblCount.Visible = true;
                            }
                            // When IsShow is "是", the member note is shown as a modal dialog, and
                            // binding waits until the dialog is closed.
                            if (Dsvip.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                            {
                                Frm_VipNote frm = new Frm_VipNote(Dsvip.Tables[0].Rows[0]["VipNote"].ToString(), Dsvip.Tables[0].Rows[0]["ID"].ToString().Trim());
                                frm.ShowDialog();
                            }
                            // BindVipInfo fills getvipname and getviptel, so it must run before
                            // they are copied into the text boxes below.
                            BindVipInfo(Dsvip);
                            tabControl2.Enabled = true;
                            txtvipname.Text = getvipname;
                            txtvipmobile.Text = getviptel;
                            lblSex.Text = Dsvip.Tables[0].Rows[0]["Sex"].ToString();
                            cbb_Sex.Text = Dsvip.Tables[0].Rows[0]["Sex"].ToString();
                            // rmk and getwdm keep the member's WaiBuKa and Dianma values for use
                            // by other methods of the form.
                            rmk = Dsvip.Tables[0].Rows[0]["WaiBuKa"].ToString();
                            getwdm = Dsvip.Tables[0].Rows[0]["Dianma"].ToString();

                            string picPath = Dsvip.Tables[0].Rows[0]["Pic_Client"].ToString();
                            // ImageLocation is set only when the row holds a picture path. An
                            // empty path leaves the previous picture in place.
                            if (picPath != "" && picPath != null)
                            {
                                pic_Client.ImageLocation = picPath;
                            }

                        }
                    }
                    else if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                    {
                            // An outside-store card is a chip card with card data whose store code
                            // differs from this store's and appears in Comment.WaiDianDaiMa. No
                            // local member row is used; the card is marked "外店卡", and SetUIValue
                            // fills the form from the chip data.
                            label10.Text = "外店卡";
                            GetCardType = "外店卡";
                            Spell = "外店卡";
                            rmk = "外店卡";
                            WaiDianKaDaiMa = CardModal.DianDaiMa;
                            label10.Visible = true;
                            SetUIValue();
                    }
                    else
                    {
                        // This branch runs when there is no usable row and the card is not an
                        // outside-store card. The labels are reset and tabControl2 is disabled, so
                        // no items can be added until a valid card is found.
                        dqlib.ShowExclamation("此会员卡号信息不存在  请核实！");
                        lblcomm.Text = "0";
                        lblLast.Text = "上次来店时间";
                        lblcardname.Text = "";
                        lblSex.Text = "";
                        lblcomm.Text = "0";
                        txtcardnum.Focus();
                        tabControl2.Enabled = false;
                        txtvipmobile.Text = "";
                        txtvipname.Text = "";
                    }
                }
            }
        }
        #endregion
        #region Other Method
        private static string SqlText(string value)
        {
            // Doubling quotes turns O'Neil into O''Neil for a quoted SQL literal. A null value
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        public Image GetImage(string path)
        {
            // The file is decoded, copied into a new Bitmap and scaled to fit within 45x45 pixels.
            // The copy and the resize both happen before fs.Close, so they read from an open
            // stream.
            FileStream fs = new FileStream(path, FileMode.Open);
            Image image = Image.FromStream(fs);
            Bitmap bitmap = new Bitmap(image);
            Image image1 = resizeImage(bitmap, new System.Drawing.Size(45, 45));
            fs.Close();
            return image1;
        }
        private static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, System.Drawing.Size size)
        {
            // The image keeps its aspect ratio by using the smaller of the two scale ratios. For
            // example, a 200x100 source for a 45x45 box gives ratios 0.225 and 0.45, so 0.225 is
            // used and the result is 45x22, because 22.5 is truncated by the int cast.
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);
            if (nPercentH < nPercentW) nPercent = nPercentH;
            else nPercent = nPercentW;
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // High-quality bicubic interpolation is used for the downscale. The Graphics object is
            // disposed here, and the bitmap is returned to the caller.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return (Image)b;
        }

        private void SetUIValue()
        {

            // Fills the form from the chip data in CardModal rather than from a local member row,
            // because an outside-store card has no row here.
            lblcardname.Text = CardModal.CardName;
            getcardnum = CardModal.CardNums;
            lblcomm.Text = ChangeDataToD(CardModal.CardMoney).ToString();
            tabControl2.Enabled = true;
            // Discount rates come from the discount definition whose CardName matches the card.
            // When no definition matches, all six rates are set to 100, which means no discount.
            DataSet ds = daldisc.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                GoodsRebate = decimal.Parse(ds.Tables[0].Rows[0]["GoodsRebate"].ToString());
                ServeRebate = decimal.Parse(ds.Tables[0].Rows[0]["ServeRebate"].ToString());
                DingJiaRebate = decimal.Parse(ds.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                TangRanRebate = decimal.Parse(ds.Tables[0].Rows[0]["TangRanRebate"].ToString());
                MeiRongRebate = decimal.Parse(ds.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                QitaRebate = decimal.Parse(ds.Tables[0].Rows[0]["QiTaRebate"].ToString());
            }
            else
            {
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
        }

        private void BindVipInfo(DataSet Dsvip)
        {
            // FactCount 1 and FactRebate 100 price the automatic count-card line below as one use
            // at full price.
            int FactCount = 1;
            int FactRebate = 100;
            // IntialInfo resets the form before the new card is bound, and the read-only state and
            // visibility changes that follow undo the package-card settings.
            IntialInfo();
            nudFact.ReadOnly = false;
            lblBian.Visible = true;
            lblcomm.Visible = true;
            // The balance from the member row is shown first. For a chip card it is replaced by
            // the balance read from the chip in CardModal.
            lblcomm.Text = ChangeDataToD(Dsvip.Tables[0].Rows[0]["CardMoney"].ToString()).ToString();
            if (CardType == "射频卡")
            {
                lblcomm.Text = ChangeDataToD(CardModal.CardMoney).ToString();
            }
            lblcardname.Text = Dsvip.Tables[0].Rows[0]["CardName"].ToString();
            kaming = lblcardname.Text;
            lblLast.Text = Dsvip.Tables[0].Rows[0]["LastTime"].ToString();
            getvipname = Dsvip.Tables[0].Rows[0]["VipName"].ToString();
            getviptel = Dsvip.Tables[0].Rows[0]["VipMobile"].ToString();
            GetCardType = Dsvip.Tables[0].Rows[0]["CardType"].ToString();
            getcardnum = Dsvip.Tables[0].Rows[0]["CardNum"].ToString();

            txtZhuanS.Text = Dsvip.Tables[0].Rows[0]["ZhuanS"].ToString();
            lblChaxunkahao.Text = getcardnum;
            // Spell takes the member's VipCode. Sale lines and InitTcItemsTree read this value
            // afterwards.
            Spell = Dsvip.Tables[0].Rows[0]["VipCode"].ToString();
            if (GetCardType == "计次卡")
            {
                // yue and xiaofei are form fields that are only read here, inside the message
                // texts.
                YuENeiRong = "当前卡内剩余次数 " + yue + "次。";
                KaMingNeiRong = "已成功消费" + xiaofei + "次，";
                // json holds the count-card definition for this card name. Its ServeInfo column
                // decides which services appear in the tree.
                DataSet json = daltimes.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
                lblBian.Text = "卡内余次：";
                lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardTimes"].ToString();
                lblSyTimes.Text = lblcomm.Text;
                // Only the goods and service rates are reset here. The other four category rates
                // keep whatever values they had before.
                GoodsRebate = 100;
                ServeRebate = 100;
                tvGoods.Enabled = false;
                tvTC.Visible = false;
                #region 是否有剩余次数
                // The remaining count is compared as text "0". The early return disables the tabs
                // and also skips the pending-sale reconciliation at the end of this method.
                if (Dsvip.Tables[0].Rows[0]["CardTimes"].ToString() == "0")
                {
                    dqlib.ShowExclamation("该计次卡的剩余次数不足 无法进行消费！");
                    txtcardnum.Focus();
                    tabControl2.Enabled = false;
                    tvServe.Enabled = false;
                    return;
                }
                #endregion
                tabControl2.SelectedIndex = 0;
                #region 服务信息树
                // The tree gets one node per service sort from dalssort that has at least one
                // matching service. A ServeInfo of "全部" includes every service of the sort; any
                // other value includes only the service with that name.
                tvServe.Nodes.Clear();
                TreeNode root = new TreeNode("服务信息");
                tvServe.Nodes.Add(root);
                DataSet ds = dalssort.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = dr["SortCode"].ToString();
                        node.Text = dr["SortName"].ToString();
                        DataSet DSxx = new DataSet();
                        try
                        {
                            // If the count-card definition has no row, Rows[0] throws. The catch
                            // shows a message and returns out of BindVipInfo, leaving the tree
                            // partly built and skipping the remaining steps.
                            SerInfo = json.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                        }
                        catch
                        {
                            MessageBox.Show("服务名称不存在！");
                            return;
                        }
                        if (SerInfo == "全部")
                        {
                            DSxx = dalserve.GetList("ServeSort='" + SqlText(node.Tag.ToString().Trim()) + "'");
                        }
                        else
                        {
                            DSxx = dalserve.GetList("ServeSort='" + SqlText(node.Tag.ToString().Trim()) + "' and ServeName='" + SqlText(SerInfo) + "'");
                        }
                        if (DSxx.Tables[0].Rows.Count > 0)
                        {
                            root.Nodes.Add(node);
                            foreach (DataRow dr1 in DSxx.Tables[0].Rows)
                            {
                                TreeNode node1 = new TreeNode();
                                node1.Tag = dr1["ServeCode"].ToString();
                                node1.Text = dr1["ServeName"].ToString();
                                node.Nodes.Add(node1);
                            }
                        }
                    }
                } 
                // When IsXiaodan is false, one use of the card's service is added straight into
                // the sale details.
                if (!IsXiaodan)
                {
                    #endregion

                    #region 解析计次卡项 直接添加 到 消费记录表
                    string KaXiangMing = "";
                    DataSet dsinfo = daltimes.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
                    if (dsinfo.Tables[0].Rows.Count > 0)
                    {
                        KaXiangMing = dsinfo.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                    }
                    // The service is found by its name, and the first matching row is used. If no
                    // row matches, no line is added.
                    DataSet DSsubinfos = dalserve.GetList("ServeName='" + SqlText(KaXiangMing) + "'");
                    if (DSsubinfos.Tables[0].Rows.Count > 0)
                    {

                        //服务表赋值
                        MRMFMDL.SaleDetail saleDetail = new MRMFMDL.SaleDetail();
                        MRMFMDL.SaleDetail NewsaleDetail = new MRMFMDL.SaleDetail();
                        // DetailNum comes from DbHelperOleDb.GetMaxNum over the SaleDetail table.
                        // The commission fields are then copied in by Return_SaleDetail.
                        NewsaleDetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
                        NewsaleDetail.ItemsCode = DSsubinfos.Tables[0].Rows[0]["ServeCode"].ToString().Trim();
                        NewsaleDetail.ItemsName = KaXiangMing;
                        NewsaleDetail.SaleAmount = FactCount;
                        NewsaleDetail.SaleNum = txtNum.Text.Trim();
                        NewsaleDetail.SuppName = "";
                        NewsaleDetail = Return_SaleDetail(DSsubinfos, NewsaleDetail);
                        NewsaleDetail.SgNum = GetSg;
                        NewsaleDetail.VipCode = Spell;
                        NewsaleDetail.SalePrice = decimal.Parse(DSsubinfos.Tables[0].Rows[0]["ServePrice"].ToString());
                        // SaleMoney is the price times the count of 1, rounded to
                        // decimal_Point_Astrict places. For example, a price of 88.5 with 2 places
                        // gives 88.50. Because FactRebate is 100, ShouldMoney equals SaleMoney.
                        NewsaleDetail.SaleMoney = decimal.Round(decimal.Multiply(decimal.Parse(NewsaleDetail.SalePrice.ToString()), decimal.Parse(NewsaleDetail.SaleAmount.ToString())), decimal_Point_Astrict);
                        NewsaleDetail.ItemsNote = "服务开单";
                        NewsaleDetail.ItemsRebate = FactRebate;
                        NewsaleDetail.ShouldMoney = NewsaleDetail.SaleMoney;

                        // When the card differs from the one that owns the pending sale, the old
                        // lines are cleared and this card and sale number are recorded before the
                        // line is added. Because strTmpCardNum is updated here, the reconciliation
                        // at the end of this method then takes the same-card path.
                        if (!strTmpCardNum.Equals(txtcardnum.Text.Trim()))
                        {
                            clearOtherInfo(strTmpSaleNum);
                            dgvSaleInfo.DataSource = null;
                            strTmpCardNum = txtcardnum.Text.Trim();
                            strTmpSaleNum = txtNum.Text.Trim();
                            if (dalsdetail.Add(NewsaleDetail) > 0)
                            {   //计次卡消费
                                // Only the displayed remaining count drops by one, for example
                                // from 5 to 4, and it turns red. The stored CardTimes is not
                                // changed here.
                                lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                lblSyTimes.ForeColor = Color.Red;
                                BindDgv(NewsaleDetail.SaleNum);
                                tvServe.Enabled = false;
                                tvTC.Visible = false;
                            }
                        }
                        else
                        {
                            // For the same card, a line is added only when the grid is empty, so
                            // swiping the same count card again does not add a second use.
                            if (dgvSaleInfo.RowCount == 0)
                                if (dalsdetail.Add(NewsaleDetail) > 0)
                                {   //计次卡消费
                                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                    lblSyTimes.ForeColor = Color.Red;
                                    BindDgv(NewsaleDetail.SaleNum);
                                    tvServe.Enabled = false;
                                    tvTC.Visible = false;
                                }
                        }
                    }
                }
                    #endregion
            }
            else if (GetCardType == "套餐卡")
            {
                // A package card hides the balance and enables only the package tree tvTC. Goods
                // and services are enabled and then disabled again, so they end up disabled.
                nudFact.ReadOnly = true;
                lblBian.Visible = false;
                lblcomm.Visible = false;
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = true;
                tvTC.Enabled = true;
                tvGoods.Enabled = false;
                tvServe.Enabled = false;
                tabControl2.Enabled = true;
                // The goods and service rates come from the package definition, or 100 when none
                // matches. The other four rates keep their previous values.
                DataSet tset = dalpkgc.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
                if (tset.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(tset.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(tset.Tables[0].Rows[0]["ServeRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                }
                // InitTcItemsTree reads Spell and getcardnum, which are set earlier in this
                // method.
                InitTcItemsTree();
            }
            else if (GetCardType == "赠款卡")
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;
                tabControl2.Enabled = true;
                // A gift card takes all six rates from its own definition in dalgrant, or 100 for
                // each when none matches.
                DataSet tset = dalgrant.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
                if (tset.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(tset.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(tset.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(tset.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(tset.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(tset.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(tset.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
            }
            else if (GetCardType == "积分卡")
            {
                YuENeiRong = "当前卡内积分 " + yue + "分。";
                panel4.Visible = false;
                lblBian.Text = "卡内积分：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;
                tabControl2.Enabled = true;
                // A points card shows CardIntegral instead of the money balance, and every rate is
                // set to 100.
                lblcomm.Text = ChangeDataToD(Dsvip.Tables[0].Rows[0]["CardIntegral"].ToString()).ToString();
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
            else
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tabControl2.Enabled = true;

                //赋值折扣
                DataSet dset = daldisc.GetList("CardName='" + SqlText(lblcardname.Text.Trim()) + "'");
                if (dset.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(dset.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(dset.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(dset.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(dset.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(dset.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(dset.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
            }
            #region 如果是已挂单 再次插同一张卡 重新计算DGV中数据  当切换卡号时 重新绑定
            // When the same card is read again while lines are pending, each line is re-priced
            // with the current rates. Rows with ItemsNote "商品销售" get GoodsRebate and all other
            // rows get ServeRebate. Cell 6 becomes cell 4 times cell 5 divided by 100, so 120 and
            // 80 give 96.00.
            if (strTmpCardNum.Equals(txtcardnum.Text.Trim()))
            {
                if (dgvSaleInfo.Rows.Count > 0)
                {
                    total = 0;
                    should = 0;
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = GoodsRebate;
                        }
                        else
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = ServeRebate;
                        }
                        dgvSaleInfo.Rows[i].Cells[6].Value = decimal.Round(decimal.Multiply(decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString()), decimal.Parse(dgvSaleInfo.Rows[i].Cells[5].Value.ToString()) / 100), decimal_Point_Astrict);
                        MRMFMDL.SaleDetail sd = new MRMFMDL.SaleDetail();
                        // Each grid row is reloaded by its ID and saved back with the new rebate,
                        // the due amount and the current member's identity. The result of Update
                        // is not checked.
                        sd = dalsdetail.GetModel(Convert.ToInt32(dgvSaleInfo.Rows[i].Cells["ID"].Value.ToString().Trim()));
                        sd.ItemsRebate = decimal.Parse(dgvSaleInfo.Rows[i].Cells["itemRebate"].Value.ToString());
                        sd.ShouldMoney = decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString().Trim());
                        sd.CardNum = getcardnum.Trim();
                        sd.ClientName = getvipname.Trim();
                        sd.ClientTel = getviptel.Trim();
                        sd.VipCode = Spell;
                        if (dalsdetail.Update(sd))
                        { }
                    }
                    // The totals are computed only after every row has been re-priced, so they
                    // reflect the new rates.
                    GetTotalMoney();//会员折扣算完之后 在计算总金额
                }
            }
            else
            {
                // An empty strTmpCardNum means no sale is pending. Otherwise the previous card's
                // lines are cleared, and this card then takes ownership of the current sale
                // number.
                if (!strTmpCardNum.Equals(string.Empty))
                {
                    clearOtherInfo(strTmpSaleNum);
                    dgvSaleInfo.DataSource = null;
                }
                strTmpCardNum = txtcardnum.Text.Trim();
                strTmpSaleNum = txtNum.Text.Trim();
            }
            #endregion
        }
        /// <summary>
        /// 给充值表的实结 拖欠 选择 付现 跟自累 进行赋值操作
        /// </summary>
        /// <param name="DSinfo"></param>
        /// <param name="saleDetail"></param>
        /// <returns></returns>
        private MRMFMDL.SaleDetail Return_SaleDetail(DataSet DSinfo, MRMFMDL.SaleDetail saleDetail)
        {
            // Copies the deduction and selection values from the first row of DSinfo into the
            // given object and returns that same object.
            saleDetail.SfDeduct2 = Return_SQl_decimal(DSinfo, "SfDeduct");
            saleDetail.ZlDeduct2 = Return_SQl_decimal(DSinfo, "ZlDeduct");
            saleDetail.XzDeduct2 = Return_SQl_decimal(DSinfo, "XzDeduct");
            saleDetail.SfSelected = Return_SQl_decimal(DSinfo, "SfSelected");
            saleDetail.XzSelected = Return_SQl_decimal(DSinfo, "XzSelected");
            saleDetail.ZlSelected = Return_SQl_decimal(DSinfo, "ZlSelected");
            saleDetail.SfZDeduct = Return_SQl_decimal(DSinfo, "SfZDeduct");
            saleDetail.XzZDeduct = Return_SQl_decimal(DSinfo, "XzZDeduct");
            saleDetail.ZlZDeduct = Return_SQl_decimal(DSinfo, "ZlZDeduct");
            saleDetail.SfZSelected = Return_SQl_decimal(DSinfo, "SfZSelected");
            saleDetail.XzZSelected = Return_SQl_decimal(DSinfo, "XzZSelected");
            saleDetail.ZlZSelected = Return_SQl_decimal(DSinfo, "ZlZSelected");
            saleDetail.Costing = Return_SQl_decimal(DSinfo, "Costing");

            // Convert.ToBoolean accepts only "True" or "False" text in any case. Any other text in
            // these columns throws.
            saleDetail.FwZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["FwZhz"].ToString());
            saleDetail.SpZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["SpZhz"].ToString());
            saleDetail.ZgZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["ZgZhz"].ToString());

            return saleDetail;
        }

        #region 初始化套餐卡项目树

        private void InitTcItemsTree()
        {
            // The tree root is labelled with the card number. Each child shows the item name, the
            // remaining times and the short expiry date, and its Tag holds the row id.
            tvTC.Nodes.Clear();
            TreeNode root = new TreeNode(getcardnum);

            DataTable dt = dalVipTcSub.GetList(" vipcode='" + SqlText(this.Spell) + "'").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    TreeNode child = new TreeNode(string.Format("{0}/{1}次/{2}到期", item["itemsname"], item["times"], DateTime.Parse(item["validtime"].ToString()).ToShortDateString()));
                    child.Tag = item["id"];
                    root.Nodes.Add(child);
                }
                // The root is added and tab 2 selected only when the member has package rows. With
                // no rows the tree stays empty and the selected tab does not change.
                tvTC.Nodes.Add(root);

                tvTC.ExpandAll();

                tabControl2.SelectedIndex = 2;
            }
        }
        #endregion



        #endregion

        #region 1.2.5卡号查询
        private void btnquery_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 1.3给Mouse and  keydown 事件
        private void txtGoods_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private void txtGoods_Leave(object sender, EventArgs e)
        {
        }
        private void txtServe_Leave(object sender, EventArgs e)
        {

        }
        private void txtServe_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private void txtServe_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void txtGoods_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion

        #region 3.保存商品服务快速开单信息 GetQueryInfo
        //保存 1.商品 2.会员一次性服务
        private void GetQueryInfo(DataSet DSinfo, int flag)
        {
            //声明变量 
            int FactCount = 1;
            // flag 0 reads goods columns; any other value reads service columns.
            int FactRebate = 100;
            MRMFMDL.SaleDetail SDinfo = new MRMFMDL.SaleDetail();
            // The walk-in and member branches are checked separately. If neither radio button is
            // checked, only the shared fields are set before the row is saved.
            SDinfo.ItemsNote = "服务开单";
            SDinfo.SuppName = "";
            SDinfo.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            SDinfo.SaleAmount = FactCount;
            SDinfo.SaleNum = txtNum.Text.Trim();
            SDinfo.SgNum = txtSgNum.Text.Trim();
            SDinfo = Return_SaleDetail(DSinfo, SDinfo);
            if (rdbSk.Checked)
            {
                // A walk-in sale gets "SK" and "散客" as its identity and no discount, so
                // ShouldMoney equals the price.
                SDinfo.VipCode = "SK";
                //赋值散客的值
                SDinfo.CardNum = "散客";
                if (flag == 0)
                {
                    SDinfo.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    SDinfo.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    SDinfo.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    SDinfo.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    SDinfo.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    SDinfo.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                SDinfo.SaleMoney = decimal.Multiply(decimal.Parse(SDinfo.SalePrice.ToString().Trim()), decimal.Parse("1"));
                SDinfo.ClientName = txtSkName.Text.Trim();
                SDinfo.ClientTel = txtSkTel.Text.Trim();
                SDinfo.ItemsRebate = FactRebate;
                SDinfo.ShouldMoney = SDinfo.SaleMoney;
            }
            if (rbtnVip.Checked)
            {
                SDinfo.VipCode = Spell;
                if (flag == 0)
                {
                    //服务项目信息表赋值
                    SDinfo.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    SDinfo.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    SDinfo.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                    SDinfo.ItemsRebate = GoodsRebate;
                    SDinfo.SaleMoney = decimal.Multiply(decimal.Parse(SDinfo.SalePrice.ToString().Trim()), decimal.Parse("1"));
                    // The member's goods amount due is the price times GoodsRebate/100, rounded.
                    // For example, 50 at 85 gives 42.50 with 2 places.
                    SDinfo.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(SDinfo.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                }
                else
                {
                    SDinfo.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    SDinfo.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    SDinfo.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                    SDinfo.ItemsRebate = ServeRebate;
                    SDinfo.SaleMoney = decimal.Multiply(decimal.Parse(SDinfo.SalePrice.ToString().Trim()), decimal.Parse("1"));
                    // The service branch multiplies SalePrice directly, which gives the same
                    // result as SaleMoney because the quantity is 1.
                    SDinfo.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(SDinfo.SalePrice.ToString().Trim()), decimal.Parse((ServeRebate / 100).ToString())), decimal_Point_Astrict);
                }
                SDinfo.CardNum = getcardnum.Trim();
                SDinfo.ClientName = getvipname.Trim();
                SDinfo.ClientTel = getviptel.Trim();
            }
            // Once the row is saved, the grid is refreshed for this sale number. Stock is updated
            // only for goods, when flag is 0.
            if (dalsdetail.Add(SDinfo) > 0)
            {
                BindDgv(SDinfo.SaleNum);
                if (flag == 0)
                {
                    //更新库存
                    UpdateStock(0, 0, SDinfo);
                }
            }
        }
        #endregion

    }
}
