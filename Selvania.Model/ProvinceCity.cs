namespace Selvania.Model
{
    /// <summary>
    /// Four separate address strings, largest unit first; any may be null when joining them.
    /// </summary>
    public class ProvinceCity
    {
        /// <summary>
        /// 省份
        /// </summary>
        public string province { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string district { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string address { get; set; }
    }
}
