using System;

namespace Selvania.Model
{
    /// <summary>
    /// auto is typed Object, so readers must cast it to use it.
    /// </summary>
    public class sv_uc_saletozeroset
    {
        /// <summary>
        /// 标签
        /// </summary>
        public Object auto { get; set; }
        /// <summary>
        /// 选择状态
        /// </summary>
        public bool whether { get; set; }
    }
}
