/*
 * Carries a grouping's id, name, description, privilege payload, commission list and app config;
 * EmployeeModel inherits it, so every employee record carries these fields.
 */
using System.Collections.Generic;

namespace Selvania.Model
{
    public class GroupingModel
    {
        public int sp_grouping_id { get; set; }
        public string sp_grouping_name { get; set; }
        public string sp_grouping_dec { get; set; }
        /// <summary>
        /// Typed as object, so any privilege representation can be assigned.
        /// </summary>
        public object sp_grouping_privilege { get; set; }
        public string user_id { get; set; }
        public string sv_configtype { get; set; }

        /// <summary>
        /// 分组中的提成比例
        /// </summary>
        public List<sv_CommissionModel> listCommission { set; get; }

        public string sv_app_config { get; set; }
    }
}
