/*
 * Flat record for one configuration detail row. UserModuleConfiginfoModel holds a list of these in
 * ChildDetailList. Besides its own ids and name, each row carries the module code, config code,
 * level, giving type, value and audit fields.
 */
using System;

namespace Selvania.Model
{
    /// <summary>
    /// 会员赠送规则配置-分销配置详情,可配置多个会员等级(每个配置一条记录)
    /// </summary>
    public class UserModuleConfigdetailModel
    {
        /// <summary>
        /// 离线主键
        /// </summary>
        public int sv_offlineId { get; set; }
        /// <summary>
        /// 对应功能模块的 功能代码(与功能模块表[sv_user_module].sv_user_module_code)
        /// </summary>
        public string strmodule_code { get; set; }
        /// <summary>
        /// 对应功能模块的 参数配置表[sv_user_config] 的 配置代码(sv_user_config_code)
        /// </summary>
        public string config_code { get; set; }
        /// <summary>
        /// 会员赠送规则配置-分销佣金规则(配置详情),可多个主键id
        /// </summary>
        public int sv_user_configdetail_id { get; set; }
        /// <summary>
        /// 会员赠送规则配置-分销佣金规则名称
        /// </summary>
        public string sv_user_configdetail_name { get; set; }
        /// <summary>
        /// 会员等级分销配置
        /// </summary>
        public int sv_user_leveltype_id { get; set; }
        /// <summary>
        /// 分销配置 0推荐人 1被推荐人
        /// </summary>
        public int sv_upload { get; set; }
        /// <summary>
        /// The detail value is stored as text, while the proportion field further down is an int.
        /// </summary>
        public string sv_detail_value { get; set; }
        /// <summary>
        /// These repeat keys of the parent config and module, so a detail row can be matched to
        /// them without its parent object.
        /// </summary>
        public int sv_user_config_id { get; set; }
        public string sv_user_id { get; set; }
        public int sv_user_module_id { get; set; }
        /// <summary>
        /// 分销配置是否启用
        /// </summary>
        public bool sv_detail_is_enable { get; set; }

        /// <summary>
        /// Non-nullable timestamps; unset ones read as DateTime.MinValue.
        /// </summary>
        public DateTime sv_creation_date { get; set; }

        public string sv_created_by { get; set; }

        public DateTime sv_modification_date { get; set; }

        public string sv_modified_by { get; set; }

        public bool sv_is_active { get; set; }

        public string sv_remark { get; set; }

        public int sv_detali_proportionalue { get; set; }

        /// <summary>
        /// UserModuleConfiginfoModel has the same field, where 1 means the card rule and 2 the
        /// distribution rule.
        /// </summary>
        public int sv_user_givingtype { get; set; }
        public string levelName { get; set; }

        public string sv_user_config_code { get; set; }
        /// <summary>
        /// 自定义提成赠送规则类型
        /// </summary>
        public int sv_p_commissiontype { get; set;}
    }
}
