namespace Selvania.Model
{
    /// <summary>
    /// 会员标签实体
    /// </summary>
    public class sv_membertag
    {
        /// <summary>
        /// 会员标签Id
        /// </summary>
        public int membertag_id { get; set; }
        /// <summary>
        /// 会员标签名称
        /// </summary>
        public string sv_mt_name { get; set; }
        /// <summary>
        /// 标签颜色
        /// </summary>
        public string sv_mt_color { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }
    }
}
