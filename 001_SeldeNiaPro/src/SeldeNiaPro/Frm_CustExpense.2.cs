/*
 * Looks up a member card for the consumption form, either by card number in GetVipQuery or by name
 * and mobile in btnquery_Click, and rejects lost, returned, expired or unknown cards. A card that
 * passes is bound through BindVipInfo, which sets the balance label, the rebate percentages and
 * which item trees can be used, depending on the card type. For a 计次卡 it may also add one service
 * line to the open sale at once. The form fields strTmpCardNum and strTmpSaleNum carry over
 * between lookups: looking up the same card again reprices the rows already in dgvSaleInfo, while
 * a different card clears the earlier card's lines. Smaller helpers load and shrink the member
 * photo, build the package tree and run the service search typed into txtServe.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MRMFMDL;
using MRMFDB;
using SeldeNiaPro.Webvip;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example O'Brien becomes O''Brien.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves the typed card number to a local member row and binds it if every check passes;
        /// an outside-store radio-frequency card takes the SetUIValue path instead of a member row.
        /// </summary>
        private void GetVipQuery()
        {
            // rmk and getwdm are cleared first, so a lookup that ends on a failure path leaves
            // them empty rather than holding the previous member's values.
            rmk = "";
            getwdm = "";
            label10.Visible = false;
            // Trim never returns null, so only the empty-string test can decide this branch.
            if (txtcardnum.Text.Trim() == "" || txtcardnum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请输入卡号信息！");
                txtcardnum.Focus();
            }
            else
            {
                // In the networked mode the card is checked against the remote service first, and
                // a missing member or a past expiry stops the lookup before the local database is
                // read.
                if (Comment.IsWangluoban)
                {
                    string cardNum = txtcardnum.Text.Trim();
                    if (string.IsNullOrEmpty(cardNum))
                    {
                        MessageBox.Show("卡号不能为空！");
                        return;
                    }
                    Webvip.VipInfo m_VipInfoModel = null;
                    // The result comes back through the out parameter, and the code treats a null
                    // model as no member; the literal 2 is passed as it stands.
                    wanghelper.Selvipbykahao(cardNum, out m_VipInfoModel,2);
                    if (m_VipInfoModel == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                    // Expiry is tested only when QiYyxq is 1, and a null Daoqsj skips the date
                    // test entirely.
                    if (m_VipInfoModel.QiYyxq == 1)
                    {
                        if (m_VipInfoModel.Daoqsj != null)
                            if (m_VipInfoModel.Daoqsj < DateTime.Now)
                            {
                                MessageBox.Show("该卡已到期！");
                                return;
                            }
                    }
                    // The card number returned by the service replaces the typed text, so the
                    // local query below uses the service's form of the number.
                    txtcardnum.Text = m_VipInfoModel.CardNum;
                }


                // Rows marked 退卡 are excluded, so a returned card is reported as not found rather
                // than refused.
                DataSet ds = dalvip.GetList("CardNum = '" + QuoteSqlText(txtcardnum.Text.Trim()) + "' and isLoss<>'退卡'");
                //判断该会员是否到期
                if (ds.Tables[0].Rows.Count == 1 && ds.Tables[0].Rows[0]["QiYyxq"].ToString() == "1" && Convert.ToDateTime(ds.Tables[0].Rows[0]["Daoqsj"].ToString()) <= DateTime.Now)
                {
                    // Reached only when exactly one row matched, QiYyxq is 1 and Daoqsj is not
                    // later than now; an expiry equal to the current moment already counts as
                    // expired.
                    MessageBox.Show("该会员已到期！");
                    return;
                }
                //判断会员是否存在欠款
                if (ds.Tables[0].Rows.Count == 1 && ds.Tables[0].Rows[0]["QianK"] != null && ds.Tables[0].Rows[0]["QianK"].ToString() != "")
                {
                    // A debt only warns and the lookup continues; QianK must parse as a decimal,
                    // and zero or negative amounts show nothing.
                    if (Convert.ToDecimal(ds.Tables[0].Rows[0]["QianK"].ToString()) > 0)
                        MessageBox.Show("该会员当前欠款" + ds.Tables[0].Rows[0]["QianK"].ToString() + "元！");

                }
                // Local rows are used for a magnetic-stripe card, or for a radio-frequency card
                // whose store code equals this store's; a radio-frequency card from another store
                // falls to the next branch even when a local row exists.
                if (ds.Tables[0].Rows.Count > 0 && ((CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡"))
                {
                    // Row 0 is the one used when more than one row matched.
                    if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是") //如果此卡为挂失卡
                    {
                        dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！"); txtcardnum.Focus();
                    }
                    else if (CardType == "磁条卡" && ds.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                    {
                        // A card swiped as a stripe card whose stored KaType is radio-frequency is
                        // refused, and the user is told to insert it.
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                    }
                    else
                    {//消费操作
                        GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();    //获取密码
                        GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim(); //获取卡类型
                        // A counted card hides panel6; every other type zeroes the count and total
                        // labels and shows the panel.
                        if (GetCardType.Trim() == "计次卡")
                        {//计次卡
                            panel6.Visible = false;
                        }
                        else
                        {
                            // Every 次 in the message becomes 元, so a text such as 已成功消费5次， reads
                            // 已成功消费5元， for a money-based card.
                            KaMingNeiRong = KaMingNeiRong.Replace("次", "元");
                            lblCount.Text = "0";
                            lblTtoal.Text = "0";
                            panel6.Visible = true;
                            label17.Visible = true;
                            lblCount.Visible = true;
                        }
                        string picPath;
                        if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")//此会员需显示注意事项
                        {
                            // The note dialog is modal, so binding waits until the user closes it.
                            Frm_VipNote vipnote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                            vipnote.ShowDialog();
                        }


                        // BindVipInfo sets getvipname and getviptel, which is why the name and
                        // mobile boxes are filled only after it returns.
                        BindVipInfo(ds);
                        tabControl2.Enabled = true; //消费tabcontrol可以操作
                        txtvipname.Text = getvipname;
                        txtvipmobile.Text = getviptel;
                        lblSex.Text = ds.Tables[0].Rows[0]["Sex"].ToString();//性别
                        // rmk and getwdm are form fields, so these values stay available after
                        // this method returns.
                        rmk = ds.Tables[0].Rows[0]["WaiBuKa"].ToString();//备注会员类型
                        getwdm = ds.Tables[0].Rows[0]["Dianma"].ToString();//店码
                        picPath = ds.Tables[0].Rows[0]["Pic_Client"].ToString();//点击图片文件保存路径
                        tps = picPath;
                        // An empty path leaves whatever picture pic_Client already shows.
                        if (picPath != "" && picPath != null)
                        {
                            pic_Client.Image = GetImage(picPath);
                        }

                    }
                }
                else if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                {
                    // Outside-store branch: a radio-frequency card with a read card number, whose
                    // store code differs from this store but is contained in Comment.WaiDianDaiMa,
                    // is accepted without a local member row, and every type marker is set to 外店卡.
                    label10.Text = "外店卡";
                    GetCardType = "外店卡";
                    Spell = "外店卡";
                    rmk = "外店卡";
                    // WaiDianKaDaiMa keeps the other store's code from the card data.
                    WaiDianKaDaiMa = CardModal.DianDaiMa;
                    label10.Visible = true;
                    SetUIValue();
                }
                else
                {

                    // Not found: the member labels and boxes are reset and tabControl2 is locked,
                    // so no sale can be entered until a valid lookup.
                    dqlib.ShowExclamation("此会员卡号信息不存在  请核实！");
                    lblcomm.Text = "0";
                    lblLast.Text = "上次来店时间";
                    lblcardname.Text = "";
                    lblSex.Text = "";
                    lblcomm.Text = "0";
                    txtcardnum.Focus(); tabControl2.Enabled = false;
                    txtvipmobile.Text = "";
                    txtvipname.Text = "";
                }
            }
        }

        /// <summary>
        /// Opens the file at path, copies it into a new Bitmap and returns a copy scaled to fit 45
        /// by 45 pixels with its aspect kept; for example a 90x60 photo comes back as 45x30. A
        /// missing file throws from the FileStream constructor.
        /// </summary>
        public Image GetImage(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Open);
            Image image = Image.FromStream(fs);
            // The Bitmap copy is taken while the stream is still open, because an Image from
            // FromStream reads from its stream; the stream is closed only after the resize.
            Bitmap bp = new Bitmap(image);
            Image image2 = resizeImage(bp, new Size(45, 45));
            fs.Close();
            return image2;
        }
        /// <summary>
        /// Scales by the smaller of the width and height ratios so the whole picture fits inside
        /// size; the products are cast to int, which truncates, and a picture smaller than size is
        /// enlarged because the ratio can exceed 1.
        /// </summary>
        private static Image resizeImage(Image imgToResize, Size size)
        {
            //获取图片宽度 
            int sourceWidth = imgToResize.Width;
            //获取图片高度 
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //计算宽度的缩放比例 
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //计算高度的缩放比例 
            nPercentH = ((float)size.Height / (float)sourceHeight);
            // Taking the smaller ratio keeps the other side within its limit; for 100x40 into
            // 45x45 the ratios are 0.45 and 1.125, so 0.45 is used.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;
            //期望的宽度 
            int destWidth = (int)(sourceWidth * nPercent);
            //期望的高度 
            int destHeight = (int)(sourceHeight * nPercent);
            // Continuing the example, 100x40 gives a 45x18 bitmap.
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // Bicubic interpolation is set before DrawImage so the scaling uses it.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            //绘制图像
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // Only the Graphics is disposed here; the new bitmap is returned to the caller, which
            // owns it.
            g.Dispose();
            return (Image)b;
        }
        /// <summary>
        /// //绑定外店卡的信息
        /// </summary>
        private void SetUIValue()
        {
            // Name, number and balance come from CardModal, not from a database row.
            lblcardname.Text = CardModal.CardName;
            getcardnum = CardModal.CardNums;
            lblcomm.Text = ChangeDataToD(CardModal.CardMoney).ToString();
            tabControl2.Enabled = true; //消费tabcontrol可以操作
            // Rebates come from the first daldisc row whose CardName equals the card name, and
            // every rebate column must parse as a decimal.
            DataSet DsDisc = daldisc.GetList("CardName='" + lblcardname.Text.Trim() + "'");//会员折扣
            if (DsDisc.Tables[0].Rows.Count > 0)
            {
                GoodsRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                ServeRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                DingJiaRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                TangRanRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                MeiRongRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                QitaRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
            }
            else
            {//默认小店折扣
                // With no matching discount row all six rebates fall back to 100.
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
        }

        /// <summary>
        /// Binds row 0 of Dsvip into the form, then branches on the card type: 计次卡, 套餐卡, 赠款卡 and
        /// 积分卡 each have their own branch, and any other type uses the daldisc discounts. After the
        /// branch, strTmpCardNum decides whether existing sale rows are repriced or cleared; the
        /// early returns in the 计次卡 branch skip that step.
        /// </summary>
        private void BindVipInfo(DataSet Dsvip)//会员查询 绑定消息
        {
            #region
            // CI is the amount and CJ the rebate given to the automatic counted-card sale line
            // further down.
            int CI = 1;
            int CJ = 100;
            IntialInfo();
            nudFact.ReadOnly = false;
            lblBian.Visible = true;
            lblcomm.Visible = true;

            // The balance is first taken from CardMoney; for a radio-frequency card the balance in
            // the card data replaces it.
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
            Spell = Dsvip.Tables[0].Rows[0]["VipCode"].ToString();
            if (GetCardType == "计次卡")
            {
                #region//计次卡
                // The messages are built from the current yue and xiaofei values at the time of
                // binding.
                YuENeiRong = "当前卡内剩余次数 " + yue + "次。";
                KaMingNeiRong = "已成功消费" + xiaofei + "次，";
                // ds holds the daltimes rows for this card name; the ServeInfo of its first row
                // limits which services appear in the tree below.
                DataSet ds = daltimes.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                lblBian.Text = "卡内余次：";
                // For counted cards the balance label shows CardTimes instead of money, and
                // lblSyTimes starts from the same count.
                lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardTimes"].ToString();
                lblSyTimes.Text = lblcomm.Text;
                // Only GoodsRebate and ServeRebate are reset here; the other four rebates keep
                // whatever an earlier lookup set.
                GoodsRebate = 100;
                ServeRebate = 100;
                tvGoods.Enabled = false; //禁止使用商品服务 只允许使用服务折扣
                tvTC.Visible = false;

                // Only the exact text 0 blocks the sale; the tab and service tree are locked
                // before returning.
                if (Dsvip.Tables[0].Rows[0]["CardTimes"].ToString() == "0")
                {
                    dqlib.ShowExclamation("该计次卡的剩余次数不足 无法进行消费！");
                    txtcardnum.Focus(); tabControl2.Enabled = false; tvServe.Enabled = false;
                    return;
                }
                tabControl2.SelectedIndex = 0;
                tvServe.Nodes.Clear();
                // The service tree is rebuilt from scratch under a single root node.
                TreeNode tn = new TreeNode("服务信息");
                tvServe.Nodes.Add(tn);
                //绑定可消费的服务
                DataSet Dss = dalssort.GetList("");
                if (Dss.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in Dss.Tables[0].Rows)
                    {
                        TreeNode tn2 = new TreeNode();
                        tn2.Tag = row["SortCode"].ToString();
                        tn2.Text = row["SortName"].ToString();

                        //仅仅查询可用的服务项目 若全部则查全部可用的服务 
                        DataSet DsU = new DataSet();
                        try
                        {
                            // Reading row 0 throws when daltimes returned no row for this card
                            // name; the catch shows a message and returns, leaving the tree partly
                            // built and skipping the rest of BindVipInfo.
                            SerInfo = ds.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                        }
                        catch
                        {
                            MessageBox.Show("服务名称不存在！");
                            return;
                        }
                        // 全部 lists every service in the category; any other value must equal
                        // ServeName exactly.
                        if (SerInfo == "全部")
                        {
                            DsU = dalserve.GetList("ServeSort='" + tn2.Tag.ToString().Trim() + "'");
                        }
                        else
                        {
                            DsU = dalserve.GetList("ServeSort='" + tn2.Tag.ToString().Trim() + "' and ServeName='" + SerInfo + "'");
                        }
                        if (DsU.Tables[0].Rows.Count > 0)
                        {
                            tn.Nodes.Add(tn2);
                            foreach (DataRow row2 in DsU.Tables[0].Rows)
                            {
                                TreeNode tn3 = new TreeNode();
                                tn3.Tag = row2["ServeCode"].ToString();
                                tn3.Text = row2["ServeName"].ToString();
                                tn2.Nodes.Add(tn3);
                            }
                        }
                    }
                }


                #region
                // Unless IsXiaodan is set, one unit of the card's service is entered into the sale
                // straight away.
                if (!IsXiaodan)
                {
                    #region
                    string serverName = "";
                    DataSet dss = daltimes.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        serverName = dss.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                    }
                    // If daltimes has no row, serverName stays empty and the service lookup runs
                    // with an empty name.
                    DataSet dsss = dalserve.GetList("ServeName='" + serverName + "'");
                    if (dsss.Tables[0].Rows.Count > 0)
                    {
                        #region
                        SaleDetail saleDetail2 = new SaleDetail();
                        // DetailNum comes from DbHelperOleDb.GetMaxNum over the SaleDetail table
                        // at this moment.
                        saleDetail2.DetailNum = MRMFDB.DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
                        saleDetail2.ItemsCode = dsss.Tables[0].Rows[0]["ServeCode"].ToString().Trim();
                        saleDetail2.ItemsName = serverName;
                        saleDetail2.SaleAmount = CI;
                        saleDetail2.SaleNum = txtNum.Text.Trim();
                        saleDetail2.SuppName = "";
                        // Return_SaleDetail copies the deduction, selection, costing and flag
                        // columns from the service row into the detail.
                        saleDetail2 = Return_SaleDetail(dsss, saleDetail2);
                        saleDetail2.SgNum = GetSg;
                        saleDetail2.zdsf = 0; //指定标识,同开单(GetModel):为空时改数量算提成得空值
                        saleDetail2.zdzl = 0;
                        saleDetail2.zdxz = 0;
                        saleDetail2.VipCode = Spell;
                        saleDetail2.SalePrice = decimal.Parse(dsss.Tables[0].Rows[0]["ServePrice"].ToString());
                        // SaleMoney is price times amount, rounded to decimal_Point_Astrict
                        // places; with CI = 1 and a price of 58 it is 58, and ShouldMoney equals
                        // it because the rebate is CJ = 100.
                        saleDetail2.SaleMoney = Math.Round(decimal.Parse(saleDetail2.SalePrice.ToString()) * decimal.Parse(saleDetail2.SaleAmount.ToString()), decimal_Point_Astrict);
                        saleDetail2.ItemsNote = "服务开单";
                        saleDetail2.ItemsRebate = CJ;
                        saleDetail2.ShouldMoney = saleDetail2.SaleMoney;
                        // For a card other than the last one recorded, the previous sale number's
                        // lines are cleared through clearOtherInfo, and the new card and sale
                        // number are recorded before the line is added.
                        if (!strTmpCardNum.Equals(txtcardnum.Text.Trim()))
                        {
                            clearOtherInfo(strTmpSaleNum);
                            dgvSaleInfo.DataSource = null;
                            strTmpCardNum = txtcardnum.Text.Trim();
                            strTmpSaleNum = txtNum.Text.Trim();
                            if (dalsdetail.Add(saleDetail2) > 0)
                            {
                                // The remaining-times label drops by one only after Add reports a
                                // row, for example from 5 to 4, and turns red to show the change.
                                lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                lblSyTimes.ForeColor = Color.Red;
                                BindDgv(saleDetail2.SaleNum);
                                tvServe.Enabled = false;
                                tvTC.Visible = false;
                            }
                        }
                        else
                        {
                            // For the same card the line is added only while the grid is empty, so
                            // repeating the lookup does not add a second automatic line.
                            if (dgvSaleInfo.RowCount == 0)
                                if (dalsdetail.Add(saleDetail2) > 0)
                                {
                                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                    lblSyTimes.ForeColor = Color.Red;
                                    BindDgv(saleDetail2.SaleNum);
                                    tvServe.Enabled = false;
                                    tvTC.Visible = false;
                                }
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
                #endregion
            }
            else if (GetCardType == "套餐卡")
            {
                #region//套餐卡
                // Package cards lock nudFact and hide the balance; the goods and service trees are
                // enabled and then disabled again, so they end disabled and only tvTC can be used.
                nudFact.ReadOnly = true;
                lblBian.Visible = false;
                lblcomm.Visible = false;
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = true; tvTC.Enabled = true;
                tvGoods.Enabled = false;
                tvServe.Enabled = false;
                tabControl2.Enabled = true;

                // Only the goods and service rebates come from dalpkgc; the other four keep their
                // earlier values.
                DataSet DsTc = dalpkgc.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (DsTc.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DsTc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DsTc.Tables[0].Rows[0]["ServeRebate"].ToString());
                }
                else
                {//默认小店折扣
                    GoodsRebate = 100;
                    ServeRebate = 100;
                }
                // The package tree is built after the rebates are set, and it switches the tab
                // when the member has package rows.
                InitTcItemsTree();
                #endregion
            }
            else if (GetCardType == "赠款卡")
            {
                #region//赠款卡
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;
                tabControl2.Enabled = true;
                // Gift cards take all six rebates from the first dalgrant row whose CardName
                // matches, or 100 each when none matches.
                DataSet DsDejiner = dalgrant.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (DsDejiner.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(DsDejiner.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }//默认小店折扣

                #endregion
            }
            else if (GetCardType == "积分卡")
            {
                #region
                // Points cards show CardIntegral instead of money, and all six rebates are set to
                // 100.
                YuENeiRong = "当前卡内积分 " + yue + "分。";
                panel4.Visible = false;
                lblBian.Text = "卡内积分：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;
                tabControl2.Enabled = true;
                lblcomm.Text = ChangeDataToD(Dsvip.Tables[0].Rows[0]["CardIntegral"].ToString()).ToString();
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
                #endregion
            }
            else
            { //消费卡或外店卡
                // Any card type not named above lands here and is priced with the daldisc
                // discounts.
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tabControl2.Enabled = true;
                DataSet DsDisc = daldisc.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (DsDisc.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(DsDisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {//默认小店折扣
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
            }
            //检测该会员以前是否进行过消费操作 是则重绘dgvSaleInfo 并重新计算total和should
            if (strTmpCardNum.Equals(txtcardnum.Text.Trim()))
            {
                if (dgvSaleInfo.Rows.Count > 0)
                {
                    // total and should are zeroed here; GetTotalMoney runs only after every row
                    // has been updated.
                    total = 0; should = 0;
                    //获取折扣后应收价格
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        #region//获取折扣 并计算
                        // Rows noted 商品销售 take the goods rebate; any other note takes the service
                        // rebate.
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = GoodsRebate;
                        }
                        else
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = ServeRebate;
                        }
                        // Cell 6 is cell 4 times cell 5 divided by 100, rounded to
                        // decimal_Point_Astrict places; for example 200 and 85 give 170 with two
                        // places.
                        dgvSaleInfo.Rows[i].Cells[6].Value = Math.Round(decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString()) * (decimal.Parse(dgvSaleInfo.Rows[i].Cells[5].Value.ToString()) / 100), decimal_Point_Astrict);
                        //修改dgv值
                        SaleDetail SaleDetailModel = new SaleDetail();
                        // The stored detail row is loaded by the grid's ID cell and given the new
                        // rebate, the new amount and this member's card number, name, phone and
                        // code before being saved.
                        SaleDetailModel = dalsdetail.GetModel(Convert.ToInt32(dgvSaleInfo.Rows[i].Cells["ID"].Value.ToString().Trim()));
                        SaleDetailModel.ItemsRebate = decimal.Parse(dgvSaleInfo.Rows[i].Cells["itemRebate"].Value.ToString());
                        SaleDetailModel.ShouldMoney = decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString().Trim());
                        SaleDetailModel.CardNum = getcardnum.Trim();
                        SaleDetailModel.ClientName = getvipname.Trim();
                        SaleDetailModel.ClientTel = getviptel.Trim();
                        SaleDetailModel.VipCode = Spell;
                        if (dalsdetail.Update(SaleDetailModel))
                        {
                        }
                        #endregion
                    }
                    GetTotalMoney();
                }
            }
            else
            {
                // A different card: if an earlier card was recorded, its sale lines are cleared
                // and the grid is unbound, then this card and the current sale number are
                // recorded.
                if (!strTmpCardNum.Equals(string.Empty))//表示以前的操作已清除 dgv的内容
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
        /// 返回SaleDetal类型 根据SQl的sfSelected,xzSeleced,zlSelected,sfZSelected 与小单的折扣显示页面
        /// </summary>
        private SaleDetail Return_SaleDetail(DataSet DSinfo, SaleDetail saleDetail)
        {
            // Every value comes from row 0 of DSinfo; the three flags use Convert.ToBoolean on the
            // text, so those columns must read True or False or the call throws.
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
            saleDetail.FwZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["FwZhz"].ToString());
            saleDetail.SpZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["SpZhz"].ToString());
            saleDetail.ZgZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["ZgZhz"].ToString());
            return saleDetail;
        }

        private void InitTcItemsTree()
        {
            // Builds tvTC with one root labelled with the card number and one child per package
            // row for this member's VipCode; a row with itemsname X and times 5 reads X/5次/
            // followed by the short expiry date, and its Tag holds the row id.
            tvTC.Nodes.Clear();
            TreeNode tvNode = new TreeNode(getcardnum);

            DataTable tableVipTc = dalVipTcSub.GetList(" vipcode='" + Spell + "'").Tables[0];
            // With no package rows the tree stays empty and the selected tab is left unchanged.
            if (tableVipTc != null && tableVipTc.Rows.Count > 0)
            {
                foreach (DataRow row in tableVipTc.Rows)
                {
                    TreeNode subNode = new TreeNode(string.Format("{0}/{1}次/{2}到期",
                        row["itemsname"], row["times"], DateTime.Parse(row["validtime"].ToString()).ToShortDateString()));
                    subNode.Tag = row["id"];
                    tvNode.Nodes.Add(subNode);
                }

                tvTC.Nodes.Add(tvNode);
                tvTC.ExpandAll();
                // The tab at index 2 is selected only when package rows exist.
                tabControl2.SelectedIndex = 2;
            }
        }
        private void btnquery_Click(object sender, EventArgs e)
        {
            // If the member option is off but a mobile is typed, the option is switched on and the
            // mobile text is written back; with no mobile the search stops.
            if (!rbtnVip.Checked)
            {
                string mobile = txtvipmobile.Text.Trim();
                if (!string.IsNullOrEmpty(mobile))
                {
                    rbtnVip.Checked = true;
                    txtvipmobile.Text = mobile;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }

            // ComLib.select is cleared so that a 正确 left by an earlier password dialog cannot pass
            // the check below.
            ComLib.select = "";
            if ((txtvipname.Text.Trim() == "" || txtvipname.Text.Trim() == null) && (txtvipmobile.Text.Trim() == "" || txtvipmobile.Text.Trim() == null))
            {
                dqlib.ShowExclamation("请输入会员信息！");
                txtvipname.Focus();
            }
            else
            {

                DataSet dss = new DataSet();
                // The three branches cover name only, name with mobile, and mobile only; the
                // both-empty case was stopped above.
                if (txtvipname.Text.Trim() != "" && txtvipmobile.Text.Trim() == "")
                {
                    dss = dalvip.GetList("VipName='" + QuoteSqlText(txtvipname.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (txtvipname.Text.Trim() != "" && txtvipmobile.Text.Trim() != "")
                {
                    dss = dalvip.GetList("VipName='" + QuoteSqlText(txtvipname.Text.Trim()) + "' and VipMobile='" + QuoteSqlText(txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (txtvipname.Text.Trim() == "" && txtvipmobile.Text.Trim() != "")
                {
                    dss = dalvip.GetList("VipMobile='" + QuoteSqlText(txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                // Row 0 is the one used when more than one member matches the name or mobile.
                if (dss.Tables[0].Rows.Count > 0)
                {

                    if (dss.Tables[0].Rows[0]["IsLoss"].ToString() == "是") //如果此卡为挂失卡
                    {
                        dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！"); txtvipname.Focus();
                    }
                    else
                    {//消费操作
                        GetPwd = dss.Tables[0].Rows[0]["CardPwd"].ToString();//获取密码
                        GetCardType = dss.Tables[0].Rows[0]["CardType"].ToString().Trim(); //获取卡类型
                        // A non-empty password opens Frm_VipCard, and the member is bound only if
                        // the dialog leaves ComLib.select as 正确; otherwise nothing is bound.
                        if (GetPwd.Length > 0)
                        {
                            Frm_VipCard frmVipCard = new Frm_VipCard(dss.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                            frmVipCard.ShowDialog();
                            if (ComLib.select.Trim() == "正确")
                            {
                                if (dss.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")//此会员需显示注意事项
                                {
                                    Frm_VipNote vipnote = new Frm_VipNote(dss.Tables[0].Rows[0]["VipNote"].ToString(), dss.Tables[0].Rows[0]["ID"].ToString().Trim());
                                    vipnote.ShowDialog();
                                }
                                BindVipInfo(dss);
                                // The boxes are refilled from the fields BindVipInfo set, so they
                                // show the stored card number, name and mobile rather than the
                                // typed text.
                                txtcardnum.Text = getcardnum;
                                lblSex.Text = dss.Tables[0].Rows[0]["Sex"].ToString();//性别
                                txtvipmobile.Text = getviptel;
                                txtvipname.Text = getvipname;
                                tabControl2.Enabled = true; //消费tabcontrol可以操作 
                            }
                        }
                        else
                        {
                            if (dss.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")//此会员需显示注意事项
                            {
                                Frm_VipNote vipnote = new Frm_VipNote(dss.Tables[0].Rows[0]["VipNote"].ToString(), dss.Tables[0].Rows[0]["ID"].ToString().Trim());
                                vipnote.ShowDialog();
                            }
                            BindVipInfo(dss);
                            txtcardnum.Text = getcardnum;
                            txtvipmobile.Text = getviptel;
                            txtvipname.Text = getvipname;
                            lblSex.Text = dss.Tables[0].Rows[0]["Sex"].ToString();//性别
                            tabControl2.Enabled = true; //消费tabcontrol可以操作
                        }
                    }
                }
                else
                {

                    // Not found: the card fields are cleared and tabControl2 is locked.
                    dqlib.ShowExclamation("此会员卡号信息不存在 请核实！");
                    lblLast.Text = "上次来店时间 ";
                    lblcardname.Text = "";
                    lblcomm.Text = "0";
                    txtcardnum.Text = "";
                    txtvipmobile.Text = "";
                    lblSex.Text = "";
                    txtcardnum.Focus(); tabControl2.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 商品查询界面  输入内容后敲回车 查出来之后 双击将数据至导入窗口
        /// </summary>
        private void txtGoods_MouseClick(object sender, MouseEventArgs e)
        {
            // The hint text acts as a placeholder: a click removes it, and leaving the box empty
            // puts it back.
            if (txtGoods.Text.Trim() == "可输入名称/助记符后敲回车键")
            {
                txtGoods.Text = "";
            }
        }

        private void txtGoods_Leave(object sender, EventArgs e)
        {
            if (txtGoods.Text.Trim() == "")
            {
                txtGoods.Text = "可输入名称/助记符后敲回车键";
            }
        }
        /// <summary>
        /// 服务查询界面
        /// </summary>
        private void txtServe_Leave(object sender, EventArgs e)
        {
            // Same placeholder handling as the goods box, for the service box.
            if (txtServe.Text.Trim() == "")
            {
                txtServe.Text = "可输入名称/助记符后敲回车键";
            }
        }

        private void txtServe_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtServe.Text.Trim() == "可输入名称/助记符后敲回车键")
            {
                txtServe.Text = "";
            }
        }

        private void txtServe_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty box or the hint calls IntialInfo; any other text rebuilds the
            // service tree from the search.
            if (e.KeyCode == Keys.Return)
            {
                if (txtServe.Text.Trim() == "" || txtServe.Text.Trim() == "可输入名称/助记符后敲回车键")
                {
                    IntialInfo();
                }
                else
                {
                    tvServe.Nodes.Clear();
                    DataSet DsSort = dalssort.GetList("");
                    if (DsSort.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in DsSort.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = row["SortCode"].ToString().Trim();
                            tn.Text = row["SortName"].ToString();
                            // Matches the typed text anywhere in ServeSpell or ServeName within
                            // this category.
                            DataSet Dss = dalserve.GetList("ServeSort='" + tn.Tag + "' and (ServeSpell like'%" + QuoteSqlText(txtServe.Text.Trim()) + "%' or ServeName like'%" + QuoteSqlText(txtServe.Text.Trim()) + "%' )");
                            if (Dss.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow casr in Dss.Tables[0].Rows)
                                {
                                    TreeNode tn2 = new TreeNode();
                                    tn2.Tag = casr["ServeCode"].ToString();
                                    tn2.Text = casr["ServeName"].ToString();
                                    tn.Nodes.Add(tn2);
                                }
                                // A category is added only when it has at least one match.
                                tvServe.Nodes.Add(tn);
                            }
                        }
                        tvServe.ExpandAll();
                        // A second search across all categories; when exactly one service matches,
                        // that result is passed to GetQueryInfo with 1.
                        DataSet Ds = dalserve.GetList("ServeSpell like'%" + QuoteSqlText(txtServe.Text.Trim()) + "%' or ServeName like'%" + QuoteSqlText(txtServe.Text.Trim()) + "%'");
                        if (Ds.Tables[0].Rows.Count == 1)
                        {
                            GetQueryInfo(Ds, 1);
                        }
                    }
                    else
                    {
                        dqlib.ShowExclamation("查询的服务信息不存在！");
                        txtServe.Focus(); txtServe.SelectAll();
                    }
                }
            }
        }
    }
}
