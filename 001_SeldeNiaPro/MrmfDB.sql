-- MrmfDB schema (SQLite stand-in for the Access database MrmfDB.mdb, newest/upgraded version) with the rows the program needs to start.

CREATE TABLE VipInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  VipCode VARCHAR(50), VipName VARCHAR(255), VipSpell VARCHAR(255), VipMobile VARCHAR(255),
  VipBirth VARCHAR(255), BirthNote VARCHAR(255), Sex VARCHAR(255), VipNote TEXT,
  CardType VARCHAR(255), CardNum VARCHAR(255), CardName VARCHAR(255), CardPwd VARCHAR(255), KaType VARCHAR(255),
  CreateMoney MONEY, CardMoney MONEY, CardIntegral MONEY, JiFen INT,
  CardTimes MONEY, ExpenseTimes MONEY, ExpenseMoney MONEY, ExpenseCycle MONEY, LastTime DATETIME,
  CardGrant MONEY, GrantExpen MONEY, TotalGrant MONEY, TotalRecharge MONEY,
  ShouldMoney MONEY, FactMoney MONEY, XianJinMoney MONEY, YinLianMoney MONEY, QuanMoney MONEY, QiTaMoney MONEY,
  DeductEmp VARCHAR(255), DeductName VARCHAR(255), DeductScale VARCHAR(255), Deductmoney MONEY,
  IsShow VARCHAR(255), IsEnable VARCHAR(255), IsLoss VARCHAR(255), LossTime DATETIME,
  Remark VARCHAR(255), Pic_Client TEXT,
  Tuijianman1 INT, Tuijianman2 INT, Tuijianman3 INT, Tuijianman4 INT,
  Tuijianmanyi VARCHAR(255), Tuijianmaner VARCHAR(255), Tuijianmansan VARCHAR(255), Tuijianmansi VARCHAR(255),
  Tuijianmanremark VARCHAR(255), Koubeibi MONEY,
  TiXFS INT, TiXTS INT, YuJLaiD DATETIME, BeiZ VARCHAR(255), QiYyxq INT, Daoqsj DATETIME, QianK MONEY, ZhuanS VARCHAR(255),
  Zidongfaduanxin VARCHAR(255), Zidongfashijian DATETIME,
  Dianma VARCHAR(255), Dianming VARCHAR(255), Luming VARCHAR(255), WaiBuKa VARCHAR(100),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE SaleMain (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SaleNum VARCHAR(255), SgNum VARCHAR(50), VipCode VARCHAR(50), ClientName VARCHAR(255), ClientTel VARCHAR(255),
  CardNum VARCHAR(255), Sex VARCHAR(255), ClientClass TEXT,
  TotalMoney MONEY, TotalShould MONEY, Rebate MONEY, TotalFact MONEY, CardPay MONEY, CashPay MONEY,
  YinLianMoney MONEY, QuanMoney MONEY, QiTaMoney MONEY, ZhiFuBaoM MONEY, WeiXinM MONEY, YinLian MONEY,
  XiaoFeiHouYE VARCHAR(255), Remark VARCHAR(255), WaiDianDaiMa VARCHAR(255), Danjuremark VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE SaleDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SaleNum VARCHAR(255), DetailNum VARCHAR(255), SgNum VARCHAR(50), VipCode VARCHAR(50), CardNum VARCHAR(255),
  ClientName VARCHAR(255), ClientTel VARCHAR(255),
  ItemsCode VARCHAR(255), ItemsName VARCHAR(255), ItemsNote VARCHAR(255), SuppName VARCHAR(255),
  SalePrice MONEY, SaleAmount MONEY, SaleMoney MONEY, ShouldMoney MONEY, ItemsRebate MONEY,
  AppointPerson VARCHAR(255), AppointName VARCHAR(255), ZlSer VARCHAR(255), ZlSerName VARCHAR(255),
  XzCode VARCHAR(255), XzName VARCHAR(255),
  SfDeduct MONEY, ZlDeduct MONEY, XzDeduct MONEY, TotalDeduct MONEY,
  SfDeduct2 FLOAT, ZlDeduct2 FLOAT, XzDeduct2 FLOAT,
  IsZhiDingSf INT, IsZhiDingZl INT, IsZhiDingXz INT, zdsf INT, zdzl INT, zdxz INT,
  SfSelected INT, ZlSelected INT, XzSelected INT, SfZDeduct FLOAT, ZlZDeduct FLOAT, XzZDeduct FLOAT,
  SfZSelected INT, ZlZSelected INT, XzZSelected INT, Costing FLOAT,
  FwZhz BIT, SpZhz BIT, ZgZhz BIT
);

