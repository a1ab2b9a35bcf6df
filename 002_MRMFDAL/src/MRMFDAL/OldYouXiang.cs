/*
 * Reads the mailbox account used for sending backups. GetModel takes the lowest-ID row of
 * OldYouXiang, and DataRowToModel copies its ID, YouXName and YouXAPwd into a model; null comes
 * back when the table is empty.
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
    /// 数据访问类:OldYouXiang(备份发送邮箱)
    /// </summary>
    public class OldYouXiang
    {
        public OldYouXiang()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到发送备份用的邮箱(表中第一个);参数为调用处所传的 " False ",表中没有与之对应的列,不参与查询
        /// </summary>
        public MRMFMDL.OldYouXiang GetModel(string state)
        {
            DataSet ds = DbHelperOleDb.Query("select top 1 * from OldYouXiang order by ID");
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.OldYouXiang DataRowToModel(DataRow row)
        {
            MRMFMDL.OldYouXiang model = new MRMFMDL.OldYouXiang();
            if (row != null)
            {
                // A NULL column arrives as DBNull.Value, whose text is empty, so a NULL name or
                // password becomes "" rather than null, and only ID is skipped by the empty test.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["YouXName"] != null)
                {
                    model.YouXName = row["YouXName"].ToString();
                }
                if (row["YouXAPwd"] != null)
                {
                    model.YouXAPwd = row["YouXAPwd"].ToString();
                }
            }
            return model;
        }

        #endregion  BasicMethod
    }
}
