namespace Selvania.Model
{
    /// <summary>
    /// 登录基本类
    /// </summary>
    public class L_LoginBasis
    {
        /// <summary>
        /// 验签,32位MD5密文
        /// </summary>
        public string signature { get; set; }
        /// <summary>
        /// 当前时间(unix时间戳,后台会验证30秒有效期)
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// 随机数,后台会验证,防止重放攻击
        /// </summary>
        public string nonce { get; set; }
        /// <summary>
        /// 用户账户
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 密码密文
        /// </summary>
        public string md5PassWord { get; set; }
        /// <summary>
        /// "sv_Android","sv_WP","sv_IOS"(必填项)
        /// </summary>
        public string operatingPlatform { get; set; }
        /// <summary>
        /// 机器码(必填,签名验证使用系统填程序哪台设备登录的，该值用MAC地址或者电脑硬件码都可以)
        /// </summary>
        public string systemName { get; set; }
        /// <summary>
        /// 版本号,例如:4.5.6
        /// </summary>
        public string sv_app_version { get; set; }
    }
}