CREATE TABLE GuadanDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Remark VARCHAR(255), Danjuremark VARCHAR(255),
  SaleNum VARCHAR(255), DetailNum VARCHAR(255), SgNum VARCHAR(50), VipCode VARCHAR(50), CardNum VARCHAR(255),
  ClientName VARCHAR(255), ClientTel VARCHAR(255),
  ItemsCode VARCHAR(255), ItemsName VARCHAR(255), ItemsNote VARCHAR(255), SuppName VARCHAR(255),
  SalePrice MONEY, SaleAmount MONEY, SaleMoney MONEY, ShouldMoney MONEY, ItemsRebate MONEY,
  AppointPerson VARCHAR(255), AppointName VARCHAR(255), ZlSer VARCHAR(255), ZlSerName VARCHAR(255),
  XzCode VARCHAR(255), XzName VARCHAR(255),
  SfDeduct MONEY, ZlDeduct MONEY, XzDeduct MONEY, TotalDeduct MONEY,
  SfDeduct2 FLOAT, ZlDeduct2 FLOAT, XzDeduct2 FLOAT,
  IsZhiDingSf INT, IsZhiDingZl INT, IsZhiDingXz INT, zdsf INT, zdzl INT, zdxz INT,
  SfSelected INT, ZlSelected INT, XzSelected INT, SfZDeduct FLOAT, ZlZDeduct FLOAT, XzZDeduct FLOAT,
  SfZSelected INT, ZlZSelected INT, XzZSelected INT, Costing FLOAT
);

