/*
 * Reads and updates the GoodsChange stock-movement table. GetList and GetListByView return
 * DataSets; GetListByView joins in goods and supplier names and filters by time and optional
 * criteria. Add inserts one movement, and Updatyishangchuan sets State on a batch of IDs. Every
 * call goes through DbHelperOleDb, and the parameterized methods build their OleDbParameter lists
 * in the same order as their placeholders, because OleDb binds by position.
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
    /// 数据访问类:GoodsChange
    /// </summary>
    public class GoodsChange
    {
        public GoodsChange()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM GoodsChange ");
            // strWhere is appended verbatim after where. An empty or whitespace string returns
            // every row, and a null one throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 把已上传的库存变动记录标为"已上传"
        /// </summary>
        public bool Updatyishangchuan(List<int> ids)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // State is added before the ID parameters because its placeholder comes first in the
            // SQL and OleDb matches parameters by position.
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update GoodsChange set State=@State");
            // BuildIdParameters appends one parameter per ID after State, so the names it returns
            // line up with their positions in the list; with no IDs the list inside in () is
            // empty.
            strSql.Append(" where ID in (" + BuildIdParameters(ids, parameters) + ")");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // True only when ExecuteSql returns a count above zero.
            return rows > 0;
        }

        /// <summary>
        /// ID列表写成按位置绑定的参数(@ID0,@ID1…)
        /// </summary>
        private static string BuildIdParameters(IEnumerable<int> ids, List<OleDbParameter> parameters)
        {
            StringBuilder names = new StringBuilder();
            foreach (int id in ids)
            {
                // Names come from the list's current count, so they continue after any parameters
                // already in it. With State at index 0, ids {5, 9} give "@ID1,@ID2".
                string name = "@ID" + parameters.Count;
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                OleDbParameter p = new OleDbParameter(name, OleDbType.Integer, 4);
                p.Value = id;
                parameters.Add(p);
            }
            return names.ToString();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.GoodsChange model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GoodsChange(");
            strSql.Append("GoodsCode,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,Note,State,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@GoodsCode,@BuyNum,@ChangeNote,@ChangeAmount,@CurrentAmount,@Note,@State,@CreateID,@CreateName,@CreateTime)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@BuyNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChangeNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChangeAmount", OleDbType.Integer, 4),
                    new OleDbParameter("@CurrentAmount", OleDbType.Integer, 4),
                    new OleDbParameter("@Note", OleDbType.VarChar, 255),
                    new OleDbParameter("@State", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            parameters[0].Value = (object)model.GoodsCode ?? DBNull.Value;
            parameters[1].Value = (object)model.BuyNum ?? DBNull.Value;
            parameters[2].Value = (object)model.ChangeNote ?? DBNull.Value;
            // For a null amount the null-coalescing swaps in DBNull, so the column is stored as
            // NULL.
            parameters[3].Value = (object)model.ChangeAmount ?? DBNull.Value;
            parameters[4].Value = (object)model.CurrentAmount ?? DBNull.Value;
            parameters[5].Value = (object)model.Note ?? DBNull.Value;
            parameters[6].Value = (object)model.State ?? DBNull.Value;
            parameters[7].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[9].Value = (object)model.CreateTime ?? DBNull.Value;
            // Returns the raw count from ExecuteSql rather than a bool.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 某时间段的库存变动,带商品名称(GoodsName)和供应商名称(SuppName);变动类型、商品名称(包含)为空时不限
        /// </summary>
        public DataSet GetListByView(DateTime start, DateTime end, string changeNote, string goodsName)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select C.*, G.GoodsName, P.SuppName");
            // Jet SQL needs the first join in parentheses before a second join can follow. Left
            // joins keep movements whose goods code or supplier code has no match, with null
            // names.
            strSql.Append(" from (GoodsChange C left join GoodsInfo G on G.GoodsCode=C.GoodsCode)");
            strSql.Append(" left join SuppInfo P on P.SuppCode=C.BuyNum");
            // between includes both ends, so a row stamped exactly at end is returned.
            strSql.Append(" where C.CreateTime between @Start and @End");
            OleDbParameter p = new OleDbParameter("@Start", OleDbType.Date);
            p.Value = start;
            parameters.Add(p);
            p = new OleDbParameter("@End", OleDbType.Date);
            p.Value = end;
            parameters.Add(p);
            // Optional filters are appended in the same order their parameters are added, which
            // keeps positional binding aligned.
            if (!string.IsNullOrEmpty(changeNote))
            {
                strSql.Append(" and C.ChangeNote=@ChangeNote");
                p = new OleDbParameter("@ChangeNote", OleDbType.VarChar, 255);
                p.Value = changeNote;
                parameters.Add(p);
            }
            // Filtering on G.GoodsName also drops rows whose goods join found no match, since a
            // null name never satisfies like.
            if (!string.IsNullOrEmpty(goodsName))
            {
                strSql.Append(" and G.GoodsName like @GoodsName");
                p = new OleDbParameter("@GoodsName", OleDbType.VarChar, 255);
                // Wrapped in % on both sides for a contains match: "Rose" becomes "%Rose%".
                p.Value = "%" + goodsName + "%";
                parameters.Add(p);
            }
            strSql.Append(" order by C.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        #endregion  BasicMethod
    }
}
