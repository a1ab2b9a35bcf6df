/*
 * Reads the package items a member holds from VipTcSub, either as raw DataSets or mapped into
 * MRMFMDL.VipTcSub models. The single-record lookup and the per-member list convert each row field
 * by field with the same rules, so a change to one mapping must be copied to the other. Empty
 * numeric cells and NULL dates leave the model's defaults in place.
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
    /// 数据访问类:VipTcSub(会员持有的套餐项目)
    /// </summary>
    public class VipTcSub
    {
        public VipTcSub()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM VipTcSub ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.VipTcSub GetModel(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query("select * FROM VipTcSub where ID=@ID", parameters);
            // Returns null when no row has that ID, so callers must check before use.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.VipTcSub model = new MRMFMDL.VipTcSub();
            model.ID = int.Parse(row["ID"].ToString());
            model.VipCode = row["VipCode"].ToString();
            // A NULL cell reads back as empty text, so the integer stays at its default. Any
            // non-empty value must be whole-number text, or int.Parse throws.
            if (row["PackageNum"].ToString() != "")
            {
                model.PackageNum = int.Parse(row["PackageNum"].ToString());
            }
            model.ItemsCode = row["ItemsCode"].ToString();
            model.ItemsName = row["ItemsName"].ToString();
            if (row["Times"].ToString() != "")
            {
                model.Times = int.Parse(row["Times"].ToString());
            }
            // The date is only converted when it is not NULL; otherwise ValidTime keeps its
            // default.
            if (row["ValidTime"] != DBNull.Value)
            {
                model.ValidTime = Convert.ToDateTime(row["ValidTime"]);
            }
            model.ItemsNote = row["ItemsNote"].ToString();
            return model;
        }

        /// <summary>
        /// 一个会员的全部套餐项目
        /// </summary>
        public List<MRMFMDL.VipTcSub> GetModels4DataBack2(string vipCode)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@VipCode", OleDbType.VarChar, 50) };
            parameters[0].Value = (object)vipCode ?? DBNull.Value;
            // Rows come back in ascending ID order. A null or unknown vipCode matches nothing and
            // yields an empty list, never null.
            DataSet ds = DbHelperOleDb.Query("select * FROM VipTcSub where VipCode=@VipCode order by ID", parameters);
            List<MRMFMDL.VipTcSub> list = new List<MRMFMDL.VipTcSub>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                MRMFMDL.VipTcSub model = new MRMFMDL.VipTcSub();
                model.ID = int.Parse(row["ID"].ToString());
                model.VipCode = row["VipCode"].ToString();
                if (row["PackageNum"].ToString() != "")
                {
                    model.PackageNum = int.Parse(row["PackageNum"].ToString());
                }
                model.ItemsCode = row["ItemsCode"].ToString();
                model.ItemsName = row["ItemsName"].ToString();
                if (row["Times"].ToString() != "")
                {
                    model.Times = int.Parse(row["Times"].ToString());
                }
                if (row["ValidTime"] != DBNull.Value)
                {
                    model.ValidTime = Convert.ToDateTime(row["ValidTime"]);
                }
                model.ItemsNote = row["ItemsNote"].ToString();
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 执行调用处给出的整条查询语句,返回结果表
        /// </summary>
        public DataTable GetSingle(string strSql)
        {
            // Runs whatever full statement the caller passes and returns only the first result
            // table.
            return DbHelperOleDb.Query(strSql).Tables[0];
        }

        #endregion  BasicMethod
    }
}
