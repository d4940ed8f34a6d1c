using System;
using System.Collections.Generic;

namespace Selvania.Model
{
    /// <summary>
    /// 会员卡赠送规则(每个模块专属规则) 配置信息
    /// 3.1.5以前模块：1积分 2充值 3消费 5商城
    /// 3.1.5新模块  7积分-计算积分 8积分-兑换优惠券 9充值-充值赠积分类 10充值-充值赠优惠券 11消费-消费赠积分 
    ///              12消费-超过金额赠积分 13消费-赠优惠券 14消费-超过金额赠优惠券 15商商城-推荐人积分 16商城-发表评论赠积分
    ///              17商城-发表评论赠优惠券 18商城-设置某商品积分专属优惠 19积分-拍电子秤自动抵扣 31赠官微优惠券 
    /// </summary>
    public class UserModuleConfiginfoModel
    {
        /// <summary>
        /// 配置主键，多个
        /// </summary>
        public int sv_user_config_id { get; set; }
        
        /// <summary>
        /// Like every list here, ChildDetailList below has no initializer, so it is null until
        /// assigned; check it before iterating.
        /// </summary>
        public string sv_user_config_name { get; set; }
       /// <summary>
        /// 对应功能模块表[T_UserFunction]的主键FunctionId
       /// </summary>
        public int sv_user_module_id { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string sv_user_id { get; set; }
        /// <summary>
        /// 功能整个模块的配置是否启用，代替以前数值为空"",0 不启用会员赠送积分规则 1启用会员赠送积分规则
        /// 如果配置整体停用 传false(改变专属模块规则配置带动总规则的是否启用)
        /// </summary>
        public bool sv_config_is_enable { get; set; }
        /// <summary>
        /// 模块功能创建时间
        /// </summary>
        public DateTime sv_creation_date { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string sv_created_by { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime sv_modification_date { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string sv_modified_by { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool sv_is_active { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sv_remark { get; set; }
        /// <summary>
        ///会员卡赠送规则  会员赠送规则配置-分销佣金规则(配置详情)，可多个
        /// </summary>
        public List<UserModuleConfigdetailModel> ChildDetailList { get; set; }
        /// <summary>
        /// 赠送规则 1卡赠送规则 2分销规则
        /// </summary>
        public int sv_user_givingtype { get; set; }

        /// <summary>
        /// The two fields below work as a pair: sv_config_number only counts when sv_config_value
        /// is 1, the coupon option; for example 1 and 30 gives coupons that expire after 30 days.
        /// </summary>
        public string sv_user_config_code { get; set; }
        /// <summary>
        /// 按单笔金额赠送规则0:赠送玖币，1:赠送玖币抵扣券
        /// </summary>
        public double sv_config_value { get; set; }
        /// <summary>
        /// 按单笔赠送规则选赠送玖币抵扣券后，设置多少天以后过期
        /// </summary>
        public int sv_config_number { get; set; }
    }
}
