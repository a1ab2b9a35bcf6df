using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:StockInfo
    /// </summary>
    public class StockInfo
    {
        public StockInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM StockInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到商品的库存数量(各供应商合计),没有库存记录时为null
        /// </summary>
        public object GetModel(string goodsCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(GoodsAmount) from StockInfo");
            strSql.Append(" where GoodsCode=@GoodsCode");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255) };
            parameters[0].Value = goodsCode;
            return DbHelperOleDb.GetSingle(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新库存数量(条件由调用处给出),并标为"未上传"
        /// </summary>
        public bool UpdateAmount(string strWhere, string amount)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update StockInfo set GoodsAmount=@GoodsAmount,State=@State");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsAmount", OleDbType.Decimal),
                    new OleDbParameter("@State", OleDbType.VarChar, 255) };
            parameters[0].Value = decimal.Parse(amount);
            parameters[1].Value = "未上传";
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 把已上传的库存记录标为"已上传"
        /// </summary>
        public bool Updatyishangchuan(List<int> ids)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update StockInfo set State=@State");
            strSql.Append(" where ID in (" + BuildIdParameters(ids, parameters) + ")");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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

        #endregion  BasicMethod
    }
}
