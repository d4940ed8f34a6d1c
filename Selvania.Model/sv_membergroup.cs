namespace Selvania.Model
{
    /// <summary>
    /// 会员分组实体
    /// </summary>
    public class sv_membergroup
    {
        /// <summary>
        /// 会员分组ID
        /// </summary>
        public int membergroup_id { get; set; }
        /// <summary>
        /// 会员分组名称
        /// </summary>
        public string sv_mg_name { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }
    }
}
