namespace Selvania.Model
{
    /// <summary>
    /// 批量关联标签
    /// </summary>
    public class sv_tagadd
    {
        /// <summary>
        /// 会员 = 1,商品 = 0,订单 = 2,操作员 = 3
        /// </summary>
        public int tab { get; set; }

        /// <summary>
        /// 标签名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 关联集合(最多50条)
        /// </summary>
        public string clord { get; set; }
    }
}
