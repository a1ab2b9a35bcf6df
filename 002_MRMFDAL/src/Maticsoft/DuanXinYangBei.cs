/*
 * Declares an empty data-access class that has only a constructor and no state.
 */
namespace Maticsoft.DAL
{
    /// <summary>
    /// 数据访问类:DuanXinYangBei(短信样本)。窗体只创建它的实例,不调用任何成员
    /// </summary>
    public class DuanXinYangBei
    {
        public DuanXinYangBei()
        { }
    }
}
