/*
 * Stores and reads the store's daily bill rows in DianBill through DbHelperOleDb. GetMaxTime tells
 * the caller where bill generation resumes, and Add writes one bill of 51 columns. GetList and
 * DataRowToModel read rows back into MRMFMDL.DianBill objects, and UpdateIdState marks a set of
 * IDs. Every statement uses positional OleDb parameters, so each parameter list is built in the
 * same order as its placeholders. UpdateIdState gets its variable-length ID list from
 * BuildIdParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:DianBill(门店每日账单)
    /// </summary>
    public class DianBillDal
    {
        public DianBillDal()
        { }
        #region  BasicMethod

        /// <summary>
        /// 最近一次生成账单的时间;还没有账单时为昨天,使第一次从昨天开始生成
        /// </summary>
        public DateTime GetMaxTime()
        {
            // The latest Createtime decides the result; BillTime plays no part.
            object obj = DbHelperOleDb.GetSingle("select max(Createtime) from DianBill");
            // When GetSingle gives null, the result is the current moment minus one day. For
            // example, a call at 09:00 yields 09:00 of the previous day, so generation starts from
            // yesterday.
            if (obj == null)
            {
                return DateTime.Now.AddDays(-1);
            }
            // A value Convert.ToDateTime cannot turn into a DateTime throws here instead of
            // returning.
            return Convert.ToDateTime(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.DianBill model)
        {
            // The column list, the values list and the parameter array below each hold the same 51
            // names in the same order. OleDb ignores parameter names and binds by position, so a
            // name added to one list must go into the other two at the same index.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into DianBill(");
            // Column names must match the table's columns exactly as written here. Changing one in
            // this string alone makes the insert fail.
            strSql.Append("BillTime,Createtime,Dianma,Dianming,Luming,Remark,Shuoming,State,Gukejiezhang,jiezhangxianjin,jiezhangkanei,jiezhangyinlian,jiezhangquan,jiezhangqita,sankexiaofei,huiyuanxiaofei,Jicixiaofei,Taocaixiaofei,Kuaijiexiaofei,sankekuaijie,huiyuankuaijie,jicikuaijie,xianjinkuaijiexiaofei,Kuaijietuikuai,sanketuikuai,huiyuantuikuai,zhifukuaijietuikuai,Bankayingye,huiyanbanka,bankaxianjin,bankayinlian,bankaquan,bankaqita,Chongzhiyingye,huiyuanchongzhi,chongzhixianjin,chongzhiyinlian,chonghziquan,chonogzhiqita,Bukayingye,huiyuanbuka,Tuikayingye,tuikaxianjin,Shangpincaigou,zhichushangpincai,Caigoutuihuo,xianjincaigoutuhuo,Dianneishouru,Dianneizhichu,Xianjinsshouru,Xianjinzhichu)");
            strSql.Append(" values (");
            strSql.Append("@BillTime,@Createtime,@Dianma,@Dianming,@Luming,@Remark,@Shuoming,@State,@Gukejiezhang,@jiezhangxianjin,@jiezhangkanei,@jiezhangyinlian,@jiezhangquan,@jiezhangqita,@sankexiaofei,@huiyuanxiaofei,@Jicixiaofei,@Taocaixiaofei,@Kuaijiexiaofei,@sankekuaijie,@huiyuankuaijie,@jicikuaijie,@xianjinkuaijiexiaofei,@Kuaijietuikuai,@sanketuikuai,@huiyuantuikuai,@zhifukuaijietuikuai,@Bankayingye,@huiyanbanka,@bankaxianjin,@bankayinlian,@bankaquan,@bankaqita,@Chongzhiyingye,@huiyuanchongzhi,@chongzhixianjin,@chongzhiyinlian,@chonghziquan,@chonogzhiqita,@Bukayingye,@huiyuanbuka,@Tuikayingye,@tuikaxianjin,@Shangpincaigou,@zhichushangpincai,@Caigoutuihuo,@xianjincaigoutuhuo,@Dianneishouru,@Dianneizhichu,@Xianjinsshouru,@Xianjinzhichu)");
            // Indices 0 and 1 are dates, 2 to 7 are text of up to 255 characters, and 8 to 50 are
            // the 43 amounts sent as Double.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BillTime", OleDbType.Date),
                    new OleDbParameter("@Createtime", OleDbType.Date),
                    new OleDbParameter("@Dianma", OleDbType.VarChar, 255),
                    new OleDbParameter("@Dianming", OleDbType.VarChar, 255),
                    new OleDbParameter("@Luming", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@Shuoming", OleDbType.VarChar, 255),
                    new OleDbParameter("@State", OleDbType.VarChar, 255),
                    new OleDbParameter("@Gukejiezhang", OleDbType.Double),
                    new OleDbParameter("@jiezhangxianjin", OleDbType.Double),
                    new OleDbParameter("@jiezhangkanei", OleDbType.Double),
                    new OleDbParameter("@jiezhangyinlian", OleDbType.Double),
                    new OleDbParameter("@jiezhangquan", OleDbType.Double),
                    new OleDbParameter("@jiezhangqita", OleDbType.Double),
                    new OleDbParameter("@sankexiaofei", OleDbType.Double),
                    new OleDbParameter("@huiyuanxiaofei", OleDbType.Double),
                    new OleDbParameter("@Jicixiaofei", OleDbType.Double),
                    new OleDbParameter("@Taocaixiaofei", OleDbType.Double),
                    new OleDbParameter("@Kuaijiexiaofei", OleDbType.Double),
                    new OleDbParameter("@sankekuaijie", OleDbType.Double),
                    new OleDbParameter("@huiyuankuaijie", OleDbType.Double),
                    new OleDbParameter("@jicikuaijie", OleDbType.Double),
                    new OleDbParameter("@xianjinkuaijiexiaofei", OleDbType.Double),
                    new OleDbParameter("@Kuaijietuikuai", OleDbType.Double),
                    new OleDbParameter("@sanketuikuai", OleDbType.Double),
                    new OleDbParameter("@huiyuantuikuai", OleDbType.Double),
                    new OleDbParameter("@zhifukuaijietuikuai", OleDbType.Double),
                    new OleDbParameter("@Bankayingye", OleDbType.Double),
                    new OleDbParameter("@huiyanbanka", OleDbType.Double),
                    new OleDbParameter("@bankaxianjin", OleDbType.Double),
                    new OleDbParameter("@bankayinlian", OleDbType.Double),
                    new OleDbParameter("@bankaquan", OleDbType.Double),
                    new OleDbParameter("@bankaqita", OleDbType.Double),
                    new OleDbParameter("@Chongzhiyingye", OleDbType.Double),
                    new OleDbParameter("@huiyuanchongzhi", OleDbType.Double),
                    new OleDbParameter("@chongzhixianjin", OleDbType.Double),
                    new OleDbParameter("@chongzhiyinlian", OleDbType.Double),
                    new OleDbParameter("@chonghziquan", OleDbType.Double),
                    new OleDbParameter("@chonogzhiqita", OleDbType.Double),
                    new OleDbParameter("@Bukayingye", OleDbType.Double),
                    new OleDbParameter("@huiyuanbuka", OleDbType.Double),
                    new OleDbParameter("@Tuikayingye", OleDbType.Double),
                    new OleDbParameter("@tuikaxianjin", OleDbType.Double),
                    new OleDbParameter("@Shangpincaigou", OleDbType.Double),
                    new OleDbParameter("@zhichushangpincai", OleDbType.Double),
                    new OleDbParameter("@Caigoutuihuo", OleDbType.Double),
                    new OleDbParameter("@xianjincaigoutuhuo", OleDbType.Double),
                    new OleDbParameter("@Dianneishouru", OleDbType.Double),
                    new OleDbParameter("@Dianneizhichu", OleDbType.Double),
                    new OleDbParameter("@Xianjinsshouru", OleDbType.Double),
                    new OleDbParameter("@Xianjinzhichu", OleDbType.Double) };
            // Both times are assigned with no DBNull fallback, so whatever the model holds is
            // written as is.
            parameters[0].Value = model.BillTime;
            parameters[1].Value = model.Createtime;
            // Indices 2 to 7 are the text fields; a null one is written as DBNull.Value instead.
            parameters[2].Value = (object)model.Dianma ?? DBNull.Value;
            parameters[3].Value = (object)model.Dianming ?? DBNull.Value;
            parameters[4].Value = (object)model.Luming ?? DBNull.Value;
            parameters[5].Value = (object)model.Remark ?? DBNull.Value;
            parameters[6].Value = (object)model.Shuoming ?? DBNull.Value;
            parameters[7].Value = (object)model.State ?? DBNull.Value;
            // Indices 8 to 13 are Gukejiezhang and the five jiezhang columns. Like every amount
            // below, each is assigned straight from the model with no DBNull fallback.
            parameters[8].Value = model.Gukejiezhang;
            parameters[9].Value = model.jiezhangxianjin;
            parameters[10].Value = model.jiezhangkanei;
            parameters[11].Value = model.jiezhangyinlian;
            parameters[12].Value = model.jiezhangquan;
            parameters[13].Value = model.jiezhangqita;
            // Indices 14 to 17 hold the four xiaofei columns. The index on the left must equal the
            // column's position in the insert list, counting from 0.
            parameters[14].Value = model.sankexiaofei;
            parameters[15].Value = model.huiyuanxiaofei;
            parameters[16].Value = model.Jicixiaofei;
            parameters[17].Value = model.Taocaixiaofei;
            // Indices 18 to 22 are Kuaijiexiaofei, the three kuaijie columns and
            // xianjinkuaijiexiaofei; parameters[22] is the 23rd column listed.
            parameters[18].Value = model.Kuaijiexiaofei;
            parameters[19].Value = model.sankekuaijie;
            parameters[20].Value = model.huiyuankuaijie;
            parameters[21].Value = model.jicikuaijie;
            parameters[22].Value = model.xianjinkuaijiexiaofei;
            // Indices 23 to 26 are the four columns ending in tuikuai, and zhifukuaijietuikuai is
            // the last of them.
            parameters[23].Value = model.Kuaijietuikuai;
            parameters[24].Value = model.sanketuikuai;
            parameters[25].Value = model.huiyuantuikuai;
            parameters[26].Value = model.zhifukuaijietuikuai;
            // Indices 27 to 32 are Bankayingye, huiyanbanka and the four banka columns, with names
            // used exactly as the table and model give them.
            parameters[27].Value = model.Bankayingye;
            parameters[28].Value = model.huiyanbanka;
            parameters[29].Value = model.bankaxianjin;
            parameters[30].Value = model.bankayinlian;
            parameters[31].Value = model.bankaquan;
            parameters[32].Value = model.bankaqita;
            // Indices 33 to 38 run from Chongzhiyingye through chonogzhiqita: six columns whose
            // names are used exactly as the table and model spell them.
            parameters[33].Value = model.Chongzhiyingye;
            parameters[34].Value = model.huiyuanchongzhi;
            parameters[35].Value = model.chongzhixianjin;
            parameters[36].Value = model.chongzhiyinlian;
            parameters[37].Value = model.chonghziquan;
            parameters[38].Value = model.chonogzhiqita;
            // Indices 39 to 46 run in pairs: Bukayingye with huiyuanbuka, Tuikayingye with
            // tuikaxianjin, Shangpincaigou with zhichushangpincai, and Caigoutuihuo with
            // xianjincaigoutuhuo. Each pair is adjacent in the column list too.
            parameters[39].Value = model.Bukayingye;
            parameters[40].Value = model.huiyuanbuka;
            parameters[41].Value = model.Tuikayingye;
            parameters[42].Value = model.tuikaxianjin;
            parameters[43].Value = model.Shangpincaigou;
            parameters[44].Value = model.zhichushangpincai;
            parameters[45].Value = model.Caigoutuihuo;
            parameters[46].Value = model.xianjincaigoutuhuo;
            // Indices 47 to 50 close the list; parameters[50] is the 51st and last placeholder,
            // @Xianjinzhichu. An added column goes after it, at index 51, in all three lists.
            parameters[47].Value = model.Dianneishouru;
            parameters[48].Value = model.Dianneizhichu;
            parameters[49].Value = model.Xianjinsshouru;
            parameters[50].Value = model.Xianjinzhichu;

            // A false return means ExecuteSql reported zero rows; exceptions from it are not
            // caught here.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 把已上传的账单标为"已上传"(ids 为逗号分隔的ID)
        /// </summary>
        public bool UpdateIdState(string ids)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // @State is added first so it takes position 0, matching its place before the ID list
            // in the SQL text.
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update DianBill set State=@State");
            // Each comma-separated piece is trimmed and parsed with int.Parse. For example, "3, 5"
            // becomes 3 and 5, and because @State already holds slot 0 the text reads where ID in
            // (@ID1,@ID2). A piece that is empty or not a number, as in "3,,5", makes int.Parse
            // throw FormatException before any SQL runs.
            strSql.Append(" where ID in (" + BuildIdParameters(Array.ConvertAll(ids.Split(','), s => int.Parse(s.Trim())), parameters) + ")");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // True when at least one listed bill changed; IDs that are not in the table are simply
            // not matched.
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.DianBill DataRowToModel(DataRow row)
        {
            // Fields that are not filled keep the defaults of a new MRMFMDL.DianBill, and a null
            // row returns that blank model.
            MRMFMDL.DianBill model = new MRMFMDL.DianBill();
            if (row != null)
            {
                // DataRow gives DBNull.Value for a NULL column, and its ToString() is empty, so
                // the != "" test is what skips NULL dates and amounts. The != null test on its own
                // never fails for an existing column, and a missing column makes the indexer throw
                // ArgumentException.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // A NULL BillTime or Createtime keeps the model's default DateTime instead of
                // throwing in Convert.ToDateTime.
                if (row["BillTime"] != null && row["BillTime"].ToString() != "")
                {
                    model.BillTime = Convert.ToDateTime(row["BillTime"]);
                }
                if (row["Createtime"] != null && row["Createtime"].ToString() != "")
                {
                    model.Createtime = Convert.ToDateTime(row["Createtime"]);
                }
                // Text columns get only the null test, so a NULL value in Dianma through State
                // becomes an empty string, not null.
                if (row["Dianma"] != null)
                {
                    model.Dianma = row["Dianma"].ToString();
                }
                if (row["Dianming"] != null)
                {
                    model.Dianming = row["Dianming"].ToString();
                }
                if (row["Luming"] != null)
                {
                    model.Luming = row["Luming"].ToString();
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
                }
                if (row["Shuoming"] != null)
                {
                    model.Shuoming = row["Shuoming"].ToString();
                }
                if (row["State"] != null)
                {
                    model.State = row["State"].ToString();
                }
                if (row["Gukejiezhang"] != null && row["Gukejiezhang"].ToString() != "")
                {
                    model.Gukejiezhang = Convert.ToDouble(row["Gukejiezhang"]);
                }
                if (row["jiezhangxianjin"] != null && row["jiezhangxianjin"].ToString() != "")
                {
                    model.jiezhangxianjin = Convert.ToDouble(row["jiezhangxianjin"]);
                }
                if (row["jiezhangkanei"] != null && row["jiezhangkanei"].ToString() != "")
                {
                    model.jiezhangkanei = Convert.ToDouble(row["jiezhangkanei"]);
                }
                if (row["jiezhangyinlian"] != null && row["jiezhangyinlian"].ToString() != "")
                {
                    model.jiezhangyinlian = Convert.ToDouble(row["jiezhangyinlian"]);
                }
                if (row["jiezhangquan"] != null && row["jiezhangquan"].ToString() != "")
                {
                    model.jiezhangquan = Convert.ToDouble(row["jiezhangquan"]);
                }
                if (row["jiezhangqita"] != null && row["jiezhangqita"].ToString() != "")
                {
                    model.jiezhangqita = Convert.ToDouble(row["jiezhangqita"]);
                }
                if (row["sankexiaofei"] != null && row["sankexiaofei"].ToString() != "")
                {
                    model.sankexiaofei = Convert.ToDouble(row["sankexiaofei"]);
                }
                if (row["huiyuanxiaofei"] != null && row["huiyuanxiaofei"].ToString() != "")
                {
                    model.huiyuanxiaofei = Convert.ToDouble(row["huiyuanxiaofei"]);
                }
                if (row["Jicixiaofei"] != null && row["Jicixiaofei"].ToString() != "")
                {
                    model.Jicixiaofei = Convert.ToDouble(row["Jicixiaofei"]);
                }
                if (row["Taocaixiaofei"] != null && row["Taocaixiaofei"].ToString() != "")
                {
                    model.Taocaixiaofei = Convert.ToDouble(row["Taocaixiaofei"]);
                }
                if (row["Kuaijiexiaofei"] != null && row["Kuaijiexiaofei"].ToString() != "")
                {
                    model.Kuaijiexiaofei = Convert.ToDouble(row["Kuaijiexiaofei"]);
                }
                if (row["sankekuaijie"] != null && row["sankekuaijie"].ToString() != "")
                {
                    model.sankekuaijie = Convert.ToDouble(row["sankekuaijie"]);
                }
                if (row["huiyuankuaijie"] != null && row["huiyuankuaijie"].ToString() != "")
                {
                    model.huiyuankuaijie = Convert.ToDouble(row["huiyuankuaijie"]);
                }
                if (row["jicikuaijie"] != null && row["jicikuaijie"].ToString() != "")
                {
                    model.jicikuaijie = Convert.ToDouble(row["jicikuaijie"]);
                }
                if (row["xianjinkuaijiexiaofei"] != null && row["xianjinkuaijiexiaofei"].ToString() != "")
                {
                    model.xianjinkuaijiexiaofei = Convert.ToDouble(row["xianjinkuaijiexiaofei"]);
                }
                if (row["Kuaijietuikuai"] != null && row["Kuaijietuikuai"].ToString() != "")
                {
                    model.Kuaijietuikuai = Convert.ToDouble(row["Kuaijietuikuai"]);
                }
                if (row["sanketuikuai"] != null && row["sanketuikuai"].ToString() != "")
                {
                    model.sanketuikuai = Convert.ToDouble(row["sanketuikuai"]);
                }
                if (row["huiyuantuikuai"] != null && row["huiyuantuikuai"].ToString() != "")
                {
                    model.huiyuantuikuai = Convert.ToDouble(row["huiyuantuikuai"]);
                }
                if (row["zhifukuaijietuikuai"] != null && row["zhifukuaijietuikuai"].ToString() != "")
                {
                    model.zhifukuaijietuikuai = Convert.ToDouble(row["zhifukuaijietuikuai"]);
                }
                // The reads follow Add's column order only for readability. Here each field is
                // fetched by name, so order does not matter the way it does for the parameters.
                if (row["Bankayingye"] != null && row["Bankayingye"].ToString() != "")
                {
                    model.Bankayingye = Convert.ToDouble(row["Bankayingye"]);
                }
                if (row["huiyanbanka"] != null && row["huiyanbanka"].ToString() != "")
                {
                    model.huiyanbanka = Convert.ToDouble(row["huiyanbanka"]);
                }
                if (row["bankaxianjin"] != null && row["bankaxianjin"].ToString() != "")
                {
                    model.bankaxianjin = Convert.ToDouble(row["bankaxianjin"]);
                }
                if (row["bankayinlian"] != null && row["bankayinlian"].ToString() != "")
                {
                    model.bankayinlian = Convert.ToDouble(row["bankayinlian"]);
                }
                if (row["bankaquan"] != null && row["bankaquan"].ToString() != "")
                {
                    model.bankaquan = Convert.ToDouble(row["bankaquan"]);
                }
                if (row["bankaqita"] != null && row["bankaqita"].ToString() != "")
                {
                    model.bankaqita = Convert.ToDouble(row["bankaqita"]);
                }
                if (row["Chongzhiyingye"] != null && row["Chongzhiyingye"].ToString() != "")
                {
                    model.Chongzhiyingye = Convert.ToDouble(row["Chongzhiyingye"]);
                }
                if (row["huiyuanchongzhi"] != null && row["huiyuanchongzhi"].ToString() != "")
                {
                    model.huiyuanchongzhi = Convert.ToDouble(row["huiyuanchongzhi"]);
                }
                if (row["chongzhixianjin"] != null && row["chongzhixianjin"].ToString() != "")
                {
                    model.chongzhixianjin = Convert.ToDouble(row["chongzhixianjin"]);
                }
                if (row["chongzhiyinlian"] != null && row["chongzhiyinlian"].ToString() != "")
                {
                    model.chongzhiyinlian = Convert.ToDouble(row["chongzhiyinlian"]);
                }
                if (row["chonghziquan"] != null && row["chonghziquan"].ToString() != "")
                {
                    model.chonghziquan = Convert.ToDouble(row["chonghziquan"]);
                }
                if (row["chonogzhiqita"] != null && row["chonogzhiqita"].ToString() != "")
                {
                    model.chonogzhiqita = Convert.ToDouble(row["chonogzhiqita"]);
                }
                // For a row where Bukayingye is NULL and huiyuanbuka is 30, only huiyuanbuka is
                // set, to 30.0.
                if (row["Bukayingye"] != null && row["Bukayingye"].ToString() != "")
                {
                    model.Bukayingye = Convert.ToDouble(row["Bukayingye"]);
                }
                if (row["huiyuanbuka"] != null && row["huiyuanbuka"].ToString() != "")
                {
                    model.huiyuanbuka = Convert.ToDouble(row["huiyuanbuka"]);
                }
                if (row["Tuikayingye"] != null && row["Tuikayingye"].ToString() != "")
                {
                    model.Tuikayingye = Convert.ToDouble(row["Tuikayingye"]);
                }
                if (row["tuikaxianjin"] != null && row["tuikaxianjin"].ToString() != "")
                {
                    model.tuikaxianjin = Convert.ToDouble(row["tuikaxianjin"]);
                }
                if (row["Shangpincaigou"] != null && row["Shangpincaigou"].ToString() != "")
                {
                    model.Shangpincaigou = Convert.ToDouble(row["Shangpincaigou"]);
                }
                if (row["zhichushangpincai"] != null && row["zhichushangpincai"].ToString() != "")
                {
                    model.zhichushangpincai = Convert.ToDouble(row["zhichushangpincai"]);
                }
                if (row["Caigoutuihuo"] != null && row["Caigoutuihuo"].ToString() != "")
                {
                    model.Caigoutuihuo = Convert.ToDouble(row["Caigoutuihuo"]);
                }
                if (row["xianjincaigoutuhuo"] != null && row["xianjincaigoutuhuo"].ToString() != "")
                {
                    model.xianjincaigoutuhuo = Convert.ToDouble(row["xianjincaigoutuhuo"]);
                }
                if (row["Dianneishouru"] != null && row["Dianneishouru"].ToString() != "")
                {
                    model.Dianneishouru = Convert.ToDouble(row["Dianneishouru"]);
                }
                if (row["Dianneizhichu"] != null && row["Dianneizhichu"].ToString() != "")
                {
                    model.Dianneizhichu = Convert.ToDouble(row["Dianneizhichu"]);
                }
                if (row["Xianjinsshouru"] != null && row["Xianjinsshouru"].ToString() != "")
                {
                    model.Xianjinsshouru = Convert.ToDouble(row["Xianjinsshouru"]);
                }
                // Xianjinzhichu is the last amount read. ID, read first, is the one column Add
                // never writes, so its value comes from the table itself.
                if (row["Xianjinzhichu"] != null && row["Xianjinzhichu"].ToString() != "")
                {
                    model.Xianjinzhichu = Convert.ToDouble(row["Xianjinzhichu"]);
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM DianBill ");
            // strWhere must not be null, because Trim is called on it. An empty or blank value
            // returns every bill.
            if (strWhere.Trim() != "")
            {
                // strWhere is appended as SQL text after the word where, so it must be a bare
                // condition with no parameters. For example, ID>5 gives select * FROM DianBill
                // where ID>5.
                strSql.Append(" where " + strWhere);
            }
            // The DataSet's first table holds the rows, and DataRowToModel can map each of them.
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// ID列表写成按位置绑定的参数(@ID0,@ID1…)
        /// </summary>
        private static string BuildIdParameters(IEnumerable<int> ids, List<OleDbParameter> parameters)
        {
            StringBuilder names = new StringBuilder();
            foreach (int id in ids)
            {
                // Names count on from the parameters already in the list, so they never clash with
                // earlier ones and follow the order in which they are bound. With one parameter
                // present, ids 3 and 5 produce @ID1 and @ID2.
                string name = "@ID" + parameters.Count;
                // A comma goes before every name except the first, giving @ID1,@ID2.
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                OleDbParameter p = new OleDbParameter(name, OleDbType.Integer, 4);
                p.Value = id;
                parameters.Add(p);
            }
            // An empty ids sequence adds no parameters and returns an empty string.
            return names.ToString();
        }

        #endregion  BasicMethod
    }
}
