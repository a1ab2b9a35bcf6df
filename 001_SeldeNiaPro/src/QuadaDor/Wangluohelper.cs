/*
 * Connects the shop's local member-card records (the MRMFMDL models and the MRMFDAL data layer) to
 * two SOAP web-service proxies. One proxy handles card opening, lookups, edits, loss and
 * replacement, and uploads of bills, commissions and stock; the other is used only for the bulk
 * restore upload. Most methods copy a local model into the matching proxy model field by field,
 * stamp the shop code, shop name and road name from the static Comment class, and make one service
 * call. The lookup methods also write what they fetch into the local database: they create a
 * record tagged "外店卡" when the card is unknown locally, and otherwise update the existing one.
 * Shared state is the pair of proxies created by the constructor, the shop properties that
 * Vipzhuanhuan overwrites, and the Isvipsel flag that the sync paths read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Web.Services.Protocols;

namespace SeldeNiaPro
{
    /// <summary>
    /// Each instance owns its own proxy objects. Callers create one, optionally set Isvipsel, and
    /// then call the operation methods; no other call order is needed. Dianma, Dianming and Luming
    /// are not inputs to any request, because every request takes the shop fields from Comment.
    /// They only hold the shop of the last record passed through Vipzhuanhuan.
    /// </summary>
    public class Wangluohelper
    {
        /// <summary>
        /// 店名
        /// </summary>
        public string Dianming { get; set; }
        /// <summary>
        /// 店码
        /// </summary>
        public string Dianma { get; set; }
        /// <summary>
        /// 路名
        /// </summary>
        public string Luming { get; set; }
        /// <summary>
        /// 是自充值卡还是外店卡
        /// </summary>
        public bool Isvipsel { get; set; }
        #region 建立请求写法
        /// <summary>
        /// Proxy used by every operation except WangluoDataBack. It is created once in the
        /// constructor and never replaced, so a failed construction leaves it null for the whole
        /// life of the instance.
        /// </summary>
        SeldeNiaPro.Webvip.WebVip vipserver = null;//正式
        /// <summary>
        /// Proxy used only by WangluoDataBack to send the bulk restore. Selvipbykahao, GetVipById
        /// and GengXinBenDiHuiYuan declare a local variable with the same name, and inside those
        /// methods it means the local data-access object, not this proxy.
        /// </summary>
        SeldeNiaPro.Databack.WebVip vipbll = null;//数据恢复
        /// <summary>
        /// 构造函数赋值
        /// </summary>
        public Wangluohelper()
        {
            // Both fields are always null when the constructor runs, so both proxies are built for
            // every new instance.
            if (vipserver == null)
            {
                try
                {
                    // An exception here is swallowed and the field stays null. Any later call
                    // through vipserver then throws NullReferenceException; only Selvipbykahao,
                    // Selkahao, GetVipInfo and the two GengXinBenDi methods catch that.
                    vipserver = new SeldeNiaPro.Webvip.WebVip();
                }
                catch (Exception ex)
                {
                  
                }
            }

            // The restore proxy is built separately from the main one, so a failure in one does
            // not stop the other from being created.
            if (vipbll == null)
            {
                try
                {
                    // On failure vipbll stays null, and WangluoDataBack then throws when it
                    // reaches the DataBack call.
                    vipbll = new SeldeNiaPro.Databack.WebVip();
                }
                catch
                {

                }
            }
        }
        #endregion
        #region  网络vip转换为本地vip
        /// <summary>
        /// 网络vip转换为本地vip
        /// </summary>
        /// <param name="mdlvip"></param>
        /// <returns></returns>
        public MRMFMDL.VipInfo Vipzhuanhuan(SeldeNiaPro.Webvip.VipInfo mdlvip)
        {
            // Copies a cloud record into a new local model, property by property. The store code,
            // store name and road name come from the record itself rather than from Comment, so a
            // card issued by another shop keeps that shop's identity. A null argument throws
            // NullReferenceException on the first property read.
            MRMFMDL.VipInfo modelnew = new MRMFMDL.VipInfo()
            {
                BirthNote = mdlvip.BirthNote,
                CardGrant = mdlvip.CardGrant,
                CardIntegral = mdlvip.CardIntegral,
                CardMoney = mdlvip.CardMoney,
                CardName = mdlvip.CardName,
                CardNum = mdlvip.CardNum,
                CardPwd = mdlvip.CardPwd,
                CardTimes = mdlvip.CardTimes,
                CardType = mdlvip.CardType,
                CreateID = mdlvip.CreateID,
                CreateMoney = mdlvip.CreateMoney,
                CreateName = mdlvip.CreateName,
                CreateTime = mdlvip.CreateTime,
                DeductEmp = mdlvip.DeductEmp,
                Deductmoney = mdlvip.Deductmoney,
                DeductName = mdlvip.DeductName,
                ExpenseCycle = mdlvip.ExpenseCycle,
                ExpenseMoney = mdlvip.ExpenseMoney,
                ExpenseTimes = mdlvip.ExpenseTimes,
                FactMoney = mdlvip.FactMoney,
                IsEnable = mdlvip.IsEnable,
                IsLoss = mdlvip.IsLoss,
                IsShow = mdlvip.IsShow,
                JiFen = mdlvip.JiFen,
                KaType = mdlvip.KaType,
                Koubeibi = mdlvip.Koubeibi,
                LastTime = mdlvip.LastTime,
                LossTime = mdlvip.LossTime,
                QiTaMoney = mdlvip.QiTaMoney,
                QuanMoney = mdlvip.QuanMoney,
                Remark = mdlvip.Remark,
                QianK = mdlvip.QianK,
                VipNote = mdlvip.VipNote,
                Sex = mdlvip.Sex,
                ShouldMoney = mdlvip.ShouldMoney,
                TotalGrant = mdlvip.TotalGrant,
                TotalRecharge = mdlvip.TotalRecharge,
                Tuijianman1 = mdlvip.Tuijianman1,
                Tuijianman2 = mdlvip.Tuijianman2,
                Tuijianman3 = mdlvip.Tuijianman3,
                Tuijianman4 = mdlvip.Tuijianman4,
                Tuijianmanremark = mdlvip.Tuijianmanremark,
                VipBirth = mdlvip.VipBirth,
                VipCode = mdlvip.VipCode,
                VipMobile = mdlvip.VipMobile,
                VipName = mdlvip.VipName,
                VipSpell = mdlvip.VipSpell,
                XianJinMoney = mdlvip.XianJinMoney,
                YinLianMoney = mdlvip.YinLianMoney,
                Zidongfaduanxin=mdlvip.Zidongfaduanxin,
                Zidongfashijian=mdlvip.Zidongfashijian,
                Dianma = mdlvip.DianMa,
                Luming = mdlvip.Luming,
                Dianming = mdlvip.Dianming,
                Tuijianmanyi=mdlvip.Tuijianmanyi,
                Tuijianmaner=mdlvip.Tuijianmaner,
                Tuijianmansan=mdlvip.Tuijianmansan,
                Tuijianmansi=mdlvip.Tuijianmansi,
                QiYyxq=mdlvip.QiYyxq,
                Daoqsj=mdlvip.Daoqsj,
            };
            // Side effect on the instance: the three shop properties take the values of the record
            // just converted. When Selkahao converts three records, they end up holding the third
            // record's shop.
            Dianma = mdlvip.DianMa;
            Dianming = mdlvip.Dianming;
            Luming = mdlvip.Luming;
            return modelnew;
        }
        #endregion
        #region 网络开卡
        /// <summary>
        /// 网络开卡
        /// </summary>
        /// <param name="mdlvip"></param>
        /// <param name="listMdlvipTcSub"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Wangluobanka(MRMFMDL.VipInfo mdlvip, List<MRMFMDL.VipTcSub> listMdlvipTcSub,out string message)
        {
            // The service needs this shop's code to attribute the new card. If Comment.DianDiama
            // is null or empty, nothing is sent and the method returns false with this message.
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                message = "使用网络版，本店店码不能为空！";
                return false;
            }
            // The outgoing card takes DianMa, Dianming and Luming from Comment, whatever mdlvip
            // carries. Every card opened here is therefore registered to the current shop.
            SeldeNiaPro.Webvip.VipInfo modelvip = new SeldeNiaPro.Webvip.VipInfo()
            {
                BirthNote = mdlvip.BirthNote,
                CardGrant = mdlvip.CardGrant,
                CardIntegral = mdlvip.CardIntegral,
                CardMoney = mdlvip.CardMoney,
                CardName = mdlvip.CardName,
                CardNum = mdlvip.CardNum,
                CardPwd = mdlvip.CardPwd,
                CardTimes = mdlvip.CardTimes,
                CardType = mdlvip.CardType,
                CreateID = mdlvip.CreateID,
                CreateMoney = mdlvip.CreateMoney,
                CreateName = mdlvip.CreateName,
                CreateTime = mdlvip.CreateTime,
                DeductEmp = mdlvip.DeductEmp,
                Deductmoney = mdlvip.Deductmoney,
                DeductName = mdlvip.DeductName,
                DianMa = Comment.DianDiama,
                Dianming = Comment.DianMing,
                ExpenseCycle = mdlvip.ExpenseCycle,
                ExpenseMoney = mdlvip.ExpenseMoney,
                ExpenseTimes = mdlvip.ExpenseTimes,
                FactMoney = mdlvip.FactMoney,
                IsEnable = mdlvip.IsEnable,
                IsLoss = mdlvip.IsLoss,
                IsShow = mdlvip.IsShow,
                JiFen = mdlvip.JiFen,
                KaType = mdlvip.KaType,
                Koubeibi = mdlvip.Koubeibi,
                LastTime = mdlvip.LastTime,
                LossTime = mdlvip.LossTime,
                Luming = Comment.LuMing,
                QiTaMoney = mdlvip.QiTaMoney,
                QuanMoney = mdlvip.QuanMoney,
                Remark = mdlvip.Remark,
                QianK = mdlvip.QianK,
                VipNote = mdlvip.VipNote,
                Sex = mdlvip.Sex,
                ShouldMoney = mdlvip.ShouldMoney,
                TotalGrant = mdlvip.TotalGrant,
                TotalRecharge = mdlvip.TotalRecharge,
                Tuijianman1 = mdlvip.Tuijianman1,
                Tuijianman2 = mdlvip.Tuijianman2,
                Tuijianman3 = mdlvip.Tuijianman3,
                Tuijianman4 = mdlvip.Tuijianman4,
                Tuijianmanremark = mdlvip.Tuijianmanremark,
                VipBirth = mdlvip.VipBirth,
                VipCode = mdlvip.VipCode,
                VipMobile = mdlvip.VipMobile,
                VipName = mdlvip.VipName,
                VipSpell = mdlvip.VipSpell,
                XianJinMoney = mdlvip.XianJinMoney,
                YinLianMoney = mdlvip.YinLianMoney,
                Zidongfaduanxin=mdlvip.Zidongfaduanxin,
                Zidongfashijian=mdlvip.Zidongfashijian,
                Tuijianmanyi=mdlvip.Tuijianmanyi,
                Tuijianmansi=mdlvip.Tuijianmansi,
                Tuijianmansan=mdlvip.Tuijianmansan,
                Tuijianmaner=mdlvip.Tuijianmaner,
                QiYyxq=mdlvip.QiYyxq,
                Daoqsj=mdlvip.Daoqsj,
            };
            // Converts the package item lines that go with the card. A null listMdlvipTcSub throws
            // at .Count below, because only the shop-code check comes before it.
            List<SeldeNiaPro.Webvip.VipTcSub> servicelistsubs = new List<SeldeNiaPro.Webvip.VipTcSub>();
            #region  数据转换
            for (int i = 0; i < listMdlvipTcSub.Count; i++)
            {
                MRMFMDL.VipTcSub subnew = listMdlvipTcSub[i];
                // Each item line is tied to the new card through Vipkahao, which is set to the
                // card number of modelvip. Remark is always sent empty.
                SeldeNiaPro.Webvip.VipTcSub subservice = new SeldeNiaPro.Webvip.VipTcSub()
                {
                    ID = subnew.ID,
                    ItemsCode = subnew.ItemsCode,
                    ItemsName = subnew.ItemsName,
                    ItemsNote = subnew.ItemsNote,
                    PackageNum = subnew.PackageNum,
                    Remark = "",
                    Times = subnew.Times,
                    ValidTime = subnew.ValidTime,
                    VipCode = subnew.VipCode,
                    Vipkahao=modelvip.CardNum
                };
                servicelistsubs.Add(subservice);
            }
            #endregion
            // Card and items go in one call. The boolean result and the message are whatever the
            // service returns, with no local change made here.
            bool isbo= vipserver.Bancard(modelvip,servicelistsubs.ToArray(), out message);
            return isbo;
        }
        #endregion

        #region 数据恢复
        /// <summary>
        /// 数据恢复
        /// </summary>
        /// <param name="mdlvip"></param>
        /// <param name="listMdlvipTcSub"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool WangluoDataBack(List<MRMFMDL.VipInfo> mdlvips, List<MRMFMDL.VipTcSub> listMdlvipTcSub, string remark,out string message)
        {
            // Same precondition as Wangluobanka: without a shop code the restore is refused before
            // any conversion.
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                message = "本店店码不能为空！";
                return false;
            }
            #region 会员数据转换
            // One restore record is built per local member, in the same order as mdlvips, each
            // stamped with the shop fields from Comment. A null mdlvips throws at .Count. An empty
            // list sends an empty array.
            List<SeldeNiaPro.Databack.VipInfo> newvips = new List<SeldeNiaPro.Databack.VipInfo>();
            for (int i = 0; i < mdlvips.Count; i++)
            {
                MRMFMDL.VipInfo info = mdlvips[i];
                // This mapping does not set QianK, QiYyxq or Daoqsj, so those properties go out
                // with their default values on the restore proxy type.
                SeldeNiaPro.Databack.VipInfo newinfo = new SeldeNiaPro.Databack.VipInfo()
                {
                    BirthNote = info.BirthNote,
                    CardGrant = info.CardGrant,
                    CardIntegral = info.CardIntegral,
                    CardMoney = info.CardMoney,
                    CardName = info.CardName,
                    CardNum = info.CardNum,
                    CardPwd = info.CardPwd,
                    CardTimes = info.CardTimes,
                    CardType = info.CardType,
                    CreateID = info.CreateID,
                    CreateMoney = info.CreateMoney,
                    CreateName = info.CreateName,
                    CreateTime = info.CreateTime,
                    DeductEmp = info.DeductEmp,
                    Deductmoney = info.Deductmoney,
                    DeductName = info.DeductName,
                    DianMa = Comment.DianDiama,
                    Dianming = Comment.DianMing,
                    ExpenseCycle = info.ExpenseCycle,
                    ExpenseMoney = info.ExpenseMoney,
                    ExpenseTimes = info.ExpenseTimes,
                    FactMoney = info.FactMoney,
                    IsEnable = info.IsEnable,
                    IsLoss = info.IsLoss,
                    IsShow = info.IsShow,
                    JiFen = info.JiFen,
                    KaType = info.KaType,
                    Koubeibi = info.Koubeibi,
                    LastTime = info.LastTime,
                    LossTime = info.LossTime,
                    Luming = Comment.LuMing,
                    QiTaMoney = info.QiTaMoney,
                    QuanMoney = info.QuanMoney,
                    Remark = info.Remark,
                    Sex = info.Sex,
                    ShouldMoney = info.ShouldMoney,
                    TotalGrant = info.TotalGrant,
                    TotalRecharge = info.TotalRecharge,
                    Tuijianman1 = info.Tuijianman1,
                    Tuijianman2 = info.Tuijianman2,
                    Tuijianman3 = info.Tuijianman3,
                    Tuijianman4 = info.Tuijianman4,
                    Tuijianmanremark = info.Tuijianmanremark,
                    VipBirth = info.VipBirth,
                    VipCode = info.VipCode,
                    VipMobile = info.VipMobile,
                    VipName = info.VipName,
                    VipNote = info.VipNote,
                    VipSpell = info.VipSpell,
                    XianJinMoney = info.XianJinMoney,
                    YinLianMoney = info.YinLianMoney,
                    Zidongfaduanxin = info.Zidongfaduanxin,
                    Zidongfashijian = info.Zidongfashijian,
                    Tuijianmanyi=info.Tuijianmanyi,
                    Tuijianmansi=info.Tuijianmansi,
                    Tuijianmansan=info.Tuijianmansan,
                    Tuijianmaner=info.Tuijianmaner
                };
                newvips.Add(newinfo);
            }
            #endregion
            #region 会员子数据转换
            // The item list may be null here: the guard below leaves subs empty, and an empty
            // array is still sent with the members.
            List<SeldeNiaPro.Databack.VipTcSub> subs = new List<SeldeNiaPro.Databack.VipTcSub>();
            // Unlike Wangluobanka, a null item list is accepted at this point.
            if (listMdlvipTcSub != null)
            {
                for (int i = 0; i < listMdlvipTcSub.Count; i++)
                {
                    MRMFMDL.VipTcSub subnew = listMdlvipTcSub[i];
                    // Both VipCode and Vipkahao on each restored item are filled from the local
                    // item's VipCode, and Remark is always empty.
                    SeldeNiaPro.Databack.VipTcSub subservice = new SeldeNiaPro.Databack.VipTcSub()
                    {
                        ID = subnew.ID,
                        ItemsCode = subnew.ItemsCode,
                        ItemsName = subnew.ItemsName,
                        ItemsNote = subnew.ItemsNote,
                        PackageNum = subnew.PackageNum,
                        Remark = "",
                        Times = subnew.Times,
                        ValidTime = subnew.ValidTime,
                        VipCode = subnew.VipCode,
                        Vipkahao=subnew.VipCode
                    };
                    subs.Add(subservice);
                }
                #endregion
            }
            // One call sends all members and items together with the shop code, shop name, the
            // caller's remark and Comment.Phone. The result and message come straight from the
            // restore service.
            bool isbo = vipbll.DataBack(newvips.ToArray(),subs.ToArray(),Comment.DianDiama,Comment.DianMing,remark,Comment.Phone,out message);
            return isbo;
        }
        #endregion
        #region 查询网络会员
        /// <summary>
        /// 查询网络会员
        /// </summary>
        /// <param name="mdlvips"></param>
        /// <param name="kahao"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public List<SeldeNiaPro.Webvip.VipTcSub> Selvipbykahao(string kahao,out SeldeNiaPro.Webvip.VipInfo info,int state=0)
        {
            // Looks a card up in the cloud, then mirrors a non-package card into the local
            // database. Any exception from the service or the database is caught below and turned
            // into a null list with info set to null.
            try
            {
                #region 数据转换
                SeldeNiaPro.Webvip.VipInfo modelvip = null;
                // The first lookup is always by card number. state decides the fallbacks: 0 means
                // card number only, 1 also tries the value as a phone number, and 2 tries phone
                // and then name.
                SeldeNiaPro.Webvip.VipTcSub[] modelsubs = vipserver.GetVip(kahao, out modelvip);
                // A fallback runs only when the previous lookup found no member. Its item array
                // replaces the earlier one, so the items always belong to the member that was
                // finally found.
                if (modelvip == null && state == 1)
                {
                    modelsubs = vipserver.GetVip_ShouJiHao(kahao, out modelvip);
                }
                // state 2 chains both fallbacks. Example: "张三" matches no card and no phone, so
                // GetVip_XingMing is tried last and its result is used.
                if (modelvip == null && state == 2)
                {
                    modelsubs = vipserver.GetVip_ShouJiHao(kahao, out modelvip);
                    if (modelvip == null)
                    {
                        modelsubs = vipserver.GetVip_XingMing(kahao, out modelvip);
                    }
                }
                // info is set before the local sync. The caller still gets the cloud record even
                // if the sync later throws, although the catch then resets it to null.
                info = modelvip;
                List<SeldeNiaPro.Webvip.VipTcSub> listmodelsub = new List<SeldeNiaPro.Webvip.VipTcSub>();
                // A null or empty item array gives an empty list, not null. Callers see null only
                // when an exception was caught.
                if (modelsubs != null && modelsubs.Length != 0)
                {
                    for (int i = 0; i < modelsubs.Length; i++)
                    {
                        SeldeNiaPro.Webvip.VipTcSub modelnewsub = modelsubs[i];
                        listmodelsub.Add(modelnewsub);
                    }
                }
                #endregion
                #region 数据更新
                // Only cards whose type is not "套餐卡" are written locally. Package cards are
                // returned to the caller without touching the local database.
                if (modelvip != null && modelvip.CardType != "套餐卡")
                {
                    // This local variable shadows the restore proxy field. From here on, vipbll is
                    // the local data-access object.
                    MRMFDAL.VipInfo vipbll = new MRMFDAL.VipInfo();
                    MRMFMDL.VipInfo modelbendi = vipbll.GetModel(modelvip.CardNum);
                    // Builds the local copy from the cloud record. FactMoney is filled from
                    // ExpenseMoney, and BirthNote, VipBirth and the payment-split fields are not
                    // copied.
                    MRMFMDL.VipInfo newvip = new MRMFMDL.VipInfo()
                      {
                          VipCode = modelvip.VipCode,
                          VipName = modelvip.VipName,
                          VipSpell = modelvip.VipSpell,
                          VipMobile = modelvip.VipMobile,
                          CardType = modelvip.CardType,
                          CardName = modelvip.CardName,
                          CardNum = modelvip.CardNum,
                          CardMoney = modelvip.CardMoney,
                          CardTimes = modelvip.CardTimes,
                          CardGrant = modelvip.CardGrant,
                          TotalGrant = modelvip.TotalGrant,
                          CardIntegral = modelvip.CardIntegral,
                          ExpenseTimes = modelvip.ExpenseTimes,
                          TotalRecharge = modelvip.TotalRecharge,
                          ExpenseMoney = modelvip.ExpenseMoney,
                          LossTime = modelvip.LossTime,
                          IsEnable = modelvip.IsEnable,
                          KaType = modelvip.KaType,
                          JiFen = modelvip.JiFen,
                          Koubeibi = modelvip.Koubeibi,
                          Dianming = modelvip.Dianming,
                          Luming = modelvip.Luming,
                          Dianma = modelvip.DianMa,
                          IsLoss = modelvip.IsLoss,
                          CardPwd = modelvip.CardPwd,
                          CreateID = modelvip.CreateID,
                          CreateMoney = modelvip.CreateMoney,
                          CreateName = modelvip.CreateName,
                          CreateTime = modelvip.CreateTime,
                          DeductEmp = modelvip.DeductEmp,
                          Deductmoney = modelvip.Deductmoney,
                          DeductName = modelvip.DeductName,
                          ExpenseCycle = modelvip.ExpenseCycle,
                          FactMoney = modelvip.ExpenseMoney,
                          IsShow = modelvip.IsShow,
                          LastTime = modelvip.LastTime,
                          QiTaMoney = modelvip.QiTaMoney,
                          QuanMoney = modelvip.QuanMoney,
                          Remark = modelvip.Remark,
                          QianK = modelvip.QianK,
                          VipNote = modelvip.VipNote,
                          Sex = modelvip.Sex,
                          ShouldMoney = modelvip.ShouldMoney,
                          Tuijianman1 = modelvip.Tuijianman1,
                          Tuijianman2 = modelvip.Tuijianman2,
                          Tuijianman3 = modelvip.Tuijianman3,
                          Tuijianman4 = modelvip.Tuijianman4,
                          Tuijianmanremark = modelvip.Tuijianmanremark,
                          Tuijianmanyi=modelvip.Tuijianmanyi,
                          Tuijianmaner=modelvip.Tuijianmaner,
                          Tuijianmansan=modelvip.Tuijianmansan,
                          Tuijianmansi=modelvip.Tuijianmansi,
                          QiYyxq=modelvip.QiYyxq,
                          Daoqsj=modelvip.Daoqsj,
                      };
                    // A card number with no local record is treated as a card from another shop
                    // and inserted as a new local member together with its items.
                    if (modelbendi == null)//没有会员记录-----------需要转外部卡
                    {
                        List<MRMFMDL.VipTcSub> newsubs = new List<MRMFMDL.VipTcSub>();
                        // listmodelsub is never null at this point, so only the count decides
                        // whether items are copied. Item IDs and remarks are not carried over.
                        if (listmodelsub != null && listmodelsub.Count > 0)
                        {
                            foreach (SeldeNiaPro.Webvip.VipTcSub subms in listmodelsub)
                            {
                                newsubs.Add(new MRMFMDL.VipTcSub()
                                {
                                    ItemsCode = subms.ItemsCode,
                                    VipCode = subms.VipCode,
                                    ValidTime = subms.ValidTime,
                                    Times = subms.Times,
                                    PackageNum = subms.PackageNum,
                                    ItemsNote = subms.ItemsNote,
                                    ItemsName = subms.ItemsName
                                });
                            }
                        }
                        // The new local member code is built from the value GetMaxID returns for
                        // the ID column of VipInfo. If it returns 57, the code becomes
                        // "VIP000057", replacing the cloud VipCode.
                        string viptype = MRMFDB.DbHelperOleDb.GetMaxID("ID", "VipInfo").ToString();
                        newvip.VipCode = "VIP0000" + viptype;
                        newvip.WaiBuKa = "外店卡";
                        // The third argument is passed as true for every insert on this path. What
                        // it controls is defined in MRMFDAL.
                        vipbll.Add(newvip, newsubs, true);
                    }
                    else
                    {
                        // Keeps the local own-card or other-shop tag, so a refresh from the cloud
                        // cannot flip a local card's origin.
                        newvip.WaiBuKa = modelbendi.WaiBuKa;//自己的卡
                        vipbll.ZbUpdatebendi(newvip);
                        // Isvipsel must be set by the caller before the lookup. When it is true, a
                        // second local update (UpdateQitainfo) runs after ZbUpdatebendi.
                        if (Isvipsel)//自已卡
                        {
                            vipbll.UpdateQitainfo(newvip);
                        }
                    }
                }
                #endregion
                // The returned items are the cloud proxy objects. Use Zhuanhuansub to turn them
                // into local models.
                return listmodelsub;
            }
            catch (Exception ex)
            {
                // Both outputs are cleared, so a caller cannot tell a network failure from a local
                // database failure.
                info = null;
                return null;
            }
        }
        #endregion
        #region 通过ID查询查询
        /// <summary>
        /// 通过ID查询查询
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public List<SeldeNiaPro.Webvip.VipTcSub> GetVipById(int Id, out SeldeNiaPro.Webvip.VipInfo info)
        {
            // Same cloud-to-local sync as Selvipbykahao, but keyed by record ID and with no
            // try/catch, so service and database exceptions reach the caller.
            SeldeNiaPro.Webvip.VipInfo modelvip = null;
            // There is no fallback lookup here, because the ID identifies the record directly.
            SeldeNiaPro.Webvip.VipTcSub[] modelsubs = vipserver.GetVipById(Id, out modelvip);
            info = modelvip;
            List<SeldeNiaPro.Webvip.VipTcSub> listmodelsub = new List<SeldeNiaPro.Webvip.VipTcSub>();
            if (modelsubs != null && modelsubs.Length != 0)
            {
                for (int i = 0; i < modelsubs.Length; i++)
                {
                    SeldeNiaPro.Webvip.VipTcSub modelnewsub = modelsubs[i];
                    listmodelsub.Add(modelnewsub);
                }
            }
            #region 数据更新
            // Package cards ("套餐卡") are skipped for the local write, as in the card-number lookup.
            if (modelvip != null && modelvip.CardType != "套餐卡")
            {
                MRMFDAL.VipInfo vipbll = new MRMFDAL.VipInfo();
                MRMFMDL.VipInfo modelbendi = vipbll.GetModel(modelvip.CardNum);
                // This mapping leaves out VipMobile and the newer referral, QiYyxq and Daoqsj
                // fields, so they keep their defaults on the local model.
                MRMFMDL.VipInfo newvip = new MRMFMDL.VipInfo()
                {
                    VipCode = modelvip.VipCode,
                    VipName = modelvip.VipName,
                    VipSpell = modelvip.VipSpell,
                    CardType = modelvip.CardType,
                    CardName = modelvip.CardName,
                    CardNum = modelvip.CardNum,
                    CardMoney = modelvip.CardMoney,
                    CardTimes = modelvip.CardTimes,
                    CardGrant = modelvip.CardGrant,
                    TotalGrant = modelvip.TotalGrant,
                    CardIntegral = modelvip.CardIntegral,
                    ExpenseTimes = modelvip.ExpenseTimes,
                    TotalRecharge = modelvip.TotalRecharge,
                    ExpenseMoney = modelvip.ExpenseMoney,
                    LossTime = modelvip.LossTime,
                    IsEnable = modelvip.IsEnable,
                    KaType = modelvip.KaType,
                    JiFen = modelvip.JiFen,
                    Koubeibi = modelvip.Koubeibi,
                    Dianming = modelvip.Dianming,
                    Luming = modelvip.Luming,
                    Dianma = modelvip.DianMa,
                    IsLoss = modelvip.IsLoss,
                    CardPwd = modelvip.CardPwd,
                    CreateID = modelvip.CreateID,
                    CreateMoney = modelvip.CreateMoney,
                    CreateName = modelvip.CreateName,
                    CreateTime = modelvip.CreateTime,
                    DeductEmp = modelvip.DeductEmp,
                    Deductmoney = modelvip.Deductmoney,
                    DeductName = modelvip.DeductName,
                    ExpenseCycle = modelvip.ExpenseCycle,
                    FactMoney = modelvip.ExpenseMoney,
                    IsShow = modelvip.IsShow,
                    LastTime = modelvip.LastTime,
                    QiTaMoney = modelvip.QiTaMoney,
                    QuanMoney = modelvip.QuanMoney,
                    Remark = modelvip.Remark,
                    QianK = modelvip.QianK,
                    VipNote = modelvip.VipNote,
                    Sex = modelvip.Sex,
                    ShouldMoney = modelvip.ShouldMoney,
                    Tuijianman1 = modelvip.Tuijianman1,
                    Tuijianman2 = modelvip.Tuijianman2,
                    Tuijianman3 = modelvip.Tuijianman3,
                    Tuijianman4 = modelvip.Tuijianman4,
                    Tuijianmanremark = modelvip.Tuijianmanremark,
                };
                // An unknown card number gets a new local record.
                if (modelbendi == null)//没有会员记录-----------需要转外部卡
                {
                    List<MRMFMDL.VipTcSub> newsubs = new List<MRMFMDL.VipTcSub>();
                    if (listmodelsub != null && listmodelsub.Count > 0)
                    {
                        foreach (SeldeNiaPro.Webvip.VipTcSub subms in listmodelsub)
                        {
                            newsubs.Add(new MRMFMDL.VipTcSub()
                            {
                                ItemsCode = subms.ItemsCode,
                                VipCode = subms.VipCode,
                                ValidTime = subms.ValidTime,
                                Times = subms.Times,
                                PackageNum = subms.PackageNum,
                                ItemsNote = subms.ItemsNote,
                                ItemsName = subms.ItemsName
                            });
                        }
                    }
                    // Unlike Selvipbykahao, the inserted record keeps the cloud VipCode and has no
                    // WaiBuKa tag set.
                    vipbll.Add(newvip, newsubs, true);
                }
                else
                {
                    // An existing record is updated without copying its WaiBuKa tag and without
                    // the Isvipsel second update.
                    vipbll.ZbUpdatebendi(newvip);
                }
            }
            #endregion

            return listmodelsub;
        }
        #endregion
        #region 转换项目
        /// <summary>
        /// 转换项目
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public List<MRMFMDL.VipTcSub> Zhuanhuansub(List<SeldeNiaPro.Webvip.VipTcSub> infos)
        {
            // Converts cloud item lines into local ones. null and empty input both return an empty
            // list, never null.
            List<MRMFMDL.VipTcSub> newsub = new List<MRMFMDL.VipTcSub>();
            // ID and Remark are not copied, so each new local item has default values for those
            // two properties.
            if (infos != null && infos.Count > 0)
            {
                foreach (SeldeNiaPro.Webvip.VipTcSub sub in infos)
                {
                    MRMFMDL.VipTcSub newsuber = new MRMFMDL.VipTcSub()
                    {
                        ItemsCode = sub.ItemsCode,
                        ItemsName = sub.ItemsName,
                        ItemsNote = sub.ItemsNote,
                        PackageNum = sub.PackageNum,
                        Times = sub.Times,
                        ValidTime = sub.ValidTime,
                        VipCode = sub.VipCode,
                    };
                    newsub.Add(newsuber);
                }
            }
            return newsub;
        }
        #endregion
        #region 网络查询卡号
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="tiaojian"></param>
        /// <returns></returns>
        public List<MRMFMDL.VipInfo> Selkahao(string tiaojian)
        {
            try
            {
                List<MRMFMDL.VipInfo> newmodel = new List<MRMFMDL.VipInfo>();
                // tiaojian is passed to the service unchanged. The search rules belong to the
                // service.
                SeldeNiaPro.Webvip.VipInfo[] modelvips = vipserver.Selkahao(tiaojian);
                // A null reply gives null, while an empty array gives an empty list. Callers must
                // handle both.
                if (modelvips == null)
                    return null;
                for (int i = 0; i < modelvips.Length; i++)
                {
                    // Each conversion also overwrites this instance's Dianma, Dianming and Luming,
                    // so after the loop they describe the last record in the array.
                    MRMFMDL.VipInfo modelnew = Vipzhuanhuan(modelvips[i]);
                    newmodel.Add(modelnew);
                }
                return newmodel;
            }
            catch (Exception ex)
            {
                // Any exception, including a null vipserver, shows a blocking message box and the
                // method returns null, so this must run on a UI thread.
                MessageBox.Show("网络异常,连接多次无响应,请检查网络连接！");
               
            }
            return null;
        }
        #endregion
        #region 修改会员
        /// <summary>
        /// 修改会员
        /// </summary>
        /// <param name="info"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool UpdateVip(MRMFMDL.VipInfo info, out string message)
        {
            // Only balance, count, points and expiry related fields are sent, plus card type, card
            // name and card number; everything else goes as defaults. The shop code and name from
            // Comment travel as separate arguments.
            return vipserver.UpdateVip(new SeldeNiaPro.Webvip.VipInfo()
            {
                CardType = info.CardType,
                CardName = info.CardName,
                TotalGrant = info.TotalGrant,
                CardMoney = info.CardMoney,
                CardTimes = info.CardTimes,
                TotalRecharge = info.TotalRecharge,
                CardNum = info.CardNum,
                Koubeibi = info.Koubeibi,
                JiFen = info.JiFen,
                LastTime = info.LastTime,
                ExpenseTimes = info.ExpenseTimes,
                CardIntegral = info.CardIntegral,
                ExpenseMoney = info.ExpenseMoney,
                QiYyxq=info.QiYyxq,
                Daoqsj=info.Daoqsj,
            }, Comment.DianDiama, Comment.DianMing, out message);
        }
        #endregion

        #region 数据上传云端
        public bool ShaungchuanDianbill(List<MRMFMDL.DianBill> infos)
        {
            // Nothing to upload counts as success, and no call is made. A caller can therefore
            // pass an empty day's bills safely.
            if (infos == null || infos.Count == 0)
            {
                return true;
            }
            #region 数据转换
            List<SeldeNiaPro.Webvip.DianBill> list = new List<SeldeNiaPro.Webvip.DianBill>();
            for (int i = 0; i < infos.Count; i++)
            {
                MRMFMDL.DianBill modelvip = infos[i];
                // Every amount is explicitly cast to decimal for the proxy. DianId carries the
                // local record ID, and the shop fields come from Comment, not from the bill.
                SeldeNiaPro.Webvip.DianBill modelnew = new SeldeNiaPro.Webvip.DianBill()
                {
                    bankaqita = (decimal)modelvip.bankaqita,
                    bankaquan = (decimal)modelvip.bankaquan,
                    bankaxianjin = (decimal)modelvip.bankaxianjin,
                    Bankayingye = (decimal)modelvip.Bankayingye,
                    bankayinlian = (decimal)modelvip.bankayinlian,
                    BillTime = modelvip.BillTime,
                    Bukayingye = (decimal)modelvip.Bukayingye,
                    Caigoutuihuo = (decimal)modelvip.Caigoutuihuo,
                    chonghziquan = (decimal)modelvip.chonghziquan,
                    chongzhixianjin = (decimal)modelvip.chongzhixianjin,
                    Chongzhiyingye = (decimal)modelvip.Chongzhiyingye,
                    chongzhiyinlian = (decimal)modelvip.chongzhiyinlian,
                    chonogzhiqita = (decimal)modelvip.chonogzhiqita,
                    Createtime = modelvip.Createtime,
                    DianId = modelvip.ID,
                    Dianma = Comment.DianDiama,
                    Dianming = Comment.DianMing,
                    Gukejiezhang = (decimal)modelvip.Gukejiezhang,
                    huiyanbanka = (decimal)modelvip.huiyanbanka,
                    huiyuanbuka = (decimal)modelvip.huiyuanbuka,
                    huiyuanchongzhi = (decimal)modelvip.huiyuanchongzhi,
                    huiyuankuaijie = (decimal)modelvip.huiyuankuaijie,
                    huiyuantuikuai = (decimal)modelvip.huiyuantuikuai,
                    huiyuanxiaofei = (decimal)modelvip.huiyuanxiaofei,
                    jicikuaijie = (decimal)modelvip.jicikuaijie,
                    Jicixiaofei = (decimal)modelvip.Jicixiaofei,
                    jiezhangkanei = (decimal)modelvip.jiezhangkanei,
                    jiezhangqita = (decimal)modelvip.jiezhangqita,
                    jiezhangquan = (decimal)modelvip.jiezhangquan,
                    jiezhangxianjin = (decimal)modelvip.jiezhangxianjin,
                    jiezhangyinlian = (decimal)modelvip.jiezhangyinlian,
                    Kuaijietuikuai = (decimal)modelvip.Kuaijietuikuai,
                    Kuaijiexiaofei = (decimal)modelvip.Kuaijiexiaofei,
                    Luming = Comment.LuMing,
                    Remark = "",
                    sankekuaijie = (decimal)modelvip.sankekuaijie,
                    sanketuikuai = (decimal)modelvip.sanketuikuai,
                    sankexiaofei = (decimal)modelvip.sankexiaofei,
                    Shangpincaigou = (decimal)modelvip.Shangpincaigou,
                    Shuoming = modelvip.Shuoming,
                    State = modelvip.State,
                    Taocaixiaofei = (decimal)modelvip.Taocaixiaofei,
                    tuikaxianjin = (decimal)modelvip.tuikaxianjin,
                    Tuikayingye = (decimal)modelvip.Tuikayingye,
                    xianjincaigoutuhuo = (decimal)modelvip.xianjincaigoutuhuo,
                    xianjinkuaijiexiaofei = (decimal)modelvip.xianjinkuaijiexiaofei,
                    Xianjinsshouru = (decimal)modelvip.Xianjinsshouru,
                    Xianjinzhichu = (decimal)modelvip.Xianjinzhichu,
                    zhichushangpincai = (decimal)modelvip.zhichushangpincai,
                    zhifukuaijietuikuai = (decimal)modelvip.zhifukuaijietuikuai,
                     Dianneishouru=(decimal)modelvip.Dianneishouru,
                     Dianneizhichu=(decimal)modelvip.Dianneizhichu,
                };
                list.Add(modelnew);
            }
            #endregion
            string message = "";
            // The service message is captured but discarded; only the boolean reaches the caller.
            bool isresul= vipserver.ShangchuanDianbill(list.ToArray(),out message);
            return isresul;
        }

        public bool ShaungchuanYgTicheng(List<MRMFMDL.EmpDeduct> infos)
        {
            // As with bills, null or empty input returns true without contacting the service.
            if (infos == null || infos.Count == 0)
            {
                return true;
            }
            #region 数据转换
            List<SeldeNiaPro.Webvip.EmpDeduct> list = new List<SeldeNiaPro.Webvip.EmpDeduct>();
            for (int i = 0; i < infos.Count; i++)
            {
                MRMFMDL.EmpDeduct modelvip = infos[i];
                decimal ElseDeduct = 0;
                // ElseDeduct is text locally and a decimal on the service. TryParse uses the
                // current culture, and any failed parse sends 0: "12.5" sends 12.5, "abc" or null
                // sends 0.
                decimal.TryParse(modelvip.ElseDeduct, out ElseDeduct);

                // EmpShouji is filled from the local Remark field, and Remark itself is sent
                // empty. DianId is the local ID.
                SeldeNiaPro.Webvip.EmpDeduct modelnew = new SeldeNiaPro.Webvip.EmpDeduct()
                {
                    BCDeductMoney = modelvip.BCDeductMoney,
                    CardDeduct = modelvip.CardDeduct,
                    ChongZhiMoney = modelvip.ChongZhiMoney,
                    ChongZhiTiCheng = modelvip.ChongZhiTiCheng,
                    CreateID = modelvip.CreateID,
                    CreateName = modelvip.CreateName,
                    CreateTime = modelvip.CreateTime,
                    DeductCode = modelvip.DeductCode,
                    DeductNote = modelvip.DeductNote,
                    DianName = Comment.DianMing,
                    ElseDeduct = ElseDeduct,
                    EmpCode = modelvip.EmpCode,
                    EmpName = modelvip.EmpName,
                    EmpShouji = modelvip.Remark,
                    SaleDeduct = modelvip.SaleDeduct,
                    TotalDeduct = modelvip.TotalDeduct,
                    UpdateID = modelvip.UpdateID,
                    UpdateName = modelvip.UpdateName,
                    UpdateTime = modelvip.UpdateTime,
                    XfDeductMoney = modelvip.XfDeductMoney,
                    BillTime = modelvip.BillTime,
                    DianId = modelvip.ID,
                    Dianma = Comment.DianDiama,
                    Luming = Comment.LuMing,
                    Remark = "",
                    Shuoming = modelvip.Shuoming,
                    State = modelvip.State,
                };
                list.Add(modelnew);
            }
            #endregion
            string message = "";
            // Only the success flag is returned; the message from ShangchuanYgTicheng is dropped.
            bool isresul = vipserver.ShangchuanYgTicheng(list.ToArray(), out message);
            return isresul;
        }
        #endregion
        #region 设置口碑值
        /// <summary>
        /// 设置口碑值
        /// </summary>
        /// <param name="kahao"></param>
        /// <param name="koubeibi"></param>
        /// <param name="Iszengjia"></param>
        /// <param name="yuanyou"></param>
        /// <returns></returns>
        public bool SetKoubeibi(string kahao, decimal koubeibi, bool Iszengjia, string yuanyou)
        {
            // Iszengjia and yuanyou are passed through unchanged; how they change the balance is
            // decided by the service. The shop code and name identify where the change happened.
            return vipserver.SetKoubeibi(kahao, koubeibi, Iszengjia, Comment.DianDiama, Comment.DianMing, yuanyou);
        }
        #endregion
        #region 查询卡名字或卡号
        /// <summary>
        /// 查询卡名字或卡号
        /// </summary>
        /// <param name="nameorkahao"></param>
        /// <returns></returns>
        public SeldeNiaPro.Webvip.VipInfo GetVipbynameorkahao(string nameorkahao)
        {
            // A first call resolves the name-or-card text to one record. null means no match, and
            // it is returned directly.
            SeldeNiaPro.Webvip.VipInfo info = vipserver.SelvipBynameorkahao(nameorkahao);
            if (info == null)
                return null;
            else
            {
                // A second lookup by the resolved card number with state 0 syncs the local
                // database and replaces info. If that call hits an exception, info becomes null
                // and so does the return value.
                Selvipbykahao(info.CardNum, out info, 0);
                return info;
             }
         }
        #endregion
        #region 批量导入
        /// <summary>
        /// 数据导入
        /// </summary>
        /// <param name="vipinfo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Piliangdaoru(List<MRMFMDL.VipInfo> vipinfo, out string message)
        {
            #region 数据转换
            // Each imported member is stamped with this shop's code, name and road name. A null
            // list throws at .Count.
            List<SeldeNiaPro.Webvip.VipInfo> listal = new List<SeldeNiaPro.Webvip.VipInfo>();
            for (int i = 0; i < vipinfo.Count; i++)
            {
                MRMFMDL.VipInfo info = vipinfo[i];
                SeldeNiaPro.Webvip.VipInfo modelvip = new SeldeNiaPro.Webvip.VipInfo()
                {
                    BirthNote = info.BirthNote,
                    CardGrant = info.CardGrant,
                    CardIntegral = info.CardIntegral,
                    CardMoney = info.CardMoney,
                    CardName = info.CardName,
                    CardNum = info.CardNum,
                    CardPwd = info.CardPwd,
                    CardTimes = info.CardTimes,
                    CardType = info.CardType,
                    CreateID = info.CreateID,
                    CreateMoney = info.CreateMoney,
                    CreateName = info.CreateName,
                    CreateTime = info.CreateTime,
                    DeductEmp = info.DeductEmp,
                    Deductmoney = info.Deductmoney,
                    DeductName = info.DeductName,
                    DianMa = Comment.DianDiama,
                    Dianming = Comment.DianMing,
                    ExpenseCycle = info.ExpenseCycle,
                    ExpenseMoney = info.ExpenseMoney,
                    ExpenseTimes = info.ExpenseTimes,
                    FactMoney = info.FactMoney,
                    IsEnable = info.IsEnable,
                    IsLoss = info.IsLoss,
                    IsShow = info.IsShow,
                    JiFen = info.JiFen,
                    KaType = info.KaType,
                    Koubeibi = info.Koubeibi,
                    LastTime = info.LastTime,
                    LossTime = info.LossTime,
                    Luming = Comment.LuMing,
                    QiTaMoney = info.QiTaMoney,
                    QuanMoney = info.QuanMoney,
                    Remark = info.Remark,
                    QianK = info.QianK,
                    VipNote = info.VipNote,
                    Sex = info.Sex,
                    ShouldMoney = info.ShouldMoney,
                    TotalGrant = info.TotalGrant,
                    TotalRecharge = info.TotalRecharge,
                    Tuijianman1 = info.Tuijianman1,
                    Tuijianman2 = info.Tuijianman2,
                    Tuijianman3 = info.Tuijianman3,
                    Tuijianman4 = info.Tuijianman4,
                    Tuijianmanremark = info.Tuijianmanremark,
                    VipBirth = info.VipBirth,
                    VipCode = info.VipCode,
                    VipMobile = info.VipMobile,
                    VipName = info.VipName,
                    VipSpell = info.VipSpell,
                    XianJinMoney = info.XianJinMoney,
                    YinLianMoney = info.YinLianMoney,
                    Zidongfaduanxin = info.Zidongfaduanxin,
                    Zidongfashijian = info.Zidongfashijian,
                    Tuijianmanyi=info.Tuijianmanyi,
                    Tuijianmansi=info.Tuijianmansi,
                    Tuijianmansan=info.Tuijianmansan,
                    Tuijianmaner=info.Tuijianmaner
                };
                listal.Add(modelvip);
            }
            #endregion
            // All members go in a single request; per-member outcomes are only visible in the
            // service message.
            return vipserver.Piliangdaoru(listal.ToArray(), out message);
        }
        #endregion
        #region 挂失
        /// <summary>
        /// 挂失
        /// </summary>
        /// <param name="cardnum"></param>
        /// <param name="Isgaushi"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Gusshivip(string cardnum, bool Isgaushi, out string message)
        {
            // Isgaushi is passed through unchanged to select the service behaviour. The local
            // database is not updated here.
            return vipserver.VipLoss(cardnum, Isgaushi, out message);
        }
        #endregion
        #region 补卡
        /// <summary>
        /// 补卡
        /// </summary>
        /// <param name="newkahao"></param>
        /// <param name="oldkahao"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Buka(string newkahao, string oldkahao, out string message)
        {
            // The parameters are passed to Bucard in the opposite order: old card first, new card
            // second.
            return vipserver.Bucard(oldkahao, newkahao, out message);
        }
        #endregion
        #region 退款
        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public bool Tuika(string kahao)
        {
             // Only the card number is sent. The result is the service's own boolean, with no
             // local change.
             return vipserver.Tuika(kahao);
        }
        #endregion
        #region 修改会员数据
        /// <summary>
        /// 修改会员数据
        /// </summary>
        /// <param name="p"></param>
        /// <param name="info"></param>
        public void Vipxiugai(string p, SeldeNiaPro.Webvip.VipInfo info)
        {
            // p is passed through unchanged, and no result is returned, so failures surface only
            // as exceptions.
            vipserver.VipXiugai(p, info);
        }
        #endregion
        #region 商品入库出库上传
        #region 商品入库
        /// <summary>
        /// 商品入库
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Shangchuankucun(List<SeldeNiaPro.Webvip.GoodStock> infos, out string message)
        {
            // A null list throws ArgumentNullException in ToArray before the service is called.
            return vipserver.Shangchuankucun(infos.ToArray(), out message);
        }
        #endregion
        #region 商品出库
        /// <summary>
        /// 商品出库
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Shangchuanchange(List<SeldeNiaPro.Webvip.GoodsChange> infos, out string message)
        {
            // Same as the stock upload, but the service method is Shangchuangoodchang.
            return vipserver.Shangchuangoodchang(infos.ToArray(), out message);
        }
        #endregion
        #endregion
        #region 积分兑换
        /// <summary>
        /// 积分兑换
        /// </summary>
        /// <param name="kahao"></param>
        /// <param name="jifen"></param>
        /// <returns></returns>
        public bool JifenDuihuan(string kahao, decimal jifen)
        {
            // jifen is passed unchanged; whether the points are subtracted or checked is up to the
            // service.
            return vipserver.JifenDuihuan(kahao, jifen);
        }
        #endregion
        #region 查询网络卡信息
        /// <summary>
        /// 查询网络卡信息
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public List<SeldeNiaPro.Webvip.VipBill> GetvipBills(string kahao)
        {
            // Returns the card's cloud bill records as a list.
            SeldeNiaPro.Webvip.VipBill[] moders = vipserver.Getvipbill(kahao);
            List<SeldeNiaPro.Webvip.VipBill> listss = new List<SeldeNiaPro.Webvip.VipBill>();
            // If the service returns null, AddRange throws ArgumentNullException, which reaches
            // the caller.
            listss.AddRange(moders);
            return listss;
        }
        #endregion
        #region 查询所有的店名
        /// <summary>
        /// 网络查询所有的店名
        /// </summary>
        /// <returns></returns>
        public string[] Alldianma()
        {
            // The array from the service is returned as-is and may be null.
            string[] moders = vipserver.Alldianma();
            return moders;
        }
        #endregion
        #region 测试
        /// <summary>
        /// 测试
        /// </summary>
        public void Test()
        {
        }
        #endregion
        #region 修改
        #region 会员查询接口
        /// <summary>
        /// 会员查询接口
        /// </summary>
        /// <returns>返回DataSet</returns>/// 
        public DataSet GetVipInfo(string strWhere)
        {
            // Runs a server-side query with strWhere and returns the data set only when its first
            // table has rows.
            try
            {
                DataSet ds = new DataSet();
                ds = vipserver.GetVipInfo(strWhere);
                // No rows gives null, and so does any exception, including a reply with no tables
                // at all. null therefore covers both an empty result and a failure.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region 短信下发接口
        /// <summary>
        /// 短信下发
        /// </summary>
        /// <param name="SendContent">下发内容（xml格式字符串）</param>
        /// <returns>下发成功返回true,失败返回false</returns>
        public bool SendSMS(string SendContent)
        {
            bool flaog = false;
            if (flaog)
            { flaog = true; }
            return flaog;
        }
        #endregion
        #region 微信下发接口
        /// <summary>
        /// 微信下发
        /// </summary>
        /// <param name="SendContent">下发内容（xml格式字符串）</param>
        /// <returns>下发成功返回true,失败返回false</returns>
        public bool SendWebChart(string SendContent)
        {
            bool flaog = false;
            if (flaog)
            { flaog = true; }
            return flaog;
        }



        #endregion
        #region 更新本地会员接口
        /// <summary>
        /// 更新会员接口
        /// </summary>
        /// <returns>返回True">返回True修改成功，返回false修改失败</returns>
        public bool GengXinBenDiVip()
        {
            // Pulls every cloud member and refreshes the local copy of each non-package card one
            // by one.
            bool flag = true;
            try
            {
                //查询所有会员号
                SeldeNiaPro.Webvip.VipInfo[] modelvip = vipserver.GetVipInfolist();


                // A null array from the service makes the foreach throw, and the catch turns that
                // into false.
                foreach (SeldeNiaPro.Webvip.VipInfo item in modelvip)
                {
                    //更新会员
                    if (item.CardType != "套餐卡")
                    {
                        //自动更新会员接口
                        GengXinBenDiHuiYuan(item.CardNum, 1);
                    }
                }
            }
            catch
            {
                // Only failures of the list fetch or the loop itself reach here. Each per-card
                // refresh catches its own errors, so one bad card neither stops the loop nor
                // changes the result.
                flag = false;
            }
            return flag;
        }
        #endregion
        #region 更新本地会员接口
        /// <summary>
        /// 手动更新会员接口
        /// </summary>
        /// <param name="kahao">查询的卡号</param>
        /// <param name="state">状态</param>
        /// <returns>返回True修改成功，返回false修改失败</returns>
        public bool GengXinBenDiHuiYuan(string kahao, int state = 1)
        {
            // Same cloud-to-local sync as Selvipbykahao, but it returns only whether the process
            // ran without an exception.
            try
            {
                #region 查询云端数据
                //modelvip得到网络会员信息
                SeldeNiaPro.Webvip.VipInfo modelvip = null;
                //modelsubs得到网络会员子信息
                SeldeNiaPro.Webvip.VipTcSub[] modelsubs = vipserver.GetVip(kahao, out modelvip);

                // Only state 1 adds the phone-number fallback; any other state, including 2, means
                // card number only.
                if (modelvip == null && state == 1)
                {
                    modelsubs = vipserver.GetVip_ShouJiHao(kahao, out modelvip);
                }
                List<SeldeNiaPro.Webvip.VipTcSub> listmodelsub = new List<SeldeNiaPro.Webvip.VipTcSub>();
                //网络会员子信息
                if (modelsubs != null && modelsubs.Length != 0)
                {
                    for (int i = 0; i < modelsubs.Length; i++)
                    {
                        SeldeNiaPro.Webvip.VipTcSub modelnewsub = modelsubs[i];
                        listmodelsub.Add(modelnewsub);
                    }
                }
                #endregion

                // A card found in the cloud but of type "套餐卡", or not found at all, makes no local
                // change and still returns true.
                if (modelvip != null && modelvip.CardType != "套餐卡")
                {
                    MRMFDAL.VipInfo vipbll = new MRMFDAL.VipInfo();
                    MRMFMDL.VipInfo modelbendi = vipbll.GetModel(modelvip.CardNum);
                    MRMFMDL.VipInfo newvip = new MRMFMDL.VipInfo()
                    {
                        VipCode = modelvip.VipCode,
                        VipName = modelvip.VipName,
                        VipSpell = modelvip.VipSpell,
                        VipMobile = modelvip.VipMobile,
                        CardType = modelvip.CardType,
                        CardName = modelvip.CardName,
                        CardNum = modelvip.CardNum,
                        CardMoney = modelvip.CardMoney,
                        CardTimes = modelvip.CardTimes,
                        CardGrant = modelvip.CardGrant,
                        TotalGrant = modelvip.TotalGrant,
                        CardIntegral = modelvip.CardIntegral,
                        ExpenseTimes = modelvip.ExpenseTimes,
                        TotalRecharge = modelvip.TotalRecharge,
                        ExpenseMoney = modelvip.ExpenseMoney,
                        LossTime = modelvip.LossTime,
                        IsEnable = modelvip.IsEnable,
                        KaType = modelvip.KaType,
                        JiFen = modelvip.JiFen,
                        Koubeibi = modelvip.Koubeibi,
                        Dianming = modelvip.Dianming,
                        Luming = modelvip.Luming,
                        Dianma = modelvip.DianMa,
                        IsLoss = modelvip.IsLoss,
                        CardPwd = modelvip.CardPwd,
                        CreateID = modelvip.CreateID,
                        CreateMoney = modelvip.CreateMoney,
                        CreateName = modelvip.CreateName,
                        CreateTime = modelvip.CreateTime,
                        DeductEmp = modelvip.DeductEmp,
                        Deductmoney = modelvip.Deductmoney,
                        DeductName = modelvip.DeductName,
                        ExpenseCycle = modelvip.ExpenseCycle,
                        FactMoney = modelvip.ExpenseMoney,
                        IsShow = modelvip.IsShow,
                        LastTime = modelvip.LastTime,
                        QiTaMoney = modelvip.QiTaMoney,
                        QuanMoney = modelvip.QuanMoney,
                        Remark = modelvip.Remark,
                        QianK = modelvip.QianK,
                        VipNote = modelvip.VipNote,
                        Sex = modelvip.Sex,
                        ShouldMoney = modelvip.ShouldMoney,
                        Tuijianman1 = modelvip.Tuijianman1,
                        Tuijianman2 = modelvip.Tuijianman2,
                        Tuijianman3 = modelvip.Tuijianman3,
                        Tuijianman4 = modelvip.Tuijianman4,
                        Tuijianmanremark = modelvip.Tuijianmanremark,
                         Tuijianmanyi=modelvip.Tuijianmanyi,
                         Tuijianmaner=modelvip.Tuijianmaner,
                         Tuijianmansan=modelvip.Tuijianmansan,
                         Tuijianmansi=modelvip.Tuijianmansi,
                         QiYyxq=modelvip.QiYyxq,
                         Daoqsj=modelvip.Daoqsj,
                    };
                    // As in Selvipbykahao, an unknown card is inserted as a new local record.
                    if (modelbendi == null)//无本店会员记录
                    {
                        List<MRMFMDL.VipTcSub> newsubs = new List<MRMFMDL.VipTcSub>();
                        if (listmodelsub != null && listmodelsub.Count > 0)
                        {
                            foreach (SeldeNiaPro.Webvip.VipTcSub subms in listmodelsub)
                            {
                                newsubs.Add(new MRMFMDL.VipTcSub()
                                {
                                    ItemsCode = subms.ItemsCode,
                                    VipCode = subms.VipCode,
                                    ValidTime = subms.ValidTime,
                                    Times = subms.Times,
                                    PackageNum = subms.PackageNum,
                                    ItemsNote = subms.ItemsNote,
                                    ItemsName = subms.ItemsName
                                });
                            }
                        }
                        // Same code rule as the lookup path: if GetMaxID returns 120, the code is
                        // "VIP0000120", and the card is tagged "外店卡".
                        string viptype = MRMFDB.DbHelperOleDb.GetMaxID("ID", "VipInfo").ToString();
                        newvip.VipCode = "VIP0000" + viptype;
                        newvip.WaiBuKa = "外店卡";
                        vipbll.Add(newvip, newsubs, true);
                    }
                    else
                    {
                        // The local origin tag is preserved across the refresh.
                        newvip.WaiBuKa = modelbendi.WaiBuKa;//自己的卡

                        vipbll.ZbUpdatebendi(newvip);
                        // When called from GengXinBenDiVip, this flag is whatever the instance
                        // already holds.
                        if (Isvipsel)//自已卡
                        {
                            vipbll.UpdateQitainfo(newvip);
                        }
                    }

                }
                // true means no exception occurred. It does not show that a member was found or
                // written.
                return true;

            }
            catch
            {

                // Any service or database exception gives false, with no message.
                return false;
            }


        }
        #endregion
        #endregion

    }
}
