/*
 * Manages employee commission records in the EmpDeduct table through DbHelperOleDb. Add, Update
 * and Delete map a model or an ID to parameterised statements. GetModel(int) reads one row and
 * hands it to GetModel(DataRow) for mapping, and GetList returns rows by a raw condition.
 * UpdateIdState sets State to a fixed text on a comma-separated list of IDs, using
 * BuildIdParameters to create one integer parameter per ID. Add, Update and the row mapping all
 * cover the same twenty-two columns, so a column change must be made in all three.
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
    /// 数据访问类:EmpDeduct(员工提成)
    /// </summary>
    public class EmpDeduct
    {
        public EmpDeduct()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.EmpDeduct model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into EmpDeduct(");
            strSql.Append("EmpCode,DeductCode,TotalDeduct,CardDeduct,BCDeductMoney,SaleDeduct,XfDeductMoney,ElseDeduct,ChongZhiMoney,ChongZhiTiCheng,DeductNote,CreateID,CreateName,CreateTime,UpdateID,UpdateName,UpdateTime,State,EmpName,Remark,BillTime,Shuoming)");
            strSql.Append(" values (");
            strSql.Append("@EmpCode,@DeductCode,@TotalDeduct,@CardDeduct,@BCDeductMoney,@SaleDeduct,@XfDeductMoney,@ElseDeduct,@ChongZhiMoney,@ChongZhiTiCheng,@DeductNote,@CreateID,@CreateName,@CreateTime,@UpdateID,@UpdateName,@UpdateTime,@State,@EmpName,@Remark,@BillTime,@Shuoming)");
            // OleDb binds by position, so this array must list the parameters in the same order as
            // the placeholders in the values list. CardDeduct, SaleDeduct, ElseDeduct and
            // ChongZhiTiCheng are text columns, while TotalDeduct and the Money columns are
            // decimals.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@DeductCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@TotalDeduct", OleDbType.Decimal),
                    new OleDbParameter("@CardDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@BCDeductMoney", OleDbType.Decimal),
                    new OleDbParameter("@SaleDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@XfDeductMoney", OleDbType.Decimal),
                    new OleDbParameter("@ElseDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChongZhiMoney", OleDbType.Decimal),
                    new OleDbParameter("@ChongZhiTiCheng", OleDbType.VarChar, 255),
                    new OleDbParameter("@DeductNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@UpdateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@UpdateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@UpdateTime", OleDbType.Date),
                    new OleDbParameter("@State", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@BillTime", OleDbType.Date),
                    new OleDbParameter("@Shuoming", OleDbType.VarChar, 255) };
            // Each null property becomes DBNull.Value, so that column is stored as NULL.
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.DeductCode ?? DBNull.Value;
            parameters[2].Value = (object)model.TotalDeduct ?? DBNull.Value;
            parameters[3].Value = (object)model.CardDeduct ?? DBNull.Value;
            parameters[4].Value = (object)model.BCDeductMoney ?? DBNull.Value;
            parameters[5].Value = (object)model.SaleDeduct ?? DBNull.Value;
            parameters[6].Value = (object)model.XfDeductMoney ?? DBNull.Value;
            parameters[7].Value = (object)model.ElseDeduct ?? DBNull.Value;
            parameters[8].Value = (object)model.ChongZhiMoney ?? DBNull.Value;
            parameters[9].Value = (object)model.ChongZhiTiCheng ?? DBNull.Value;
            parameters[10].Value = (object)model.DeductNote ?? DBNull.Value;
            parameters[11].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[12].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateTime ?? DBNull.Value;
            parameters[14].Value = (object)model.UpdateID ?? DBNull.Value;
            parameters[15].Value = (object)model.UpdateName ?? DBNull.Value;
            parameters[16].Value = (object)model.UpdateTime ?? DBNull.Value;
            parameters[17].Value = (object)model.State ?? DBNull.Value;
            parameters[18].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[19].Value = (object)model.Remark ?? DBNull.Value;
            parameters[20].Value = (object)model.BillTime ?? DBNull.Value;
            parameters[21].Value = (object)model.Shuoming ?? DBNull.Value;

            // Returns ExecuteSql's integer result unchanged, where Update and Delete return a
            // bool. Compare it with zero to test success.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.EmpDeduct model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update EmpDeduct set ");
            // Every column is overwritten, including the Create fields, State and BillTime. The
            // model should hold all current values, for example as loaded by GetModel, because a
            // null property writes NULL over the stored value.
            strSql.Append("EmpCode=@EmpCode,DeductCode=@DeductCode,TotalDeduct=@TotalDeduct,CardDeduct=@CardDeduct,BCDeductMoney=@BCDeductMoney,SaleDeduct=@SaleDeduct,XfDeductMoney=@XfDeductMoney,ElseDeduct=@ElseDeduct,ChongZhiMoney=@ChongZhiMoney,ChongZhiTiCheng=@ChongZhiTiCheng,DeductNote=@DeductNote,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime,UpdateID=@UpdateID,UpdateName=@UpdateName,UpdateTime=@UpdateTime,State=@State,EmpName=@EmpName,Remark=@Remark,BillTime=@BillTime,Shuoming=@Shuoming");
            strSql.Append(" where ID=@ID");
            // @ID is the twenty-third and last parameter because its placeholder comes after the
            // twenty-two SET placeholders.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@DeductCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@TotalDeduct", OleDbType.Decimal),
                    new OleDbParameter("@CardDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@BCDeductMoney", OleDbType.Decimal),
                    new OleDbParameter("@SaleDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@XfDeductMoney", OleDbType.Decimal),
                    new OleDbParameter("@ElseDeduct", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChongZhiMoney", OleDbType.Decimal),
                    new OleDbParameter("@ChongZhiTiCheng", OleDbType.VarChar, 255),
                    new OleDbParameter("@DeductNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@UpdateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@UpdateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@UpdateTime", OleDbType.Date),
                    new OleDbParameter("@State", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@BillTime", OleDbType.Date),
                    new OleDbParameter("@Shuoming", OleDbType.VarChar, 255),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.DeductCode ?? DBNull.Value;
            parameters[2].Value = (object)model.TotalDeduct ?? DBNull.Value;
            parameters[3].Value = (object)model.CardDeduct ?? DBNull.Value;
            parameters[4].Value = (object)model.BCDeductMoney ?? DBNull.Value;
            parameters[5].Value = (object)model.SaleDeduct ?? DBNull.Value;
            parameters[6].Value = (object)model.XfDeductMoney ?? DBNull.Value;
            parameters[7].Value = (object)model.ElseDeduct ?? DBNull.Value;
            parameters[8].Value = (object)model.ChongZhiMoney ?? DBNull.Value;
            parameters[9].Value = (object)model.ChongZhiTiCheng ?? DBNull.Value;
            parameters[10].Value = (object)model.DeductNote ?? DBNull.Value;
            parameters[11].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[12].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateTime ?? DBNull.Value;
            parameters[14].Value = (object)model.UpdateID ?? DBNull.Value;
            parameters[15].Value = (object)model.UpdateName ?? DBNull.Value;
            parameters[16].Value = (object)model.UpdateTime ?? DBNull.Value;
            parameters[17].Value = (object)model.State ?? DBNull.Value;
            parameters[18].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[19].Value = (object)model.Remark ?? DBNull.Value;
            parameters[20].Value = (object)model.BillTime ?? DBNull.Value;
            parameters[21].Value = (object)model.Shuoming ?? DBNull.Value;
            parameters[22].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False when no row has that ID.
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from EmpDeduct ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False when no row has that ID, so deleting the same ID twice returns false the
            // second time.
            return rows > 0;
        }

        /// <summary>
        /// 把已上传的提成记录标为"已上传"(ids 为逗号分隔的ID)
        /// </summary>
        public bool UpdateIdState(string ids)
        {
            StringBuilder strSql = new StringBuilder();
            // The list takes the state parameter first and then the ID parameters, which matches
            // their order in the statement for positional binding.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            // This fixed text is the only value the method writes; no other column changes.
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update EmpDeduct set State=@State");
            // ids is split on commas and each part is trimmed and parsed, so "5, 7" gives 5 and 7
            // and the clause becomes ID in (@ID1,@ID2). An empty or non-numeric part, such as a
            // trailing comma, throws FormatException before any SQL runs, and a null ids throws at
            // Split.
            strSql.Append(" where ID in (" + BuildIdParameters(Array.ConvertAll(ids.Split(','), s => int.Parse(s.Trim())), parameters) + ")");
            // ToArray keeps the order the parameters were added in: @State first, then each ID in
            // list order.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // True when at least one listed ID matched. IDs with no row are skipped without error.
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.EmpDeduct GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 together with the ID filter reads at most one row.
            strSql.Append("select top 1 * from EmpDeduct ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Null when no row has the given ID; otherwise the first row is mapped by the DataRow
            // overload.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return GetModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.EmpDeduct GetModel(DataRow row)
        {
            MRMFMDL.EmpDeduct model = new MRMFMDL.EmpDeduct();
            // A null row returns a new model with default values, never null.
            if (row != null)
            {
                // The empty-string check catches NULL, because DBNull's ToString returns an empty
                // string. The numeric and date fields below use the same check to keep their
                // default when the column is NULL. Each named column must exist in the row's
                // table, or the indexer throws.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["EmpCode"] != null)
                {
                    // Text columns are copied with ToString, so a NULL becomes an empty string
                    // rather than null.
                    model.EmpCode = row["EmpCode"].ToString();
                }
                if (row["DeductCode"] != null)
                {
                    model.DeductCode = row["DeductCode"].ToString();
                }
                if (row["TotalDeduct"] != null && row["TotalDeduct"].ToString() != "")
                {
                    // Convert.ToDecimal runs only after the NULL check, so a NULL TotalDeduct
                    // leaves the model's default in place.
                    model.TotalDeduct = Convert.ToDecimal(row["TotalDeduct"]);
                }
                if (row["CardDeduct"] != null)
                {
                    model.CardDeduct = row["CardDeduct"].ToString();
                }
                if (row["BCDeductMoney"] != null && row["BCDeductMoney"].ToString() != "")
                {
                    model.BCDeductMoney = Convert.ToDecimal(row["BCDeductMoney"]);
                }
                if (row["SaleDeduct"] != null)
                {
                    model.SaleDeduct = row["SaleDeduct"].ToString();
                }
                if (row["XfDeductMoney"] != null && row["XfDeductMoney"].ToString() != "")
                {
                    model.XfDeductMoney = Convert.ToDecimal(row["XfDeductMoney"]);
                }
                if (row["ElseDeduct"] != null)
                {
                    model.ElseDeduct = row["ElseDeduct"].ToString();
                }
                if (row["ChongZhiMoney"] != null && row["ChongZhiMoney"].ToString() != "")
                {
                    model.ChongZhiMoney = Convert.ToDecimal(row["ChongZhiMoney"]);
                }
                if (row["ChongZhiTiCheng"] != null)
                {
                    model.ChongZhiTiCheng = row["ChongZhiTiCheng"].ToString();
                }
                if (row["DeductNote"] != null)
                {
                    model.DeductNote = row["DeductNote"].ToString();
                }
                if (row["CreateID"] != null)
                {
                    model.CreateID = row["CreateID"].ToString();
                }
                if (row["CreateName"] != null)
                {
                    model.CreateName = row["CreateName"].ToString();
                }
                if (row["CreateTime"] != null && row["CreateTime"].ToString() != "")
                {
                    // A NULL CreateTime leaves the property at whatever default the model type
                    // gives it, so a NULL time cannot be told apart from an unset one here.
                    model.CreateTime = Convert.ToDateTime(row["CreateTime"]);
                }
                if (row["UpdateID"] != null)
                {
                    model.UpdateID = row["UpdateID"].ToString();
                }
                if (row["UpdateName"] != null)
                {
                    model.UpdateName = row["UpdateName"].ToString();
                }
                if (row["UpdateTime"] != null && row["UpdateTime"].ToString() != "")
                {
                    model.UpdateTime = Convert.ToDateTime(row["UpdateTime"]);
                }
                if (row["State"] != null)
                {
                    model.State = row["State"].ToString();
                }
                if (row["EmpName"] != null)
                {
                    model.EmpName = row["EmpName"].ToString();
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
                }
                if (row["BillTime"] != null && row["BillTime"].ToString() != "")
                {
                    model.BillTime = Convert.ToDateTime(row["BillTime"]);
                }
                if (row["Shuoming"] != null)
                {
                    model.Shuoming = row["Shuoming"].ToString();
                }
            }
            // The same model is returned whether or not any column was read.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM EmpDeduct ");
            // strWhere is raw condition text appended after "where". An empty or whitespace-only
            // string returns every row, and a null one throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// ID列表写成按位置绑定的参数(@ID0,@ID1…)
        /// </summary>
        private static string BuildIdParameters(IEnumerable<int> ids, List<OleDbParameter> parameters)
        {
            // Builds a comma-separated list of placeholder names and appends one integer parameter
            // per ID to the shared list in the same order. That way positional binding pairs each
            // name with its value.
            StringBuilder names = new StringBuilder();
            foreach (int id in ids)
            {
                // Names come from the list's current count, so they stay unique when the list
                // already holds other parameters. With @State already in it, the first ID is @ID1
                // and the next is @ID2.
                string name = "@ID" + parameters.Count;
                // The comma goes before every name except the first, giving "@ID1,@ID2" with no
                // trailing comma.
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                OleDbParameter p = new OleDbParameter(name, OleDbType.Integer, 4);
                p.Value = id;
                parameters.Add(p);
            }
            // An empty sequence gives an empty string and adds no parameters. UpdateIdState always
            // passes at least one ID, because Split yields at least one part.
            return names.ToString();
        }

        #endregion  BasicMethod
    }
}