CREATE TABLE GoodsSort (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SortCode VARCHAR(255), SortName VARCHAR(255), Remark VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE ServeSort (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SortCode VARCHAR(255), SortName VARCHAR(255), ServerType INT, Remark VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE GoodsInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SortCode VARCHAR(255), GoodsCode VARCHAR(255), GoodsName VARCHAR(255), GoodsSpell VARCHAR(255),
  SalePrice MONEY, SfDeduct MONEY, ZlDeduct MONEY, XzDeduct MONEY, GoodsNote VARCHAR(255),
  SfSelected INT, ZlSelected INT, XzSelected INT, SfZDeduct FLOAT, XzZDeduct FLOAT, ZlZDeduct FLOAT,
  SfZSelected INT, XzZSelected INT, ZlZSelected INT, Costing FLOAT,
  MinimumStock INT, IsTiXing VARCHAR(255), FwZhz BIT, SpZhz BIT, ZgZhz BIT,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE ServeInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ServeSort VARCHAR(255), ServeCode VARCHAR(255), ServeName VARCHAR(255), ServeSpell VARCHAR(255),
  ServePrice MONEY, SfDeduct MONEY, ZlDeduct MONEY, XzDeduct MONEY, ServeNote VARCHAR(255),
  SfSelected INT, ZlSelected INT, XzSelected INT, SfZDeduct FLOAT, XzZDeduct FLOAT, ZlZDeduct FLOAT,
  SfZSelected INT, XzZSelected INT, ZlZSelected INT, Costing FLOAT,
  FwZhz BIT, SpZhz BIT, ZgZhz BIT,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE StockInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  GoodsCode VARCHAR(255), SuppName VARCHAR(255), GoodsAmount INT, StorageCode VARCHAR(255),
  Note VARCHAR(255), State VARCHAR(255)
);

CREATE TABLE GoodsChange (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  GoodsCode VARCHAR(255), BuyNum VARCHAR(255), ChangeNote VARCHAR(255), ChangeAmount INT, CurrentAmount INT,
  Note VARCHAR(255), State VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE SuppInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SuppCode VARCHAR(255), SuppName VARCHAR(255), SuppSpell VARCHAR(255), Trustee VARCHAR(255),
  TrusteeMobile VARCHAR(255), SuppTel VARCHAR(255), SuppPlace VARCHAR(255), SuppNote VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE BuyMain (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BuyMainNum VARCHAR(255), BuyDate DATETIME, Buyer VARCHAR(255), TotalMoney MONEY, BuyNote VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE BuyDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BuyMainNum VARCHAR(255), BuyDetailNum VARCHAR(255), BuyGoodsCode VARCHAR(255), BuyAmount MONEY,
  GoodsBuyNum VARCHAR(255), BuyPrice MONEY, BuyDetailMoney MONEY, GoodsIndate VARCHAR(255),
  SalePrice MONEY, SuppName VARCHAR(255), BuyNote VARCHAR(255)
);

CREATE TABLE BuyCancel (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CancelNum VARCHAR(255), SuppCode VARCHAR(255), GoodsCode VARCHAR(255), GoodsBuyNum VARCHAR(255),
  CancelAmount MONEY, CancelMoney MONEY, CancelPerson VARCHAR(255), FactCancel MONEY, CancelNote VARCHAR(255),
  IsSave VARCHAR(255), CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE VipRecharge (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  VipCode VARCHAR(50), VipName VARCHAR(255), CardNum VARCHAR(255), CardName VARCHAR(255), CardType VARCHAR(255),
  RechargeMoney MONEY, GrantMoney MONEY, GrantTimes INT, CardMoney MONEY, ShouldMoney MONEY, FactMoney MONEY,
  XinJinMoney MONEY, YinLianMoney MONEY, QuanMoney MONEY, QiTaMoney MONEY,
  DeductEmp VARCHAR(255), DeductName VARCHAR(255), DeductScale VARCHAR(255), Deductmoney MONEY, Remark VARCHAR(255),
  WaiDianCardName VARCHAR(255), WaiDianCardNum VARCHAR(255), WaiDianCardType VARCHAR(255),
  WaiDianDaiMa VARCHAR(255), WaiDianName VARCHAR(255), WaiDianPhone VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE VipReturn (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  VipCode VARCHAR(50), VipName VARCHAR(255), VipSpell VARCHAR(255), VipMobile VARCHAR(255), VipBirth VARCHAR(255),
  CardType VARCHAR(255), CardName VARCHAR(255), CardNum VARCHAR(255), ReturnNote VARCHAR(255),
  ReturnMoney MONEY, FactReturn MONEY, BCardTime VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE VipChange (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OldCardNum VARCHAR(255), NewCardNum VARCHAR(255), ShouldMoney MONEY, FactMoney MONEY,
  PayWays VARCHAR(255), IsSend VARCHAR(255), ShopNum VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE VipTcSub (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  VipCode VARCHAR(50), PackageNum INT, ItemsCode VARCHAR(255), ItemsName VARCHAR(255), Times INT,
  ValidTime DATETIME, ItemsNote VARCHAR(255), Remark VARCHAR(255)
);

CREATE TABLE PackageCard (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CardName VARCHAR(255), CreateMoney MONEY,
  ServeRebate MONEY, GoodsRebate MONEY, DingJiaRebate MONEY, MeiRongRebate MONEY, QiTaRebate MONEY, TangRanRebate MONEY,
  BcDeduct MONEY, CzDeduct MONEY, TiCjsfs INT,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE PackageItems (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PackageNum INT, ItemsCode VARCHAR(255), ItemsName VARCHAR(255), UseTimes INT, ValidTime INT, ItemsNote VARCHAR(255)
);

CREATE TABLE TimesCard (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CardName VARCHAR(255), CreateMoney MONEY, ServeInfo VARCHAR(255), UseTimes MONEY, TimesNote VARCHAR(255),
  JcDeduct MONEY, TiCjsfs INT, XiaoFeiTiCheng MONEY,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE DiscountCard (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CardName VARCHAR(255), CreateMoney MONEY, CardMoney MONEY,
  ServeRebate MONEY, GoodsRebate MONEY, DingJiaRebate MONEY, MeiRongRebate MONEY, QiTaRebate MONEY, TangRanRebate MONEY,
  CZDeduct MONEY, ChongZhiTiChengCZK MONEY, TiCjsfs INT, ItemsNote VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE GrantCard (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CardName VARCHAR(255), CreateMoney MONEY, GrantMoney MONEY,
  ServeRebate MONEY, GoodsRebate MONEY, DingJiaRebate MONEY, MeiRongRebate MONEY, QiTaRebate MONEY, TangRanRebate MONEY,
  zkDeduct MONEY, ChongZhiTCzkk MONEY, CardIntegral MONEY, TiCjsfs INT,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE IntegralCard (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CardName VARCHAR(255), CreateMoney MONEY, JfDeduct MONEY, GoodsIntegral MONEY, GoodsMoney MONEY,
  ServeIntegral MONEY, ServeMoney MONEY, IntegralUseTime VARCHAR(255), IntegralNote VARCHAR(255), TiCjsfs INT,
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE VipDuiHuanJiFen (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  KaHao VARCHAR(255), VipName VARCHAR(255), VipMobile VARCHAR(255), DuiHuanQianJF VARCHAR(255), JiFen VARCHAR(255),
  DuiHuanHouJF VARCHAR(255), XiangMu VARCHAR(255), DanHao VARCHAR(255), DuiHuanTime DATETIME,
  CaoZuoRen VARCHAR(255), CaoZuoRenID VARCHAR(255)
);

CREATE TABLE EmpInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  EmpCode VARCHAR(255), EmpName VARCHAR(255), EmpSpell VARCHAR(255), EmpPwd VARCHAR(255), EmpMobile VARCHAR(255),
  EmpBirth VARCHAR(255), BirthNote VARCHAR(255), EmpAddress VARCHAR(255), EmpEntryTime DATETIME,
  EmpLimits TEXT, EmpNote VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE EmpDeduct (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  EmpCode VARCHAR(255), DeductCode VARCHAR(255), TotalDeduct MONEY NOT NULL DEFAULT 0,
  CardDeduct VARCHAR(255), BCDeductMoney MONEY, SaleDeduct VARCHAR(255), XfDeductMoney MONEY,
  ElseDeduct VARCHAR(255), ChongZhiMoney MONEY NOT NULL DEFAULT 0, ChongZhiTiCheng VARCHAR(255), DeductNote VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME,
  UpdateID VARCHAR(255), UpdateName VARCHAR(255), UpdateTime DATETIME,
  State VARCHAR(255), EmpName VARCHAR(255), Remark VARCHAR(255), BillTime DATETIME, Shuoming VARCHAR(255)
);

CREATE TABLE EmpClock (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  EmpCode VARCHAR(255), EmpName VARCHAR(255), CheckDate DATETIME, Remark VARCHAR(255)
);

CREATE TABLE Shortcut (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  HuiYuanID VARCHAR(255), HuiYuanName VARCHAR(255), HuiYuanPhone VARCHAR(255), KaHao VARCHAR(255),
  XiaoFeiJine MONEY, XiaoFeiTime DATETIME, XiaoFeiXiangMu VARCHAR(255), XiaoFeiQianYue VARCHAR(255),
  XiaoFeiHouYue VARCHAR(255), XiaoFeiType VARCHAR(255), XiaoFeiDanHao VARCHAR(255),
  YuanGongID VARCHAR(255), YuanGongName VARCHAR(255)
);

CREATE TABLE FukuaiWay (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Fromnali VARCHAR(255), Fumoney MONEY, Kahao VARCHAR(255), Phone VARCHAR(255), Remark VARCHAR(255),
  Way VARCHAR(255), xiaofeitime DATETIME, xingming VARCHAR(255)
);

CREATE TABLE Dianneishouzhi (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Caozuotype VARCHAR(255), Caozuotime DATETIME, Ranwu VARCHAR(255), shenmeshi VARCHAR(255),
  Duoshaomoney MONEY, Caozuoreamrk VARCHAR(255), YgName VARCHAR(255), Updatetime DATETIME
);

CREATE TABLE SendList (
  SendID INTEGER PRIMARY KEY AUTOINCREMENT,
  NoteContent TEXT, Accepter VARCHAR(255), AccepterPhone VARCHAR(255), CreateTime DATETIME,
  Creater VARCHAR(255), SendState VARCHAR(255), FaSongWay VARCHAR(255), DuanXinLeiXing VARCHAR(255)
);

CREATE TABLE Vipkoubeibijilv (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Vipkahao VARCHAR(255), Vipname VARCHAR(255), Vipphone VARCHAR(255), JiaoyiType VARCHAR(255),
  Koubeibi MONEY, Koubeibiqian MONEY, Koubeibihou MONEY, Remark VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE KoubeibiBill (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Vipkahao VARCHAR(255), Vipname VARCHAR(255), Vipphone VARCHAR(255), Koubeibi MONEY,
  Remark VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE FanliSet (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BanCard1 MONEY, BanCard2 MONEY, BanCard3 MONEY, Chongzhi1 MONEY, Chongzhi2 MONEY, Chongzhi3 MONEY
);

CREATE TABLE ShopInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopName VARCHAR(255), ShopAddress VARCHAR(255), ShopTel VARCHAR(255), ShopNote VARCHAR(255),
  CustomerInfo VARCHAR(255), CardMoney MONEY, PrintCount VARCHAR(255), IsPrint VARCHAR(255),
  ChongZhiTiCheng MONEY, Kahaomoren VARCHAR(255), Remark VARCHAR(255),
  SignID VARCHAR(100), JiaXiang VARCHAR(255), JianXiang VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE GuKeYuYue (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  GuKeName VARCHAR(255), GuKePhone VARCHAR(255), PaiXuDate DATETIME,
  Zidongfaduanxin VARCHAR(255), Zidongfashijian DATETIME, Remark VARCHAR(255),
  CreateID VARCHAR(255), CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE JiBenDataSet (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BenDianDaiMa VARCHAR(255), FaKaType VARCHAR(255), LaiDianXian VARCHAR(255), PingJiaQi VARCHAR(255),
  YunXuWaiDianDaiMa VARCHAR(255), Remark VARCHAR(255), Remark1 VARCHAR(255), Remark2 VARCHAR(255), Remark3 VARCHAR(255)
);

CREATE TABLE Tbkeyvalues (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Mkey VARCHAR(255), Mvalue VARCHAR(255), Remark VARCHAR(255)
);

CREATE TABLE t_regite (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Createtime VARCHAR(255), Zhucetime VARCHAR(255), CurrentTime VARCHAR(255), Jihuoma VARCHAR(255),
  Remark VARCHAR(255), MachineCode VARCHAR(255), Daoqitime VARCHAR(255), EndTime_Wechat VARCHAR(255),
  intSMS_Count VARCHAR(255), intCount_Cloud VARCHAR(255)
);

CREATE TABLE SoftBanben (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Banben VARCHAR(255), Remark VARCHAR(255)
);

CREATE TABLE Login (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  LoginDate DATETIME
);

CREATE TABLE BackupData (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Source VARCHAR(255), YBF_Password VARCHAR(255), Lb INT, TianShu INT, ScYunBeiShiJian DATETIME
);

CREATE TABLE MallLink (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  LinkUrl VARCHAR(255), ContactUS VARCHAR(255), ZhuCeUrl VARCHAR(255)
);

CREATE TABLE WaiDianInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  WaiDianDaiMa VARCHAR(255), WaiDianName VARCHAR(255), Remark VARCHAR(255)
);

CREATE TABLE OldYouXiang (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  YouXName VARCHAR(255), YouXAPwd VARCHAR(255)
);

CREATE TABLE DuanxinKeys (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  mKeys VARCHAR(255), mValues TEXT
);

CREATE TABLE KuaiJieDuanXin (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  DuanXinContent TEXT
);

CREATE TABLE XiangMu (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  XiangMuTitle VARCHAR(255)
);

CREATE TABLE Remind (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  RemindWay VARCHAR(255), RemindTime VARCHAR(255), RemindNote TEXT,
  CreateName VARCHAR(255), CreateTime DATETIME
);

CREATE TABLE Zidongfaduanxin (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Yuyuezidong VARCHAR(255), Yuyuecontent TEXT, Yuyieshijian INT,
  Shengrizidong VARCHAR(255), Shengricontent TEXT, Shengrishijian INT
);

CREATE TABLE DianBill (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BillTime DATETIME, Createtime DATETIME, Dianma VARCHAR(255), Dianming VARCHAR(255), Luming VARCHAR(255),
  Remark VARCHAR(255), Shuoming VARCHAR(255), State VARCHAR(255),
  Gukejiezhang FLOAT, jiezhangxianjin FLOAT, jiezhangkanei FLOAT, jiezhangyinlian FLOAT, jiezhangquan FLOAT, jiezhangqita FLOAT,
  sankexiaofei FLOAT, huiyuanxiaofei FLOAT, Jicixiaofei FLOAT, Taocaixiaofei FLOAT,
  Kuaijiexiaofei FLOAT, sankekuaijie FLOAT, huiyuankuaijie FLOAT, jicikuaijie FLOAT, xianjinkuaijiexiaofei FLOAT,
  Kuaijietuikuai FLOAT, sanketuikuai FLOAT, huiyuantuikuai FLOAT, zhifukuaijietuikuai FLOAT,
  Bankayingye FLOAT, huiyanbanka FLOAT, bankaxianjin FLOAT, bankayinlian FLOAT, bankaquan FLOAT, bankaqita FLOAT,
  Chongzhiyingye FLOAT, huiyuanchongzhi FLOAT, chongzhixianjin FLOAT, chongzhiyinlian FLOAT, chonghziquan FLOAT, chonogzhiqita FLOAT,
  Bukayingye FLOAT, huiyuanbuka FLOAT, Tuikayingye FLOAT, tuikaxianjin FLOAT,
  Shangpincaigou FLOAT, zhichushangpincai FLOAT, Caigoutuihuo FLOAT, xianjincaigoutuhuo FLOAT,
  Dianneishouru FLOAT, Dianneizhichu FLOAT, Xianjinsshouru FLOAT, Xianjinzhichu FLOAT
);

CREATE TABLE H_WeChatPush (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Statesss VARCHAR(255), Code VARCHAR(255), Pwd VARCHAR(255), OCardNum VARCHAR(255), NCardNum VARCHAR(255),
  DianH VARCHAR(255), Mobile VARCHAR(255), CreateTime VARCHAR(255), IsDelete VARCHAR(255), CardType VARCHAR(255),
  CardNum VARCHAR(255), JinE VARCHAR(255), Names VARCHAR(255)
);

CREATE TABLE ChengDanJu (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CreateTime VARCHAR(255), DanHao VARCHAR(255), XiaoFeiXiangMu VARCHAR(255), JinEr VARCHAR(255),
  ShuLiang VARCHAR(255), CardNums VARCHAR(255), SaleDetailID VARCHAR(255)
);

CREATE TABLE H_VipBirthdayS (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  VipID VARCHAR(255), CreateTime VARCHAR(255)
);

CREATE TABLE H_LaiDianSendRecord (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  EmpInfoID INT, EmpInfoCode VARCHAR(200), CreateTime DATETIME, State INT, NeiRong VARCHAR(255)
);

CREATE TABLE t_PingLun (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CuID VARCHAR(255), CuName VARCHAR(255), CuPhone VARCHAR(255), UserID VARCHAR(255), PingTime DATETIME,
  PingContent TEXT, Remark VARCHAR(255), XingJi VARCHAR(255)
);

-- V_Goods_SortInfo: every goods column with its sort name.
CREATE VIEW V_Goods_SortInfo AS
SELECT G.*, S.SortName
FROM GoodsInfo G LEFT JOIN GoodsSort S ON S.SortCode = G.SortCode;

-- V_Goods_Stock: one row per stock line with its goods, sort and supplier (SuppCode is the stock line's supplier code).
CREATE VIEW V_Goods_Stock AS
SELECT K.ID, K.GoodsCode, G.GoodsCode AS vgoodsCode, G.GoodsName, G.GoodsSpell, G.SortCode, S.SortName,
  K.SuppName AS SuppCode, P.SuppName, K.GoodsAmount, G.SalePrice, G.SfDeduct, G.ZlDeduct, G.XzDeduct, G.Costing,
  G.MinimumStock, G.IsTiXing, K.StorageCode, K.Note, K.State
FROM StockInfo K INNER JOIN GoodsInfo G ON G.GoodsCode = K.GoodsCode
  LEFT JOIN GoodsSort S ON S.SortCode = G.SortCode
  LEFT JOIN SuppInfo P ON P.SuppCode = K.SuppName;

-- V_Goods_Stockinfo: the stock lines of V_Goods_Stock with the goods' purchase-side fields.
CREATE VIEW V_Goods_Stockinfo AS
SELECT K.ID, K.GoodsCode, G.GoodsCode AS vgoodsCode, G.GoodsName, G.GoodsSpell, G.SortCode, S.SortName,
  K.SuppName AS SuppCode, P.SuppName, K.GoodsAmount, G.SalePrice, G.GoodsNote, K.StorageCode, K.Note, K.State
FROM StockInfo K INNER JOIN GoodsInfo G ON G.GoodsCode = K.GoodsCode
  LEFT JOIN GoodsSort S ON S.SortCode = G.SortCode
  LEFT JOIN SuppInfo P ON P.SuppCode = K.SuppName;

-- V_BuyMain_Detail_Goods: purchase lines with their purchase header, goods and supplier.
CREATE VIEW V_BuyMain_Detail_Goods AS
SELECT D.ID, M.BuyMainNum, M.BuyDate, M.Buyer, M.TotalMoney, M.BuyNote AS BuyMainNote,
  M.CreateID, M.CreateName, M.CreateTime,
  D.BuyDetailNum, D.BuyGoodsCode AS GoodsCode, G.GoodsName, G.GoodsSpell, G.SortCode,
  D.BuyAmount, D.BuyPrice, D.BuyDetailMoney, D.GoodsBuyNum, D.GoodsIndate, D.SalePrice, D.BuyNote,
  D.SuppName AS SuppCode, P.SuppName
FROM BuyDetail D INNER JOIN BuyMain M ON M.BuyMainNum = D.BuyMainNum
  LEFT JOIN GoodsInfo G ON G.GoodsCode = D.BuyGoodsCode
  LEFT JOIN SuppInfo P ON P.SuppCode = D.SuppName;

-- V_AddCancel: supplier returns with goods, supplier and purchase price; the return's creator/time as bcCreateName/BCCreateTime.
CREATE VIEW V_AddCancel AS
SELECT C.ID, C.CancelNum, C.SuppCode, P.SuppName, C.GoodsCode, G.GoodsName, C.GoodsBuyNum,
  C.CancelAmount, C.CancelMoney, C.CancelPerson, C.FactCancel, C.CancelNote, C.IsSave, B.BuyPrice,
  C.CreateID AS bcCreateID, C.CreateName AS bcCreateName, C.CreateTime AS BCCreateTime
FROM BuyCancel C LEFT JOIN GoodsInfo G ON G.GoodsCode = C.GoodsCode
  LEFT JOIN SuppInfo P ON P.SuppCode = C.SuppCode
  LEFT JOIN BuyDetail B ON B.GoodsBuyNum = C.GoodsBuyNum AND B.BuyGoodsCode = C.GoodsCode;

-- V_SaleMain_detail: the sale headers, one row per sale (so sums of header money are not repeated per line).
CREATE VIEW V_SaleMain_detail AS
SELECT M.* FROM SaleMain M;

-- V_VipExpenseInfo: sale lines with their header and the member's card type (one row per line);
-- NsgNum is the header's hand number, VipName..LastTime the member's (the business report's grids show them).
CREATE VIEW V_VipExpenseInfo AS
SELECT M.ID, M.SaleNum, M.SgNum, M.SgNum AS NsgNum, M.VipCode, M.CardNum, M.ClientName, M.ClientTel, V.CardType, V.CardName,
  V.VipName, V.VipMobile, V.ExpenseTimes, V.ExpenseMoney, V.LastTime,
  M.TotalMoney, M.TotalShould, M.Rebate, M.TotalFact, M.CardPay, M.CashPay, M.YinLianMoney, M.QuanMoney, M.QiTaMoney,
  M.Danjuremark, M.CreateID, M.CreateName, M.CreateTime,
  D.ItemsCode, D.ItemsName, D.ItemsNote, D.SalePrice, D.SaleAmount, D.SaleMoney, D.ShouldMoney, D.ItemsRebate,
  D.AppointPerson, D.AppointName, D.ZlSer, D.ZlSerName, D.XzCode, D.XzName, D.SfDeduct, D.ZlDeduct, D.XzDeduct
FROM SaleMain M LEFT JOIN SaleDetail D ON D.SaleNum = M.SaleNum
  LEFT JOIN VipInfo V ON V.VipCode = M.VipCode;

-- V_ShowVipRecharge: recharges (VR* columns) with the member's card; CreateName/CreateTime are the member's.
CREATE VIEW V_ShowVipRecharge AS
SELECT R.ID, R.VipCode, R.VipName, R.CardNum, R.CardName, R.CardType, V.VipMobile, V.VipSpell, V.IsLoss, V.Dianma,
  R.RechargeMoney, R.GrantMoney, R.GrantTimes, R.DeductEmp, R.DeductName, R.DeductScale, R.Deductmoney,
  R.CardMoney AS VRCardMoney, R.ShouldMoney AS VRShouldMoney, R.FactMoney AS VRFactMoney,
  R.XinJinMoney AS VRXinJinMoney, R.YinLianMoney AS VRYinLianMoney, R.QuanMoney AS VRQuanMoney, R.QiTaMoney AS VRQiTaMoney,
  R.Remark AS VRemark, R.CreateID AS VRCreateID, R.CreateName AS VRCreateName, R.CreateTime AS VRCreateTime,
  V.CreateID, V.CreateName, V.CreateTime
FROM VipRecharge R LEFT JOIN VipInfo V ON V.VipCode = R.VipCode;

-- V_EmpDeduct: the commission rows (EmpDeduct, its CreateTime is the day of the row) with the employee's name and mobile.
CREATE VIEW V_EmpDeduct AS
SELECT D.ID, D.EmpCode, E.EmpName, E.EmpMobile, D.DeductCode, D.TotalDeduct, D.CardDeduct, D.BCDeductMoney,
  D.SaleDeduct, D.XfDeductMoney, D.ElseDeduct, D.ChongZhiMoney, D.ChongZhiTiCheng, D.DeductNote,
  D.CreateID, D.CreateName, D.CreateTime, D.UpdateID, D.UpdateName, D.UpdateTime
FROM EmpDeduct D INNER JOIN EmpInfo E ON E.EmpCode = D.EmpCode;

INSERT INTO EmpInfo (EmpCode, EmpName, EmpSpell, EmpPwd, EmpMobile, EmpBirth, BirthNote, EmpAddress, EmpEntryTime, EmpLimits, EmpNote, CreateID, CreateName, CreateTime)
VALUES ('001', '管理员', 'GLY', '123', '', '', '阳历', '', '2024-01-01 00:00:00',
  '软件设置/顾客结账/店内会员/会员办卡/会员充值/会员挂失/会员退卡/快捷消费/快捷退款/退卡记录/补卡记录/会员查询/口碑兑换/顾客分析/卡类设置/商品设置/服务设置/店内设置/员工设置/返利设置/数据管理/支付设置/备份设置/考勤设置/员工考勤/员工提成/考勤记录/提成记录/员工查询/提成核算/商品采购/采购退货/商品盘点/采购记录/退货记录/盘点记录/库存变动/库存设置/营业账目/单据管理/积分兑换/短信发送/日常提醒/点评管理/预约管理/日常收入/日常支出/推送补发/顾客管理/员工管理/商品管理/店内管理/管理员',
  '', '001', '管理员', '2024-01-01 00:00:00');

INSERT INTO ServeSort (SortCode, SortName, CreateID, CreateName, CreateTime) VALUES
  ('FWLB001', '美容', '001', '管理员', '2024-01-01 00:00:00'),
  ('FWLB002', '洗剪吹', '001', '管理员', '2024-01-01 00:00:00'),
  ('FWLB0029', '烫染', '001', '管理员', '2024-01-01 00:00:00'),
  ('FWLB003', '其它', '001', '管理员', '2024-01-01 00:00:00');

INSERT INTO GoodsSort (SortCode, SortName, CreateID, CreateName, CreateTime) VALUES
  ('SPLB001', '普通商品', '001', '管理员', '2024-01-01 00:00:00'),
  ('SPLB002', '定价商品', '001', '管理员', '2024-01-01 00:00:00');

INSERT INTO ShopInfo (ShopName, ShopAddress, ShopTel, ShopNote, CustomerInfo, CardMoney, PrintCount, IsPrint, ChongZhiTiCheng, Kahaomoren, Remark, SignID, JiaXiang, JianXiang, CreateID, CreateName, CreateTime)
VALUES ('美容美发店', '', '', '', '', 0, '1', '否', 0, '', '0|0|0', '', '', '', '001', '管理员', '2024-01-01 00:00:00');

INSERT INTO JiBenDataSet (BenDianDaiMa, FaKaType, LaiDianXian, PingJiaQi, YunXuWaiDianDaiMa, Remark, Remark1, Remark2, Remark3)
VALUES ('0001', '磁条卡', '不用', '不用', '', '', '', '', '');

INSERT INTO Tbkeyvalues (Mkey, Mvalue, Remark) VALUES ('软件版本', '单机版', '软件版本');
