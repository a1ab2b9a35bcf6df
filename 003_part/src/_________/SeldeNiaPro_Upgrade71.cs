/*
 * Upgrades a Jet database file in place. Clicking the upgrade button adds and alters columns,
 * creates tables, fills defaults and extends employee permission strings; the exit button ends the
 * application. The work is split into two statement lists that run in order through
 * DbHelperSQL.Add_All_S, each statement on its own connection. A failing statement, such as one
 * adding a column that already exists from an earlier run, is only counted, and the rest still
 * run. Employee permissions are then read back and rewritten row by row with parameterized
 * updates, and the final message depends only on the first list's result code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace 普及版洗衣升级程序
{
    public partial class SeldeNiaPro_Upgrade71 : Form
    {
        /// <summary>
        /// Holds one EmpInfo row's ID and permission string while the string is extended in memory,
        /// before it is written back.
        /// </summary>
        public class EmpInfoClass
        {
            public int Id = 0;
            public string EmpLimits = "";
            public EmpInfoClass(int id,string em)
            {
                Id = id;
                EmpLimits = em;
            }
        }
        /// <summary>
        /// Opens MrmfDB.mdb through the Jet 4.0 OLE DB provider. The file name is relative, so it
        /// is resolved from the process's current directory.
        /// </summary>
        string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=MrmfDB.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        public SeldeNiaPro_Upgrade71()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// Reads every SaleDetail row as the form loads. If the file cannot be opened or the table
        /// is missing, Query throws and the error surfaces from the Load event.
        /// </summary>
        private void SeldeNiaPro_Upgrade71_Load(object sender, EventArgs e)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * from SaleDetail");
            DbHelperSQL dbsql = new DbHelperSQL(connectionString);
            DataSet ds= dbsql.Query(strSql.ToString());

           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // strs holds the schema changes and oledbs holds statements that depend on them. strs
            // must run first, because the UPDATE statements in oledbs set FwZhz and SpZhz, which
            // exist only after strs adds them.
            List<string> strs = new List<string>();
            /*带执行的数据语句*/
            List<string> oledbs = new List<string>();

            // ServeInfo here and GoodsInfo from temp11 get the same ten new columns: three
            // Selected flags, three ZDeduct values, three ZSelected flags and Costing.
            string temp1 = @" ALTER table ServeInfo add COLUMN SfSelected int";
            strs.Add(temp1);
            string temp2 = @" ALTER table ServeInfo add COLUMN ZlSelected int";
            strs.Add(temp2);
            string temp3 = @" ALTER table ServeInfo add COLUMN XzSelected int";
            strs.Add(temp3);
            string temp4 = @" ALTER table ServeInfo add COLUMN SfZDeduct float";
            strs.Add(temp4);
            string temp5 = @" ALTER table ServeInfo add COLUMN XzZDeduct float";
            strs.Add(temp5);
            string temp6 = @" ALTER table ServeInfo add COLUMN ZlZDeduct float";
            strs.Add(temp6);
            string temp7 = @" ALTER table ServeInfo add COLUMN SfZSelected int";
            strs.Add(temp7);
            string temp8 = @" ALTER table ServeInfo add COLUMN XzZSelected int";
            strs.Add(temp8);
            string temp9 = @" ALTER table ServeInfo add COLUMN ZlZSelected int";
            strs.Add(temp9);
            string temp10 = @" ALTER table ServeInfo add COLUMN Costing float";
            strs.Add(temp10);
            string temp11 = @" ALTER table GoodsInfo add COLUMN SfSelected int";
            strs.Add(temp11);
            string temp12 = @" ALTER table GoodsInfo add COLUMN ZlSelected int";
            strs.Add(temp12);
            string temp13 = @" ALTER table GoodsInfo add COLUMN XzSelected int";
            strs.Add(temp13);
            string temp14 = @" ALTER table GoodsInfo add COLUMN SfZDeduct float";
            strs.Add(temp14);
            string temp15 = @" ALTER table GoodsInfo add COLUMN XzZDeduct float";
            strs.Add(temp15);
            string temp16 = @" ALTER table GoodsInfo add COLUMN ZlZDeduct float";
            strs.Add(temp16);
            string temp17 = @" ALTER table GoodsInfo add COLUMN SfZSelected int";
            strs.Add(temp17);
            string temp18 = @" ALTER table GoodsInfo add COLUMN XzZSelected int";
            strs.Add(temp18);
            string temp19 = @" ALTER table GoodsInfo add COLUMN ZlZSelected int";
            strs.Add(temp19);
            string temp20 = @" ALTER table GoodsInfo add COLUMN Costing float";
            strs.Add(temp20);
            string temp20b = @" ALTER table VipInfo add COLUMN DeductScale Char";
            strs.Add(temp20b);
            string temp21 = @" ALTER table VipRecharge add COLUMN DeductScale Char";
            strs.Add(temp21);
            // SaleDetail here and GuadanDetail from temp38 get the same ten columns plus six more:
            // the three IsZhiDing flags and the three Deduct2 values.
            string temp22 = @" ALTER table SaleDetail add COLUMN IsZhiDingSf int";
            strs.Add(temp22);
            string temp23 = @" ALTER table SaleDetail add COLUMN IsZhiDingZl int";
            strs.Add(temp23);
            string temp24 = @" ALTER table SaleDetail add COLUMN IsZhiDingXz int";
            strs.Add(temp24);
            string temp25 = @" ALTER table SaleDetail add COLUMN SfDeduct2 float";
            strs.Add(temp25);
            string temp26 = @" ALTER table SaleDetail add COLUMN XzDeduct2 float";
            strs.Add(temp26);
            string temp27 = @" ALTER table SaleDetail add COLUMN ZlDeduct2 float";
            strs.Add(temp27);
            string temp28 = @" ALTER table SaleDetail add COLUMN SfSelected int";
            strs.Add(temp28);
            string temp29 = @" ALTER table SaleDetail add COLUMN XzSelected int";
            strs.Add(temp29);
            string temp30 = @" ALTER table SaleDetail add COLUMN ZlSelected int";
            strs.Add(temp30);
            string temp31 = @" ALTER table SaleDetail add COLUMN SfZDeduct float";
            strs.Add(temp31);
            string temp32 = @" ALTER table SaleDetail add COLUMN ZlZDeduct float";
            strs.Add(temp32);
            string temp33 = @" ALTER table SaleDetail add COLUMN XzZDeduct float";
            strs.Add(temp33);
            string temp34 = @" ALTER table SaleDetail add COLUMN SfZSelected int";
            strs.Add(temp34);
            string temp35 = @" ALTER table SaleDetail add COLUMN XzZSelected int";
            strs.Add(temp35);
            string temp36 = @" ALTER table SaleDetail add COLUMN ZlZSelected int";
            strs.Add(temp36);
            string temp37 = @" ALTER table SaleDetail add COLUMN Costing float";
            strs.Add(temp37);
            string temp38 = @" ALTER table GuadanDetail add COLUMN IsZhiDingSf int";
            strs.Add(temp38);
            string temp39 = @" ALTER table GuadanDetail add COLUMN IsZhiDingZl int";
            strs.Add(temp39);
            string temp40 = @" ALTER table GuadanDetail add COLUMN IsZhiDingXz int";
            strs.Add(temp40);
            string temp41 = @" ALTER table GuadanDetail add COLUMN SfDeduct2 float";
            strs.Add(temp41);
            string temp42 = @" ALTER table GuadanDetail add COLUMN XzDeduct2 float";
            strs.Add(temp42);
            string temp43 = @" ALTER table GuadanDetail add COLUMN ZlDeduct2 float";
            strs.Add(temp43);
            string temp44 = @" ALTER table GuadanDetail add COLUMN SfSelected int";
            strs.Add(temp44);
            string temp45 = @" ALTER table GuadanDetail add COLUMN XzSelected int";
            strs.Add(temp45);
            string temp46 = @" ALTER table GuadanDetail add COLUMN ZlSelected int";
            strs.Add(temp46);
            string temp47 = @" ALTER table GuadanDetail add COLUMN SfZDeduct float";
            strs.Add(temp47);
            string temp48 = @" ALTER table GuadanDetail add COLUMN ZlZDeduct float";
            strs.Add(temp48);
            string temp49 = @" ALTER table GuadanDetail add COLUMN XzZDeduct float";
            strs.Add(temp49);
            string temp50 = @" ALTER table GuadanDetail add COLUMN SfZSelected int";
            strs.Add(temp50);
            string temp51 = @" ALTER table GuadanDetail add COLUMN XzZSelected int";
            strs.Add(temp51);
            string temp52 = @" ALTER table GuadanDetail add COLUMN ZlZSelected int";
            strs.Add(temp52);
            string temp53 = @" ALTER table GuadanDetail add COLUMN Costing float";
            strs.Add(temp53);
            // Changes the type of the existing ShouldMoney column instead of adding one.
            // numeric(10, 2) has precision 10 and scale 2, which leaves at most eight digits
            // before the decimal point.
            string temp54 = @" alter table SaleDetail alter COLUMN ShouldMoney numeric(10, 2)";
            strs.Add(temp54);
            string temp55 = @" ALTER table ShopInfo add COLUMN SignID  nvarchar(100)";
            strs.Add(temp55);
            string temp56 = @" ALTER table ShopInfo add COLUMN JiaXiang nvarchar(255)";
            strs.Add(temp56);
            string temp57 = @" ALTER table ShopInfo add COLUMN JianXiang nvarchar(255)";
            strs.Add(temp57);
            string temp58 = @" ALTER table MallLink add COLUMN ZhuCeUrl nvarchar(255)";
            strs.Add(temp58);
            // EmpLimits becomes a Memo column before temp89, temp90 and the permission loop below
            // append more text to it.
            string temp59 = @" ALTER table EmpInfo alter COLUMN EmpLimits Memo";
            strs.Add(temp59);
            string temp60 = @" ALTER table EmpInfo alter COLUMN EmpLimits Memo";
            strs.Add(temp60);
            // Overwrites EmpEntryTime with CreateTime on every EmpInfo row, whatever EmpEntryTime
            // held before.
            string temp61 = @" update EmpInfo set EmpEntryTime = CreateTime ";
            strs.Add(temp61);
            // Each new table is created with only a counter primary key, and the statements after
            // it add the remaining columns one by one, so the CREATE must come first. On a rerun
            // the CREATE fails because the table exists, and each ADD fails because its column
            // exists.
            string temp62 = @" CREATE TABLE H_WeChatPush ( ID counter PRIMARY KEY )";
            strs.Add(temp62);
            string temp63 = @" ALTER table H_WeChatPush add COLUMN Statesss  nvarchar(255)";
            strs.Add(temp63);
            string temp64 = @" ALTER table H_WeChatPush add COLUMN Code     nvarchar(255)";
            strs.Add(temp64);
            string temp65 = @" ALTER table H_WeChatPush add COLUMN Pwd     nvarchar(255)";
            strs.Add(temp65);
            string temp66 = @" ALTER table H_WeChatPush add COLUMN OCardNum     nvarchar(255)";
            strs.Add(temp66);
            string temp67 = @" ALTER table H_WeChatPush add COLUMN NCardNum     nvarchar(255)";
            strs.Add(temp67);
            string temp68 = @" ALTER table H_WeChatPush add COLUMN DianH     nvarchar(255)";
            strs.Add(temp68);
            string temp69 = @" ALTER table H_WeChatPush add COLUMN Mobile     nvarchar(255)";
            strs.Add(temp69);
            string temp70 = @" ALTER table H_WeChatPush add COLUMN CreateTime     nvarchar(255)";
            strs.Add(temp70);
            string temp71 = @" ALTER table H_WeChatPush add COLUMN IsDelete  nvarchar(255)";
            strs.Add(temp71);
            string temp72 = @" ALTER table H_WeChatPush add COLUMN CardType   nvarchar(255)";
            strs.Add(temp72);
            string temp73 = @" ALTER table H_WeChatPush add COLUMN CardNum  nvarchar(255)";
            strs.Add(temp73);
            string temp74 = @" ALTER table H_WeChatPush add COLUMN JinE   nvarchar(255)";
            strs.Add(temp74);
            string temp75 = @" ALTER table H_WeChatPush add COLUMN [Names]  char(255)";
            strs.Add(temp75);
            string temp76 = @" CREATE TABLE ChengDanJu  ( ID counter PRIMARY KEY )";
            strs.Add(temp76);
            string temp77 = @" ALTER table ChengDanJu add COLUMN CreateTime   nvarchar(255)";
            strs.Add(temp77);
            string temp78 = @" ALTER table ChengDanJu add COLUMN DanHao   nvarchar(255)";
            strs.Add(temp78);
            string temp79 = @" ALTER table ChengDanJu add COLUMN XiaoFeiXiangMu   nvarchar(255)";
            strs.Add(temp79);
            string temp80 = @" ALTER table ChengDanJu add COLUMN JinEr   nvarchar(255)";
            strs.Add(temp80);
            string temp81 = @" ALTER table ChengDanJu add COLUMN ShuLiang   nvarchar(255)";
            strs.Add(temp81);
            string temp82 = @" ALTER table ChengDanJu add COLUMN CardNums   nvarchar(255)";
            strs.Add(temp82);
            string temp83 = @" ALTER table ChengDanJu add COLUMN SaleDetailID   nvarchar(255)";
            strs.Add(temp83);
            string temp84 = @" CREATE TABLE H_VipBirthdayS ( ID counter PRIMARY KEY )";
            strs.Add(temp84);
            string temp85 = @" ALTER table H_VipBirthdayS add COLUMN VipID  nvarchar(255)";
            strs.Add(temp85);
            string temp86 = @" ALTER table H_VipBirthdayS add COLUMN CreateTime  nvarchar(255)";
            strs.Add(temp86);
            string temp87 = @" ALTER table GoodsInfo  add COLUMN MinimumStock   int";
            strs.Add(temp87);
            string temp88 = @" ALTER table GoodsInfo  add COLUMN IsTiXing    nvarchar(255)";
            strs.Add(temp88);
            // The instr(...) = 0 test appends the tag only to rows that lack it, so it is added
            // once however often the upgrade runs. For example, 'a/' becomes 'a/' followed by the
            // tag and '/', and on a second run instr finds the tag and the row is left alone.
            string temp89 = @" update EmpInfo set EmpLimits = EmpLimits +'推送补发/' where instr(EmpLimits,'推送补发') = 0 ";
            strs.Add(temp89);
            string temp90 = @" update EmpInfo set EmpLimits = EmpLimits +'库存设置/' where instr(EmpLimits,'库存设置') = 0 ";
            strs.Add(temp90);
            string temp91 = @" CREATE TABLE H_LaiDianSendRecord ( ID counter PRIMARY KEY )";
            strs.Add(temp91);
            string temp92 = @" ALTER table H_LaiDianSendRecord  add COLUMN EmpInfoID  int";
            strs.Add(temp92);
            string temp93 = @" ALTER table H_LaiDianSendRecord  add COLUMN CreateTime  datetime";
            strs.Add(temp93);
            string temp94 = @" ALTER table H_LaiDianSendRecord  add COLUMN State  int";
            strs.Add(temp94);
            string temp95 = @" ALTER table H_LaiDianSendRecord  add COLUMN NeiRong  nvarchar(255)";
            strs.Add(temp95);
            string temp96 = @" alter table   SaleMain  add  ZhiFuBaoM  money ";
            strs.Add(temp96);
            string temp97 = @" alter table   SaleMain  add  WeiXinM  money ";
            strs.Add(temp97);
            string temp98 = @" alter table   SaleMain  add  YinLian  money ";
            strs.Add(temp98);
            // Makes TotalDeduct and ChongZhiMoney required money columns whose value defaults to 0
            // for newly inserted rows.
            string temp99 = @" ALTER TABLE EmpDeduct ALTER COLUMN TotalDeduct money NOT NULL default 0 ";
            strs.Add(temp99);
            string temp100 = @" ALTER TABLE EmpDeduct ALTER COLUMN ChongZhiMoney money NOT NULL default 0 ";
            strs.Add(temp100);
            // FwZhz, SpZhz and ZgZhz are added as Bit columns to ServeInfo, GoodsInfo and
            // SaleDetail here in strs, because oledbs later sets FwZhz and SpZhz on all three
            // tables.
            string temp101 = @" ALTER TABLE ServeInfo ADD FwZhz Bit ";
            strs.Add(temp101);
            string temp102 = @" ALTER TABLE ServeInfo ADD SpZhz Bit ";
            strs.Add(temp102);
            string temp103 = @" ALTER TABLE ServeInfo ADD ZgZhz Bit ";
            strs.Add(temp103);
            string temp104 = @" ALTER TABLE GoodsInfo ADD FwZhz Bit ";
            strs.Add(temp104);
            string temp105 = @" ALTER TABLE GoodsInfo ADD SpZhz Bit ";
            strs.Add(temp105);
            string temp106 = @" ALTER TABLE GoodsInfo ADD ZgZhz Bit ";
            strs.Add(temp106);
            string temp107 = @" ALTER TABLE SaleDetail ADD FwZhz Bit ";
            strs.Add(temp107);
            string temp108 = @" ALTER TABLE SaleDetail ADD SpZhz Bit ";
            strs.Add(temp108);
            string temp109 = @" ALTER TABLE SaleDetail ADD ZgZhz Bit ";
            strs.Add(temp109);

            DbHelperSQL db = new DbHelperSQL(connectionString);
            // Sets FwZhz and SpZhz to True on every existing row; ZgZhz is not set.
            string temp110 = @" UPDATE  ServeInfo SET FwZhz = True ";
            oledbs.Add(temp110);
            string temp111 = @" UPDATE  ServeInfo SET  SpZhz = True ";
            oledbs.Add(temp111);
            string temp112 = @" UPDATE  GoodsInfo SET FwZhz = True ";
            oledbs.Add(temp112);
            string temp113 = @" UPDATE  GoodsInfo SET SpZhz = True ";
            oledbs.Add(temp113);
            string temp114 = @" UPDATE SaleDetail SET FwZhz = True ";
            oledbs.Add(temp114);
            string temp115 = @" UPDATE SaleDetail SET SpZhz = True ";
            oledbs.Add(temp115);
            // The rest of oledbs are schema changes of their own. They still rely on strs, because
            // temp122 alters h_LaiDianSendRecord, which temp91 creates, and Jet table names are
            // not case-sensitive.
            string temp116 = @" ALTER table BackupData add COLUMN Source Char ";
            oledbs.Add(temp116);
            string temp117 = @" ALTER table BackupData add COLUMN Lb  int";
            oledbs.Add(temp117);
            string temp118 = @" ALTER table BackupData add COLUMN TianShu  int";
            oledbs.Add(temp118);
            string temp119 = @" ALTER table BackupData add COLUMN ScYunBeiShiJian  DateTime";
            oledbs.Add(temp119);
            string temp120 = @" ALTER table VipInfo add COLUMN WaiBuKa  nvarchar(100) ";
            oledbs.Add(temp120);
            // Changing VipNote to Memo lets it hold more than the 255 characters a Jet text column
            // allows.
            string temp121 = @" ALTER table VipInfo alter COLUMN VipNote  Memo ";
            oledbs.Add(temp121);
            string temp122 = @" ALTER table h_LaiDianSendRecord add COLUMN EmpInfoCode  nvarchar(200) ";
            oledbs.Add(temp122);
            string temp123 = @" ALTER table SaleMain add COLUMN ClientClass  Memo ";
            oledbs.Add(temp123);
            string temp124 = @" ALTER table VipInfo add COLUMN Pic_Client  Memo ";
            oledbs.Add(temp124);

            // b1 and b2 are each 1, 0 or -1 as returned by Add_All_S. Only b1 decides the message
            // shown at the end.
            int b1=db.Add_All_S(strs);

            int b2=db.Add_All_S(oledbs);

            // Reads each employee's ID and permission string after both lists have run, so the
            // strings already include the tags appended by temp89 and temp90.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,EmpLimits");
            strSql.Append(" FROM EmpInfo ");
            DataSet ids = db.Query(strSql.ToString());

            List<EmpInfoClass> empinfos = new List<EmpInfoClass>();
            if (ids != null && ids.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ids.Tables[0].Rows.Count;i++ )
                {
                    // ID is parsed from its string form. A NULL EmpLimits turns into an empty
                    // string through DBNull's ToString, so it passes the checks below unchanged.
                    empinfos.Add(new EmpInfoClass(int.Parse(ids.Tables[0].Rows[i]["ID"].ToString()), ids.Tables[0].Rows[i]["EmpLimits"].ToString()));
                }
            }
            for (int i = 0; i < empinfos.Count; i++)
            {
                bool b = false;
                // When a string holds the first label of a pair but not the second, the second is
                // appended with a trailing slash, in the same slash-separated form used by temp89
                // and temp90. A string that already holds both is left as it is, so reruns change
                // nothing.
                if (empinfos[i].EmpLimits.IndexOf("店内收入") != -1 && empinfos[i].EmpLimits.IndexOf("日常收入") == -1)
                {
                   empinfos[i].EmpLimits +="日常收入/";
                    b= true;
                }
                if (empinfos[i].EmpLimits.IndexOf("店内支出") != -1 && empinfos[i].EmpLimits.IndexOf("日常支出") == -1)
                {
                   empinfos[i].EmpLimits +="日常支出/";
                    b= true;
                }
                // b records whether either pair changed the string, so only employees whose
                // permissions grew are written back.
                if (b)
                {
                    // OLE DB binds ? markers by position, not by the parameter names, so EmpLimits
                    // must be passed before ID to match the SET and WHERE markers. An
                    // OleDbException here escapes the click handler.
                    string up = "update EmpInfo set empLimits=? where ID=?";
                    db.ExecuteSql(up, new OleDbParameter("@EmpLimits", empinfos[i].EmpLimits), new OleDbParameter("@ID", empinfos[i].Id));
                }
            }
            // -1 means no statement in strs succeeded and 0 means only some did. For example, when
            // the file cannot be opened, every Add_Sql returns false and b1 is -1. On a rerun
            // against an upgraded file, the CREATE and ADD statements fail while the UPDATE
            // statements still succeed, so b1 is 0 and the completed message is shown rather than
            // the success one.
            if (b1 < 0)
            {
                MessageBox.Show("升级失败！");
            }else if (b1 == 0)
            {
                MessageBox.Show("升级已完成！");
            }
            else
            {
                MessageBox.Show("升级成功！");
            }
        }

        /// <summary>
        /// Ends the message loop started in Program.Main, which closes the form and the
        /// application.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
