/*
 * Holds the automatic text-message settings in Zidongfaduanxin, with flag, content and timing
 * columns for two kinds of message. GetList fetches the rows, and DataRowToModel turns one row
 * into a Model.Zidongfaduanxin, so the two are used together. Every column the mapper reads must
 * exist in the row's table, or the DataRow indexer throws.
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
    /// 数据访问类:Zidongfaduanxin(自动发短信设置)
    /// </summary>
    public class Zidongfaduanxin
    {
        public Zidongfaduanxin()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Zidongfaduanxin DataRowToModel(DataRow row)
        {
            Model.Zidongfaduanxin model = new Model.Zidongfaduanxin();
            // A null row gives back a new model with all properties left at their defaults.
            if (row != null)
            {
                // A NULL cell is DBNull, whose text is empty. The empty-text test therefore skips
                // it, since Convert.ToInt32 would throw on DBNull.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // The DataRow indexer returns DBNull rather than null, so this check always
                // passes, and a NULL cell becomes empty text.
                if (row["Yuyuezidong"] != null)
                {
                    model.Yuyuezidong = row["Yuyuezidong"].ToString();
                }
                if (row["Yuyuecontent"] != null)
                {
                    model.Yuyuecontent = row["Yuyuecontent"].ToString();
                }
                if (row["Yuyieshijian"] != null && row["Yuyieshijian"].ToString() != "")
                {
                    model.Yuyieshijian = Convert.ToInt32(row["Yuyieshijian"]);
                }
                if (row["Shengrizidong"] != null)
                {
                    model.Shengrizidong = row["Shengrizidong"].ToString();
                }
                if (row["Shengricontent"] != null)
                {
                    model.Shengricontent = row["Shengricontent"].ToString();
                }
                if (row["Shengrishijian"] != null && row["Shengrishijian"].ToString() != "")
                {
                    model.Shengrishijian = Convert.ToInt32(row["Shengrishijian"]);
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
            strSql.Append("select * FROM Zidongfaduanxin ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
