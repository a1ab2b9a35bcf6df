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
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update GoodsChange set State=@State");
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
