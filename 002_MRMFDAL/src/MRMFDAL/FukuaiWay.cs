using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:FukuaiWay(付款方式记录)
    /// </summary>
    public class FukuaiWay
    {
        public FukuaiWay()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Maticsoft.Model.FukuaiWay model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into FukuaiWay(");
            strSql.Append("Fromnali,Fumoney,Kahao,Phone,Remark,Way,xiaofeitime,xingming)");
            strSql.Append(" values (");
            strSql.Append("@Fromnali,@Fumoney,@Kahao,@Phone,@Remark,@Way,@xiaofeitime,@xingming)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Fromnali", OleDbType.VarChar, 255),
                    new OleDbParameter("@Fumoney", OleDbType.Decimal),
                    new OleDbParameter("@Kahao", OleDbType.VarChar, 255),
                    new OleDbParameter("@Phone", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@Way", OleDbType.VarChar, 255),
                    new OleDbParameter("@xiaofeitime", OleDbType.Date),
                    new OleDbParameter("@xingming", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)model.Fromnali ?? DBNull.Value;
            parameters[1].Value = decimal.Parse(model.Fumoney);
            parameters[2].Value = (object)model.Kahao ?? DBNull.Value;
            parameters[3].Value = (object)model.Phone ?? DBNull.Value;
            parameters[4].Value = (object)model.Remark ?? DBNull.Value;
            parameters[5].Value = (object)model.Way ?? DBNull.Value;
            parameters[6].Value = model.xiaofeitime;
            parameters[7].Value = (object)model.xingming ?? DBNull.Value;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        #endregion  BasicMethod
    }
}
