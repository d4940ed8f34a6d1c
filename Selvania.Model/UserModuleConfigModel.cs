using System;
using System.Collections.Generic;

namespace Selvania.Model
{
    /// <summary>
    /// 系统模块 
    /// 会员卡赠送规则 表名 会员赠送规则配置表（父表）
    /// </summary>
    public class UserModuleConfigModel
    {
        /// <summary>
        /// 配置主键，多个
        /// </summary>
        public int sv_user_module_id { get; set; }
        /// <summary>
        /// 系统模块名称 门店  账单 协作 业绩 
        /// </summary>
        public string sv_user_module_name { get; set; }

        /// <summary>
        /// Top of a three-level tree: each module holds config infos in ChildInfolist, each holding
        /// details; ChildInfolist is null until assigned.
        /// </summary>
        public string sv_user_module_code { get; set; }

        /// <summary>
        /// Unset, this reads as DateTime.MinValue.
        /// </summary>
        public DateTime sv_creation_date { get; set; }

        public string sv_created_by { get; set; }

        public DateTime sv_modification_date { get; set; }

        public string sv_modified_by { get; set; }

        public bool sv_is_active { get; set; }

        public string sv_remark { get; set; }
        /// <summary>
        /// 会员赠送规则-和对应赠送规则配置-分销佣金规则(配置详情)
        /// </summary>
        public List<UserModuleConfiginfoModel> ChildInfolist { get; set; }
    }
}
