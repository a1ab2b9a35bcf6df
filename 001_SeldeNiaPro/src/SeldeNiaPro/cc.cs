using System.Data.OleDb;
namespace SeldeNiaPro
{
	/// <summary>
	/// 业务逻辑类cc 的摘要说明。
	/// </summary>
	public class cc
	{
		/// <summary>
		/// Has no state or behaviour beyond this constructor.
		/// </summary>
		public cc()
		{}
	}
}
