/*
 * Change-notifying record for one module configuration value: it combines the IDBModelBase
 * identity and audit fields with a group code, a config code and a string value. Every property
 * except the two ids has a private backing field and a setter that calls the inherited Set helper
 * with that field by ref, the new value, a lambda selecting the property itself, and true. The
 * setters never assign the backing field directly, so any write happens inside Set through the ref
 * argument.
 */
using System;

namespace Selvania.Model
{
    /// <summary>
    ///  会员卡赠送规则配置主表
    /// </summary>
    public class UserModuleConfig : PropertyChangedBase, IDBModelBase
    {

        /// <summary>
        /// OfflineId and OnlineId are auto-properties and skip Set, unlike every other property
        /// here, so assigning them does not go through the helper the other setters call.
        /// </summary>
        public long OfflineId { get; set; }

        public long OnlineId { get; set; }

        private string userId;
        public string UserId
        {
            get { return userId; }
            // The lambda must name this same property; copying a setter without updating it would
            // pass Set the wrong property.
            set { this.Set(ref userId, value, q => q.UserId, true); }
        }

        private string creator;
        public string Creator
        {
            get { return creator; }
            set { this.Set(ref creator, value, q => q.Creator, true); }
        }

        /// <summary>
        /// createdDate and modifyDate are non-nullable DateTime fields, so they hold
        /// DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime createdDate;
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { this.Set(ref createdDate, value, q => q.CreatedDate, true); }
        }

        private string modifier;
        public string Modifier
        {
            get { return modifier; }
            set { this.Set(ref modifier, value, q => q.Modifier, true); }
        }

        private DateTime modifyDate;
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { this.Set(ref modifyDate, value, q => q.ModifyDate, true); }
        }

        private bool isDeleted;
        public bool IsDeleted
        {
            get { return isDeleted; }
            set { this.Set(ref isDeleted, value, q => q.IsDeleted, true); }
        }

        private bool isEnabled;
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { this.Set(ref isEnabled, value, q => q.IsEnabled, true); }
        }

        private string remarks;
        public string Remarks
        {
            get { return remarks; }
            set { this.Set(ref remarks, value, q => q.Remarks, true); }
        }

        private string groupCode;
        /// <summary>
        /// 模块代码(与功能模块表[T_UserFunction]的功能代码FunctionCode对应)
        /// </summary>
        public string GroupCode
        {
            get { return groupCode; }
            set { this.Set(ref groupCode, value, q => q.GroupCode, true); }
        }

        private string configCode;
        /// <summary>
        /// 对应功能模块的 参数配置表[T_FunctionParam] 的 参数代码ParamCode
        /// </summary>
        public string ConfigCode
        {
            get { return configCode; }
            set { this.Set(ref configCode, value, q => q.ConfigCode, true); }
        }

        /// <summary>
        /// Kept as a string whatever kind of setting it holds, so any numeric or boolean meaning
        /// has to be parsed from the text.
        /// </summary>
        private string valueString;
        /// <summary>
        /// 配置值
        /// </summary>
        public string ValueString
        {
            get { return valueString; }
            set { this.Set(ref valueString, value, q => q.ValueString, true); }
        }

    }

}
