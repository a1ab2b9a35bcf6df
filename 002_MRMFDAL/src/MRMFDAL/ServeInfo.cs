/*
 * Reads and writes rows of the ServeInfo table through the static DbHelperOleDb helper by building
 * SQL text for each call. Inserts and updates turn a MRMFMDL.ServeInfo model into SQL one property
 * at a time, and text values are escaped with SafeSql before being quoted. Reads run a select and
 * copy the first row back into a new model, turning DBNull into empty strings or leaving numeric
 * and date properties at their defaults. List methods return the raw DataSet, and most of them
 * splice caller-supplied where and order text straight into the statement. Only
 * GetListByView(sortCode, key) binds its values as OleDb parameters.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;
using System.Collections.Generic;
using System.Data.OleDb;
namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:ServeInfo
    /// </summary>
    public class ServeInfo
    {
        public ServeInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ServeInfo");
            strSql.Append(" where ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.ServeInfo model)
        {
            // Builds the column list in strSql1 and the matching value list in strSql2 side by
            // side, so the Nth column always pairs with the Nth value. Each property that passes
            // its check adds one name and one value, each ending in a comma, and the final comma
            // of each list is trimmed before the insert is assembled.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Text properties are quoted and escaped, so a ServeName of Tom's is written as
            // 'Tom''s'. A null property adds no column at all, which leaves that column to the
            // table's default.
            if (model.ServeSort != null)
            {
                strSql1.Append("ServeSort,");
                strSql2.Append("'" + SafeSql(model.ServeSort) + "',");
            }
            if (model.ServeCode != null)
            {
                strSql1.Append("ServeCode,");
                strSql2.Append("'" + SafeSql(model.ServeCode) + "',");
            }
            if (model.ServeSpell != null)
            {
                strSql1.Append("ServeSpell,");
                strSql2.Append("'" + SafeSql(model.ServeSpell) + "',");
            }
            if (model.ServeName != null)
            {
                strSql1.Append("ServeName,");
                strSql2.Append("'" + SafeSql(model.ServeName) + "',");
            }
            if (model.ServeNote != null)
            {
                strSql1.Append("ServeNote,");
                strSql2.Append("'" + SafeSql(model.ServeNote) + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + SafeSql(model.CreateID) + "',");
            }
            // ToString on the price does not return null, so this pair is appended on every call.
            // Because of that, both lists always hold at least one entry when the trailing comma
            // is removed.
            if (model.ServePrice.ToString() != null)
            {
                strSql1.Append("ServePrice,");
                // Numeric amounts go in without quotes, exactly as their ToString renders them.
                strSql2.Append("" + model.ServePrice.ToString() + ",");
            }
            if (model.SfDeduct != null)
            {
                strSql1.Append("SfDeduct,");
                strSql2.Append("" + model.SfDeduct.ToString() + ",");
            }
            if (model.ZlDeduct != null)
            {
                strSql1.Append("ZlDeduct,");
                strSql2.Append("" + model.ZlDeduct.ToString() + ",");
            }
            if (model.XzDeduct != null)
            {
                strSql1.Append("XzDeduct,");
                strSql2.Append("" + model.XzDeduct.ToString() + ",");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + SafeSql(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                // The date is written as its default string form inside quotes, and the database
                // parses that text.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.SfSelected != null)
            {
                strSql1.Append("SfSelected,");
                // These values are quoted but not passed through SafeSql. GetModel reads the same
                // columns back with decimal.Parse.
                strSql2.Append("'" + model.SfSelected + "',");
            }
            if (model.ZlSelected != null)
            {
                strSql1.Append("ZlSelected,");
                strSql2.Append("'" + model.ZlSelected + "',");
            }
            if (model.XzSelected != null)
            {
                strSql1.Append("XzSelected,");
                strSql2.Append("'" + model.XzSelected + "',");
            }
            if (model.SfZDeduct != null)
            {
                strSql1.Append("SfZDeduct,");
                strSql2.Append("'" + model.SfZDeduct + "',");
            }
            if (model.XzZDeduct != null)
            {
                strSql1.Append("XzZDeduct,");
                strSql2.Append("'" + model.XzZDeduct + "',");
            }
            if (model.ZlZDeduct != null)
            {
                strSql1.Append("ZlZDeduct,");
                strSql2.Append("'" + model.ZlZDeduct + "',");
            }
            if (model.SfZSelected != null)
            {
                strSql1.Append("SfZSelected,");
                strSql2.Append("'" + model.SfZSelected + "',");
            }
            if (model.XzZSelected != null)
            {
                strSql1.Append("XzZSelected,");
                strSql2.Append("'" + model.XzZSelected + "',");
            }
            if (model.ZlZSelected != null)
            {
                strSql1.Append("ZlZSelected,");
                strSql2.Append("'" + model.ZlZSelected + "',");
            }
            if (model.ZlZSelected != null)
            {
                // The three Zhz flags are written unquoted, using whatever text their ToString
                // produces.
                strSql1.Append("FwZhz,");
                strSql2.Append("" + model.FwZhz + ",");
            }
            if (model.ZlZSelected != null)
            {
                strSql1.Append("SpZhz,");
                strSql2.Append("" + model.SpZhz + ",");
            }
            if (model.ZlZSelected != null)
            {
                strSql1.Append("ZgZhz,");
                strSql2.Append("" + model.ZgZhz + ",");
            }
            if (model.Costing != null)
            {
                strSql1.Append("Costing,");
                strSql2.Append("'" + model.Costing + "',");
            }

            // With ServeCode and ServeName set, for example, strSql1 is
            // "ServeCode,ServeName,ServePrice," and Remove(Length - 1) trims it to
            // "ServeCode,ServeName,ServePrice". strSql2 is trimmed the same way.
            strSql.Append("insert into ServeInfo(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns the helper's count unchanged, so callers decide how to treat zero.
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.ServeInfo model)
        {
            // Builds one SET clause with three policies for a null property. ServeSort, ServeCode,
            // the Z amounts and Costing are skipped and keep their stored values. Most other
            // columns are set to SQL NULL. The three Zhz flags are set to false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ServeInfo set ");
            // There is no else branch here, so a null sort or code never clears what is stored.
            if (model.ServeSort != null)
            {
                strSql.Append("ServeSort='" + SafeSql(model.ServeSort) + "',");
            }
            if (model.ServeCode != null)
            {
                strSql.Append("ServeCode='" + SafeSql(model.ServeCode) + "',");
            }
            if (model.ServeName != null)
            {
                strSql.Append("ServeName='" + SafeSql(model.ServeName) + "',");
            }
            else
            {
                // This null branch runs only when the property itself is null. Models filled by
                // GetModel carry "" for missing text, so saving one of them writes '' rather than
                // NULL.
                strSql.Append("ServeName= null ,");
            }
            if (model.ServeNote != null)
            {
                strSql.Append("ServeNote='" + SafeSql(model.ServeNote) + "',");
            }
            else
            {
                strSql.Append("ServeNote= null ,");
            }
            if (model.ServePrice != null)
            {
                // The price and deduction amounts are written unquoted.
                strSql.Append("ServePrice=" + model.ServePrice.ToString() + ",");
            }
            else
            {
                strSql.Append("ServePrice= null ,");
            }
            if (model.SfDeduct != null)
            {
                strSql.Append("SfDeduct=" + model.SfDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("SfDeduct= null ,");
            }
            if (model.ZlDeduct != null)
            {
                strSql.Append("ZlDeduct=" + model.ZlDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("ZlDeduct= null ,");
            }
            if (model.XzDeduct != null)
            {
                strSql.Append("XzDeduct=" + model.XzDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("XzDeduct= null ,");
            }
            if (model.ServeSpell != null)
            {
                strSql.Append("ServeSpell='" + SafeSql(model.ServeSpell) + "',");
            }
            else
            {
                strSql.Append("ServeSpell= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SafeSql(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SafeSql(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                // The date is written as its default string form inside quotes, the same as in
                // Add.
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            if (model.SfSelected != null)
            {
                strSql.Append("SfSelected='" + model.SfSelected + "',");
            }
            else
            {
                strSql.Append("SfSelected= null ,");
            }
            if (model.ZlSelected != null)
            {
                strSql.Append("ZlSelected='" + model.ZlSelected + "',");
            }
            else
            {
                strSql.Append("ZlSelected= null ,");
            }
            if (model.XzSelected != null)
            {
                strSql.Append("XzSelected='" + model.XzSelected + "',");
            }
            else
            {
                strSql.Append("XzSelected= null ,");
            }
            // The Z amounts have no else branch. Leaving one null keeps the stored value instead
            // of clearing it.
            if (model.SfZDeduct != null)
            {
                strSql.Append("SfZDeduct='" + model.SfZDeduct + "',");
            }
            if (model.XzZDeduct != null)
            {
                strSql.Append("XzZDeduct='" + model.XzZDeduct + "',");
            }
            if (model.ZlZDeduct != null)
            {
                strSql.Append("ZlZDeduct='" + model.ZlZDeduct + "',");
            }
            if (model.SfZSelected != null)
            {
                strSql.Append("SfZSelected='" + model.SfZSelected + "',");
            }
            if (model.XzZSelected != null)
            {
                strSql.Append("XzZSelected='" + model.XzZSelected + "',");
            }
            if (model.ZlZSelected != null)
            {
                strSql.Append("ZlZSelected='" + model.ZlZSelected + "',");
            }
            // A missing flag is stored as false, not NULL, so the column always ends up holding a
            // boolean after an update.
            if (model.FwZhz != null)
            {
                strSql.Append("FwZhz=" + model.FwZhz + ",");
            }
            else
            {
                strSql.Append("FwZhz= false ,");
            }
            if (model.SpZhz != null)
            {
                strSql.Append("SpZhz=" + model.SpZhz + ",");
            }
            else
            {
                strSql.Append("SpZhz= false ,");
            }
            if (model.ZgZhz != null)
            {
                strSql.Append("ZgZhz=" + model.ZgZhz + ",");
            }
            else
            {
                strSql.Append("ZgZhz= false ,");
            }
            // Costing is the last optional pair. When it is present, its comma is the one the next
            // step removes.
            if (model.Costing != null)
            {
                strSql.Append("Costing='" + model.Costing + "',");
            }
            // Several branches above append text whether or not the property is null, so the
            // clause always ends with a comma. LastIndexOf finds that comma and Remove drops it.
            // For example, "... ZgZhz= false ," becomes "... ZgZhz= false " before the where
            // clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen only by ID, so model.ID has to be the ID of an existing row, as
            // set by GetModel.
            strSql.Append(" where ID=" + model.ID + "");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns false when no row has the given ID, because the helper's count is then zero.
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

            // Deletes by primary key and reports true only when the helper's count is above zero.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ServeInfo ");
            strSql.Append(" where ID=" + ID + "");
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            // IDlist is placed verbatim inside IN (...). Passing "3,7,9" gives "where ID in
            // (3,7,9)", so it must be a comma-separated list of numbers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ServeInfo ");
            strSql.Append(" where ID in (" + IDlist + ")  ");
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
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ServeInfo GetModel(int ID)
        {

            // Selects at most one row by ID, including the three Zhz flags that the code-based
            // lookup leaves out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing,FwZhz,SpZhz,ZgZhz");
            strSql.Append(" from ServeInfo ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // An empty result returns null rather than an empty model, so callers must check for
            // null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull column gives "" from ToString. The parse is skipped in that case, and
                // the property keeps the value the new model was created with.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // Text columns are copied through ToString, so DBNull becomes "" and never null.
                model.ServeSort = ds.Tables[0].Rows[0]["ServeSort"].ToString();
                model.ServeCode = ds.Tables[0].Rows[0]["ServeCode"].ToString();
                model.ServeSpell = ds.Tables[0].Rows[0]["ServeSpell"].ToString();
                model.ServeName = ds.Tables[0].Rows[0]["ServeName"].ToString();
                if (ds.Tables[0].Rows[0]["ServePrice"].ToString() != "")
                {
                    // decimal.Parse uses the current culture, which matches how the amount was
                    // written with ToString on the same machine.
                    model.ServePrice = decimal.Parse(ds.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfDeduct"].ToString() != "")
                {
                    model.SfDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlDeduct"].ToString() != "")
                {
                    model.ZlDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzDeduct"].ToString() != "")
                {
                    model.XzDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
                {
                    model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
                {
                    model.ZlSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
                {
                    model.XzSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
                {
                    model.SfZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
                {
                    model.XzZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
                {
                    model.ZlZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
                {
                    model.SfZSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
                {
                    model.XzZSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
                {
                    model.ZlZSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Costing"].ToString() != "")
                {
                    model.Costing = decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString());
                }
                // The three conversions share one try block. If one throws, the flags after it are
                // not set: a NULL FwZhz yields "", Convert.ToBoolean rejects it, and SpZhz and
                // ZgZhz keep their defaults.
                try
                {
                    model.FwZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["FwZhz"].ToString());
                    model.SpZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["SpZhz"].ToString());
                    model.ZgZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["ZgZhz"].ToString());
                }
                catch
                { }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    // DateTime.Parse reads back the text form the database returns for the date
                    // column.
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
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ServeInfo GetModel(DataRow dr)
        {

            // Maps a row the caller already holds, such as one from GetList(strWhere), without
            // another query. Every column read here must exist in the row's table, or the DataRow
            // indexer throws. The three-argument GetList does not select Costing, so its rows do
            // not fit. The Zhz flags are not read here.
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            if (dr["ID"].ToString() != "")
            {
                model.ID = int.Parse(dr["ID"].ToString());
            }
            model.ServeSort = dr["ServeSort"].ToString();
            model.ServeCode = dr["ServeCode"].ToString();
            model.ServeSpell = dr["ServeSpell"].ToString();
            model.ServeName = dr["ServeName"].ToString();
            if (dr["ServePrice"].ToString() != "")
            {
                model.ServePrice = decimal.Parse(dr["ServePrice"].ToString());
            }
            if (dr["SfDeduct"].ToString() != "")
            {
                model.SfDeduct = decimal.Parse(dr["SfDeduct"].ToString());
            }
            if (dr["ZlDeduct"].ToString() != "")
            {
                model.ZlDeduct = decimal.Parse(dr["ZlDeduct"].ToString());
            }
            if (dr["XzDeduct"].ToString() != "")
            {
                model.XzDeduct = decimal.Parse(dr["XzDeduct"].ToString());
            }
            if (dr["SfSelected"].ToString() != "")
            {
                model.SfSelected = decimal.Parse(dr["SfSelected"].ToString());
            }
            if (dr["ZlSelected"].ToString() != "")
            {
                model.ZlSelected = decimal.Parse(dr["ZlSelected"].ToString());
            }
            if (dr["XzSelected"].ToString() != "")
            {
                model.XzSelected = decimal.Parse(dr["XzSelected"].ToString());
            }
            if (dr["SfZDeduct"].ToString() != "")
            {
                model.SfZDeduct = decimal.Parse(dr["SfZDeduct"].ToString());
            }
            if (dr["XzZDeduct"].ToString() != "")
            {
                model.XzZDeduct = decimal.Parse(dr["XzZDeduct"].ToString());
            }
            if (dr["ZlZDeduct"].ToString() != "")
            {
                model.ZlZDeduct = decimal.Parse(dr["ZlZDeduct"].ToString());
            }
            if (dr["SfZSelected"].ToString() != "")
            {
                model.SfZSelected = decimal.Parse(dr["SfZSelected"].ToString());
            }
            if (dr["XzZSelected"].ToString() != "")
            {
                model.XzZSelected = decimal.Parse(dr["XzZSelected"].ToString());
            }
            if (dr["ZlZSelected"].ToString() != "")
            {
                model.ZlZSelected = decimal.Parse(dr["ZlZSelected"].ToString());
            }
            if (dr["Costing"].ToString() != "")
            {
                model.Costing = decimal.Parse(dr["Costing"].ToString());
            }
            model.CreateID = dr["CreateID"].ToString();
            model.CreateName = dr["CreateName"].ToString();
            if (dr["CreateTime"].ToString() != "")
            {
                model.CreateTime = DateTime.Parse(dr["CreateTime"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ServeInfo GetModel(string code)
        {

            // Looks up by ServeCode instead of ID. If several rows share a code, top 1 returns one
            // of them. FwZhz, SpZhz and ZgZhz are not selected, so those properties keep their
            // defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime ,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing");
            strSql.Append(" from ServeInfo ");
            // SafeSql returns null for a null code, and concatenation turns that into
            // ServeCode='', which matches only an empty code.
            strSql.Append(" where ServeCode='" + SafeSql(code) + "'");
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // No matching code returns null, the same as the ID lookup.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.ServeSort = ds.Tables[0].Rows[0]["ServeSort"].ToString();
                model.ServeCode = ds.Tables[0].Rows[0]["ServeCode"].ToString();
                model.ServeSpell = ds.Tables[0].Rows[0]["ServeSpell"].ToString();
                model.ServeName = ds.Tables[0].Rows[0]["ServeName"].ToString();
                if (ds.Tables[0].Rows[0]["ServePrice"].ToString() != "")
                {
                    model.ServePrice = decimal.Parse(ds.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfDeduct"].ToString() != "")
                {
                    model.SfDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlDeduct"].ToString() != "")
                {
                    model.ZlDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzDeduct"].ToString() != "")
                {
                    model.XzDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
                {
                    model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
                {
                    model.ZlSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
                {
                    model.XzSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
                {
                    model.SfZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
                {
                    model.XzZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
                {
                    model.ZlZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
                {
                    model.SfZSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
                {
                    model.XzZSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
                {
                    model.ZlZSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Costing"].ToString() != "")
                {
                    model.Costing = decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString());
                }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column, including Costing and the flags, so rows from this list can be
            // passed to GetModel(DataRow).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime ,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing,FwZhz,SpZhz,ZgZhz");
            strSql.Append(" FROM ServeInfo ");
            // strWhere must not be null because Trim is called on it. Its text is appended as-is
            // after "where", so it must be a valid condition on ServeInfo columns.
            if (strWhere.Trim() != "")
            {
                strSql.Append("where " + strWhere);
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
            // A Top of zero or less adds no limit, and all matching rows are returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,ServeSort,ServeCode,ServeName,ServePrice,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServeNote,CreateID,CreateName,CreateTime,SfSelected,ZlSelected,XzSelected  ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,FwZhz,SpZhz,ZgZhz");
            strSql.Append(" FROM ServeInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is appended verbatim after "order by". An empty string leaves the order
            // to the database.
            if (filedOrder != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public DataSet GetListByView(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner join keeps only services whose ServeSort equals some ServeSort.SortCode
            // and adds that row's SortName. A service with an unknown sort code is left out, and a
            // sort code that appears on two ServeSort rows returns the service twice.
            strSql.Append("select ServeInfo.*,SortName from ServeInfo inner join ServeSort  on ServeInfo.serveSort=ServeSort.SortCode");

            // strWhere is appended verbatim, as in GetList, and may refer to columns of either
            // joined table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 按类别和关键字查服务项目(带类别名称 SortName):sortCode 不为空时只要该类别的,
        /// key 不为空时只要编号、名称或简拼含 key 的。按 ID 排序
        /// </summary>
        public DataSet GetListByView(string sortCode, string key)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The "where 1=1" lets each optional filter below begin with " and", whichever of them
            // are present.
            strSql.Append("select ServeInfo.*,SortName from ServeInfo inner join ServeSort  on ServeInfo.serveSort=ServeSort.SortCode where 1=1");
            if (!string.IsNullOrEmpty(sortCode))
            {
                strSql.Append(" and ServeInfo.ServeSort=@ServeSort");
                // OleDb binds parameters by position, not by name. The list must therefore follow
                // the order the placeholders appear in the SQL: the sort code first, then the
                // three key patterns.
                OleDbParameter sort = new OleDbParameter("@ServeSort", OleDbType.VarChar, 255);
                sort.Value = sortCode;
                parameters.Add(sort);
            }
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (ServeInfo.ServeCode like @ServeCode or ServeInfo.ServeName like @ServeName or ServeInfo.ServeSpell like @ServeSpell)");
                // The same pattern is added three times, once per placeholder, because each
                // placeholder takes its own entry in positional binding.
                foreach (string name in new string[] { "@ServeCode", "@ServeName", "@ServeSpell" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    // The key is wrapped as a contains-match, so "ab" becomes "%ab%". Any % or _
                    // inside the key also acts as a wildcard.
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            strSql.Append(" order by ServeInfo.ID");
            // With sortCode "01" and key "ab", the array is ["01", "%ab%", "%ab%", "%ab%"]. With
            // both empty, it is empty and every joined row is returned in ID order.
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 修改项目名称时连带修改套餐细项、VIP套餐中项目名称信息
        /// </summary>
        /// <param name="serveName">新项目名称</param>
        /// <param name="serveCode">项目编号</param>
        /// <returns></returns>
        public bool UpdatePackageSubGoodsName(string serveName, string serveCode)
        {
            // Renames the item in both the package-item and VIP package tables by matching the
            // item code.
            List<string> listSql = new List<string>();
            listSql.Add("update PackageItems set ItemsName='" + SafeSql(serveName) + "' where ItemsCode='" + SafeSql(serveCode) + "'");
            listSql.Add("update VipTcSub set ItemsName='" + SafeSql(serveName) + "' where ItemsCode='" + SafeSql(serveCode) + "'");
            // Both statements go to ExecuteOleDbTran as one list. The method reports success when
            // that helper's result is above zero.
            return DbHelperOleDb.ExecuteOleDbTran(listSql) > 0;
        }
        /// <summary>
        /// 批量添加项目
        /// </summary>
        /// <param name="modals"></param>
        /// <returns></returns>
        public bool PiliangAdd(List<MRMFMDL.ServeInfo> modals)
        {
            // Builds one insert per model in the same way as Add, then sends them all at once
            // instead of running each insert separately.
            List<string> list = new List<string>();
            for (int i = 0; i < modals.Count; i++)
            {
                StringBuilder strSql = new StringBuilder();
                StringBuilder strSql1 = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                MRMFMDL.ServeInfo model = modals[i];
                // The same column and value rules as Add apply, except that FwZhz, SpZhz and ZgZhz
                // are never written here.
                if (model.ServeSort != null)
                {
                    strSql1.Append("ServeSort,");
                    strSql2.Append("'" + SafeSql(model.ServeSort) + "',");
                }
                if (model.ServeCode != null)
                {
                    strSql1.Append("ServeCode,");
                    strSql2.Append("'" + SafeSql(model.ServeCode) + "',");
                }
                if (model.ServeSpell != null)
                {
                    strSql1.Append("ServeSpell,");
                    strSql2.Append("'" + SafeSql(model.ServeSpell) + "',");
                }
                if (model.ServeName != null)
                {
                    strSql1.Append("ServeName,");
                    strSql2.Append("'" + SafeSql(model.ServeName) + "',");
                }
                if (model.ServeNote != null)
                {
                    strSql1.Append("ServeNote,");
                    strSql2.Append("'" + SafeSql(model.ServeNote) + "',");
                }
                if (model.CreateID != null)
                {
                    strSql1.Append("CreateID,");
                    strSql2.Append("'" + SafeSql(model.CreateID) + "',");
                }
                // As in Add, this check always passes, so every insert carries ServePrice and
                // neither list is ever empty.
                if (model.ServePrice.ToString() != null)
                {
                    strSql1.Append("ServePrice,");
                    strSql2.Append("" + model.ServePrice.ToString() + ",");
                }
                if (model.SfDeduct != null)
                {
                    strSql1.Append("SfDeduct,");
                    strSql2.Append("" + model.SfDeduct.ToString() + ",");
                }
                if (model.ZlDeduct != null)
                {
                    strSql1.Append("ZlDeduct,");
                    strSql2.Append("" + model.ZlDeduct.ToString() + ",");
                }
                if (model.XzDeduct != null)
                {
                    strSql1.Append("XzDeduct,");
                    strSql2.Append("" + model.XzDeduct.ToString() + ",");
                }
                if (model.CreateName != null)
                {
                    strSql1.Append("CreateName,");
                    strSql2.Append("'" + SafeSql(model.CreateName) + "',");
                }
                if (model.CreateTime != null)
                {
                    strSql1.Append("CreateTime,");
                    strSql2.Append("'" + model.CreateTime + "',");
                }
                if (model.SfSelected != null)
                {
                    strSql1.Append("SfSelected,");
                    strSql2.Append("'" + model.SfSelected + "',");
                }
                if (model.ZlSelected != null)
                {
                    strSql1.Append("ZlSelected,");
                    strSql2.Append("'" + model.ZlSelected + "',");
                }
                if (model.XzSelected != null)
                {
                    strSql1.Append("XzSelected,");
                    strSql2.Append("'" + model.XzSelected + "',");
                }
                if (model.SfZDeduct != null)
                {
                    strSql1.Append("SfZDeduct,");
                    strSql2.Append("'" + model.SfZDeduct + "',");
                }
                if (model.XzZDeduct != null)
                {
                    strSql1.Append("XzZDeduct,");
                    strSql2.Append("'" + model.XzZDeduct + "',");
                }
                if (model.ZlZDeduct != null)
                {
                    strSql1.Append("ZlZDeduct,");
                    strSql2.Append("'" + model.ZlZDeduct + "',");
                }
                if (model.SfZSelected != null)
                {
                    strSql1.Append("SfZSelected,");
                    strSql2.Append("'" + model.SfZSelected + "',");
                }
                if (model.XzZSelected != null)
                {
                    strSql1.Append("XzZSelected,");
                    strSql2.Append("'" + model.XzZSelected + "',");
                }
                if (model.ZlZSelected != null)
                {
                    strSql1.Append("ZlZSelected,");
                    strSql2.Append("'" + model.ZlZSelected + "',");
                }
                if (model.Costing != null)
                {
                    strSql1.Append("Costing,");
                    strSql2.Append("'" + model.Costing + "',");
                }
                // The trailing comma of each list is trimmed exactly as in Add.
                strSql.Append("insert into ServeInfo(");
                strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
                strSql.Append(")");
                list.Add(strSql.ToString());
            }
            // Returns true when the helper's result for the whole batch is above zero.
            return DbHelperOleDb.ExecuteOleDbTran(list) > 0;
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, turning
            // O'Neil into O''Neil. A null value passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion  BasicMethod
    }
}
