/*
 * Reads and writes rows of the BuyCancel table and queries the V_Goods_Stock, V_Goods_Stockinfo
 * and V_AddCancel views through the static DbHelperOleDb helper, and keeps no state between calls.
 * Most methods build SQL text by concatenation: they double single quotes in string values and
 * splice caller-supplied filter, order and ID-list text in unchanged. GetListForCancelByNum, the
 * date-range GetListForCancel and UpdateCancelStateByNum bind OleDbParameter values instead.
 * DeleteByNum removes only rows whose IsSave is '否', while UpdateCancelState and
 * UpdateCancelStateByNum set IsSave to '是', so a confirmed document is no longer removed by
 * DeleteByNum.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using MRMFDB;
using MRMFMDL;
using System.Collections.Generic;
namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:BuyCancel
    /// </summary>
    public class BuyCancel 
    {
        public BuyCancel()
        { }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BuyCancel");
            strSql.Append(" where ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.BuyCancel  model)
        {
            // The column list (strSql1) and the value list (strSql2) are built side by side, and a
            // column is added only when its property is non-null, so an unset property is simply
            // absent from the INSERT. Returns the affected-row count from ExecuteSql.
            StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
            StringBuilder strSql2=new StringBuilder();
            // Text values are quoted with embedded single quotes doubled, so O'Neil is written as
            // 'O''Neil'.
            if (model.CancelNum != null)
            {
                strSql1.Append("CancelNum,");
                strSql2.Append("'" + model.CancelNum.Replace("'", "''") + "',");
            }
            if (model.SuppCode != null)
            {
                strSql1.Append("SuppCode,");
                strSql2.Append("'" + model.SuppCode.Replace("'", "''") + "',");
            }
            if (model.GoodsCode != null)
            {
                strSql1.Append("GoodsCode,");
                strSql2.Append("'" + model.GoodsCode.Replace("'", "''") + "',");
            }
            if (model.GoodsBuyNum != null)
            {
                strSql1.Append("GoodsBuyNum,");
                strSql2.Append("'" + model.GoodsBuyNum.Replace("'", "''") + "',");
            }
            if (model.CancelAmount != null)
            {
                strSql1.Append("CancelAmount,");
                // CancelAmount, CancelMoney and FactCancel are numeric and appended without
                // quotes, e.g. a CancelAmount of 12.5 adds 12.5, to the value list.
                strSql2.Append(model.CancelAmount+ ",");
            }
            if (model.CancelMoney != null)
            {
                strSql1.Append("CancelMoney,");
                strSql2.Append(model.CancelMoney + ",");
            }
            if (model.CancelPerson != null)
            {
                strSql1.Append("CancelPerson,");
                strSql2.Append("'" + model.CancelPerson.Replace("'", "''") + "',");
            }
            if (model.FactCancel != null)
            {
                strSql1.Append("FactCancel,");
                strSql2.Append(model.FactCancel + ",");
            }
            if (model.CancelNote != null)
            {
                strSql1.Append("CancelNote,");
                strSql2.Append("'" + model.CancelNote.Replace("'", "''") + "',");
            }
            if (model.IsSave != null)
            {
                strSql1.Append("IsSave,");
                strSql2.Append("'" + model.IsSave.Replace("'", "''") + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + model.CreateID.Replace("'", "''") + "',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + model.CreateName.Replace("'", "''") + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                // CreateTime is quoted but not escaped; its text is whatever the value's ToString
                // produces.
                strSql2.Append("'" +model.CreateTime + "',");
            }
            strSql.Append("insert into BuyCancel(");
            // Remove(Length - 1) drops the trailing comma left by the last pair, so
            // "CancelNum,SuppCode," becomes "CancelNum,SuppCode". If every property is null, both
            // builders are empty, Length - 1 is -1 and Remove throws ArgumentOutOfRangeException,
            // so at least one property must be set.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");       
           return  DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.BuyCancel model)
        {
            // Every column is written on each call, and a null property is stored as SQL null
            // rather than left unchanged, so the caller must pass a fully populated model, such as
            // one read by GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BuyCancel set ");
            if (model.CancelNum != null)
            {
                strSql.Append("CancelNum='" + model.CancelNum.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CancelNum= null ,");
            }
            if (model.SuppCode != null)
            {
                strSql.Append("SuppCode='" + model.SuppCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("SuppCode= null ,");
            }
            if (model.GoodsCode != null)
            {
                strSql.Append("GoodsCode='" + model.GoodsCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("GoodsCode= null ,");
            }
            if (model.GoodsBuyNum != null)
            {
                strSql.Append("GoodsBuyNum='" + model.GoodsBuyNum.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("GoodsBuyNum= null ,");
            }
            if (model.CancelAmount != null)
            {
                strSql.Append("CancelAmount=" + model.CancelAmount + ",");
            }
            else
            {
                strSql.Append("CancelAmount= null ,");
            }
            if (model.CancelMoney != null)
            {
                strSql.Append("CancelMoney=" + model.CancelMoney + ",");
            }
            else
            {
                strSql.Append("CancelMoney= null ,");
            }
            if (model.CancelPerson != null)
            {
                strSql.Append("CancelPerson='" + model.CancelPerson.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CancelPerson= null ,");
            }
            if (model.FactCancel != null)
            {
                strSql.Append("FactCancel=" + model.FactCancel + ",");
            }
            else
            {
                strSql.Append("FactCancel= null ,");
            }
            if (model.CancelNote != null)
            {
                strSql.Append("CancelNote='" + model.CancelNote.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CancelNote= null ,");
            }
            if (model.IsSave != null)
            {
                strSql.Append("IsSave='" + model.IsSave.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("IsSave= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + model.CreateID.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + model.CreateName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            // Every branch above ends with a comma, so the last comma in the text is always the
            // trailing separator after CreateTime. Removing it leaves a valid SET list before
            // WHERE.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID="+ model.ID+"");
            // True when a row with model.ID was updated; an ID that no longer exists gives false
            // rather than an exception.
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            
            // Returns true only if a row with that ID was deleted.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from BuyCancel ");
            strSql.Append(" where ID=" + ID + "" );
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from BuyCancel ");
            // IDlist goes into the IN list verbatim, so it must already be comma-separated numeric
            // IDs; "3,7" deletes IDs 3 and 7.
            strSql.Append(" where ID in ("+IDlist + ")  ");
            int rows= DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.BuyCancel GetModel(int ID)
        {
            
            // Loads the row with this ID into a new model, or returns null when no row matches.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,CancelNum,SuppCode,GoodsCode,GoodsBuyNum,CancelAmount,CancelMoney,CancelPerson,FactCancel,CancelNote,IsSave,CreateID,CreateName,CreateTime ");
            strSql.Append(" from BuyCancel ");
            strSql.Append(" where ID=" + ID + "" );
            MRMFMDL.BuyCancel model=new MRMFMDL.BuyCancel();
            DataSet ds=DbHelperOleDb.Query(strSql.ToString());
            if(ds.Tables[0].Rows.Count>0)
            {
                if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
                {
                    model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // String columns use ToString, so a database null comes back as an empty string,
                // not null. Passing this model to Update then stores '' instead of null.
                model.CancelNum=ds.Tables[0].Rows[0]["CancelNum"].ToString();
                model.SuppCode=ds.Tables[0].Rows[0]["SuppCode"].ToString();
                model.GoodsCode=ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                model.GoodsBuyNum=ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
                // Numeric and date columns are parsed only when their text is non-empty, so a
                // database null leaves the property at its default.
                if(ds.Tables[0].Rows[0]["CancelAmount"].ToString()!="")
                {
                    model.CancelAmount=decimal.Parse(ds.Tables[0].Rows[0]["CancelAmount"].ToString());
                }
                if(ds.Tables[0].Rows[0]["CancelMoney"].ToString()!="")
                {
                    model.CancelMoney=decimal.Parse(ds.Tables[0].Rows[0]["CancelMoney"].ToString());
                }
                model.CancelPerson=ds.Tables[0].Rows[0]["CancelPerson"].ToString();
                if(ds.Tables[0].Rows[0]["FactCancel"].ToString()!="")
                {
                    model.FactCancel=decimal.Parse(ds.Tables[0].Rows[0]["FactCancel"].ToString());
                }
                model.CancelNote=ds.Tables[0].Rows[0]["CancelNote"].ToString();
                model.IsSave=ds.Tables[0].Rows[0]["IsSave"].ToString();
                model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                    
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 退货退款计算控件调用
        /// </summary>
        /// <returns></returns>
        public List<GoodsHaveNum> Return_BuyCancels()
        {
            // Reads every row of V_Goods_Stock with no filter and maps each one to a GoodsHaveNum;
            // an empty view yields an empty list, never null.
            List<GoodsHaveNum> CancelCount = new List<GoodsHaveNum>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select   ");
            strSql.Append(" * ");
            strSql.Append(" from V_Goods_Stock ");
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                GoodsHaveNum model = new GoodsHaveNum();
                
                model.SortName = ds.Tables[0].Rows[i]["SortName"].ToString();
                model.GoodsName = ds.Tables[0].Rows[i]["GoodsName"].ToString();
                model.SuppName = ds.Tables[0].Rows[i]["SuppName"].ToString();
                model.GoodsCode = ds.Tables[0].Rows[i]["GoodsCode"].ToString();
                if (ds.Tables[0].Rows[i]["GoodsAmount"].ToString() != "")
                {
                    // GoodsAmount must hold integer text, because Convert.ToInt32 on a string such
                    // as "4.5" throws FormatException.
                    model.GoodsAmount = Convert.ToInt32(ds.Tables[0].Rows[i]["GoodsAmount"].ToString());
                }
                if (ds.Tables[0].Rows[i]["SalePrice"].ToString() != "")
                {
                    // SalePrice is copied as text without parsing.
                    model.SalePrice = ds.Tables[0].Rows[i]["SalePrice"].ToString();
                }

                CancelCount.Add(model);
            }

            return CancelCount;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // A blank or whitespace-only filter returns every row; otherwise strWhere is appended
            // after WHERE verbatim, so any values in it must already be quoted. A null strWhere
            // throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CancelNum,SuppCode,GoodsCode,GoodsBuyNum,CancelAmount,CancelMoney,CancelPerson,FactCancel,CancelNote,IsSave,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM BuyCancel ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less omits TOP, so all matching rows come back.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,CancelNum,SuppCode,GoodsCode,GoodsBuyNum,CancelAmount,CancelMoney,CancelPerson,FactCancel,CancelNote,IsSave,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM BuyCancel ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended verbatim after ORDER BY, e.g. "ID desc", so it must
            // name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 退货退款单确认传入Bool型
        /// </summary>
        /// <returns></returns>
        public bool UpdateCancelState(string SqlWhere)
        {
            // Sets IsSave to '是' on every row matching SqlWhere, which is spliced in verbatim;
            // returns true when any row changed.
            StringBuilder strSql = new StringBuilder();
            if (SqlWhere.Trim() != "")
            {
                strSql.Append("update BuyCancel set IsSave='是' ");
                strSql.Append(" where " + SqlWhere + "");
            }
            if (DbHelperOleDb.ExecuteSql(strSql.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获得数据列表V_Goods_Stock
        /// </summary>
        public DataSet GetListByView(string strWhere)
        {
            // Returns all V_Goods_Stock columns, filtered by strWhere only when it is not blank.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * ");
            strSql.Append(" FROM V_Goods_Stock");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
          
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 进货退款计算中对应的商品退货退款
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetStockListByView(string strWhere)
        {
            // Same pattern as GetListByView, but on V_Goods_Stockinfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * ");
            strSql.Append(" FROM V_Goods_Stockinfo");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表V_AddCancel
        /// </summary>
        public DataSet GetListForCancel(string strWhere)
        {
            // Same pattern on V_AddCancel, with the filter applied only when it is not blank.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * ");
            strSql.Append(" FROM  V_AddCancel ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteByNum(string getnum)
        {
            // Deletes only unconfirmed rows (IsSave '否') with this document number, so a confirmed
            // document stays. A null number is treated as '' and its quotes are doubled.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BuyCancel ");
            strSql.Append(" where CancelNum='" + (getnum ?? "").Replace("'", "''") + "' and IsSave='否'");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 一张退货单的明细(视图V_AddCancel)
        /// </summary>
        public DataSet GetListForCancelByNum(string cancelNum)
        {
            // The number is bound as a parameter rather than concatenated, and the lines come back
            // ordered by ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * ");
            strSql.Append(" FROM  V_AddCancel ");
            strSql.Append(" where CancelNum=@CancelNum order by ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CancelNum", OleDbType.VarChar, 255) };
            parameters[0].Value = cancelNum;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 某时间段已确认的退货(视图V_AddCancel),商品名称(包含)为空时不限,新的在前
        /// </summary>
        public DataSet GetListForCancel(DateTime start, DateTime end, string goodsName)
        {
            // Returns only confirmed rows (IsSave '是') whose BCCreateTime lies between start and
            // end, both ends included, newest first. The optional name filter is a substring
            // match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * ");
            strSql.Append(" FROM  V_AddCancel ");
            strSql.Append(" where BCCreateTime between @Start and @End and IsSave=@IsSave");
            if (!string.IsNullOrEmpty(goodsName))
            {
                strSql.Append(" and GoodsName like @GoodsName");
            }
            strSql.Append(" order by BCCreateTime desc");
            // OLE DB matches parameters by position, not by name, so the order of this array must
            // follow the order of the placeholders in the SQL text.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date),
                    new OleDbParameter("@IsSave", OleDbType.VarChar, 255),
                    new OleDbParameter("@GoodsName", OleDbType.VarChar, 255) };
            parameters[0].Value = start;
            parameters[1].Value = end;
            parameters[2].Value = "是";
            // goodsName "tea" becomes "%tea%"; an empty or null name gives "%%".
            parameters[3].Value = "%" + goodsName + "%";
            // Without a name filter the SQL has only three placeholders, so only the first three
            // parameters are passed and the unused "%%" value is left out.
            if (string.IsNullOrEmpty(goodsName))
            {
                return DbHelperOleDb.Query(strSql.ToString(), parameters[0], parameters[1], parameters[2]);
            }
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 确认一张退货单(IsSave='是')
        /// </summary>
        public bool UpdateCancelStateByNum(string cancelNum)
        {
            // Confirms every row with this document number whatever its current IsSave, and
            // returns true if any row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BuyCancel set IsSave='是' ");
            strSql.Append(" where CancelNum=@CancelNum");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CancelNum", OleDbType.VarChar, 255) };
            parameters[0].Value = cancelNum;
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }


    }
}
