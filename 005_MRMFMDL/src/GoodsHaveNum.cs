/*
 * A flat row describing a product's stock level, combining category, name, supplier, code, sale
 * price and quantity. It carries no ID and no audit fields, and each property simply wraps a
 * private field.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 商品库存
    /// </summary>
    [Serializable]
    public class GoodsHaveNum
    {
        private string _sortname;
        private string _goodsname;
        private string _suppname;
        private string _goodscode;
        /// <summary>
        /// The sale price is text here, whereas GoodsInfo stores it as a nullable decimal, so
        /// values copied between the two need conversion.
        /// </summary>
        private string _saleprice;
        /// <summary>
        /// Quantity is a non-nullable int, so an unassigned row reports 0 stock, which cannot be
        /// told apart from a real zero.
        /// </summary>
        private int _goodsamount;

        /// <summary>
        /// 商品分类
        /// </summary>
        public string SortName
        {
            get { return this._sortname; }
            set { this._sortname = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return this._goodsname; }
            set { this._goodsname = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public string SuppName
        {
            get { return this._suppname; }
            set { this._suppname = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return this._goodscode; }
            set { this._goodscode = value; }
        }

        /// <summary>
        /// 销售价格
        /// </summary>
        public string SalePrice
        {
            get { return this._saleprice; }
            set { this._saleprice = value; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int GoodsAmount
        {
            get { return this._goodsamount; }
            set { this._goodsamount = value; }
        }
    }
}
