using System;
using System.Collections.Generic;

namespace Selvania.Model
{
    /// <summary>
    /// 商户表
    /// </summary>
    public class sv_userinfo : sv_usershop
    {
        /// <summary>
        ///2013-09-06 标识门店开始使用
        /// </summary>
        public string sv_userinfo_json { get; set; }

        /// <summary>
        /// userconfig, moduleConfigList and samodel have no initializers, so each is null until
        /// assigned.
        /// </summary>
        public sv_userconfig userconfig { get; set; }

        public string sv_app_config { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string sv_ul_name { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string sv_ul_mobile { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string sv_ul_acountno { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string sv_ul_email { get; set; }
        /// <summary>
        /// 登陆密码
        /// </summary>
        public string sv_ul_loginpwd { get; set; }
        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime sv_ul_regdate { get; set; }
        /// <summary>
        /// 注册类型 
        /// </summary>
        public string sv_ul_regtype { get; set; }
        public int sv_ul_status { get; set; }
        /// <summary>
        /// 微信openid
        /// </summary>
        public string weixin_openid { get; set; }
        /// <summary>
        /// 淘宝openid
        /// </summary>
        public string taobao_openid { get; set; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime sv_ul_lastlogintime { get; set; }
        /// <summary>
        /// 门店所属分组
        /// </summary>
        public string sp_grouping_name { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string ambanben_name { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime endtime { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public string app { get; set; }
        /// <summary>
        /// 状态日期
        /// </summary>
        public DateTime statetime { get; set; }
        /// <summary>
        /// 是否赠送
        /// </summary>
        public string actionname { get; set; }

        /// <summary>
        /// IsStore and the switches further down are bools, so an unset one reads false, the same
        /// as off.
        /// </summary>
        public bool IsStore { get; set; }   //是否总店

        /// <summary>
        /// Head store id and its expiry date below are both strings; parse the date before
        /// comparing it and allow for null or empty.
        /// </summary>
        public string headQuartersid { get; set; }  //总门店ID

        /// <summary>
        /// 总部有效日期
        /// </summary>
        public string headShopOverdueDate { get; set; }

        public string sv_user_ip { get; set; }

        public string sv_user_code { get; set; }

        public string sv_user_cityname { get; set; }

        public int msgcount { get; set; }
        /// <summary>
        /// 微信公众号是否开启会员赠送分销佣金规则 0关闭  1开启 
        /// </summary>
        public bool sv_isopen_commission { get; set; }
        /// <summary>
        /// 微信支付启用  0关闭   1开启
        /// </summary>
        public bool sv_enable_wechatpay { get; set; }
        /// <summary>
        /// 支付宝启用     0关闭   1开启
        /// </summary>
        public bool sv_enable_alipay { get; set; }
        /// <summary>
        /// 操作员权限开关（商品详情页独立于商品设置）   0关闭   1开启
        /// </summary>
        public bool sv_is_start_operator_permissions { get; set; }

        /// <summary>
        /// 企业所属的分销等级
        /// </summary>
        public string distributor_code { get; set; }

        public string sv_code_Name { get; set; }

        
        /// <summary>
        /// 会员卡赠送规则配置和规则配置细节包含关系
        /// </summary>
        public List<UserModuleConfigModel> moduleConfigList { get; set; }

        /// <summary>
        /// is_open_print and order_operator are strings, so their flags compare as text;
        /// order_operator "3" means on and bound to oneself only.
        /// </summary>
        public string is_open_print { get; set; }

        ///<summary> 
        ///陈列员工是否赠送员工积分开关。(  true 启用 ：false 不启用) 
        ///</sumary> 
        public bool is_Recommended_Permissions { get; set; }

        ///<summary> 
        ///陈列员工是否启用导购登录开关，true启用导购登录
        ///</sumary> 
        public bool Is_SalesclerkLogin { get; set; }
        /// <summary>
        /// flag为1：不开启 2：开启 3：开启且只允许绑定自己
        /// </summary>
        public string order_operator { get; set; }

        public DecPaymentMethod dec_payment_method { get; set; }

        /// <summary>
        /// dec_payment_config is plain text; nothing here keeps it in step with dec_payment_method.
        /// </summary>
        public string dec_payment_config { get; set; }

        /// <summary>
        /// EmployeeModel inherits its own sp_grouping_name from GroupingModel, separate from
        /// sp_grouping_name on this class.
        /// </summary>
        public EmployeeModel samodel { get; set; }
        
    }
}
