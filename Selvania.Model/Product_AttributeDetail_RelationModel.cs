/*
 * Links one product to one attribute detail through their ids, and adds audit fields, an active
 * flag, a remark and an attribute name.
 */
using System;

namespace Selvania.Model
{
    /// <summary>
    /// 产品的所有规格集合
    /// </summary>
    public class Product_AttributeDetail_RelationModel
    {
        public int sv_relation_id { get; set; }

        public int sv_product_id { get; set; }

        public int sv_attributedetail_id { get; set; }

        public string sv_created_by { get; set; }

        /// <summary>
        /// The creation and modification timestamps are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime sv_creation_date { get; set; }

        public string sv_modified_by { get; set; }

        public DateTime sv_modification_date { get; set; }

        /// <summary>
        /// 是否可用（0不可用 1可用
        /// </summary>
        public bool sv_is_active { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sv_remark { get; set; }

        public string sv_productattributename { get; set; }

        public int sv_productconfigid { get; set; }
        
    }
}
