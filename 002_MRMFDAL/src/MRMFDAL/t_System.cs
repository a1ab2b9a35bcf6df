/*
 * Declares an empty data access class that has only a parameterless constructor.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:t_System(登录窗体只创建,不调用成员)
    /// </summary>
    public class t_System
    {
        public t_System()
        { }
        #region  BasicMethod

        #endregion  BasicMethod
    }
}
