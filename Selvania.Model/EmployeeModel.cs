using System;

namespace Selvania.Model
{
    /// <summary>
    /// 员工表
    /// </summary>
    public class EmployeeModel : GroupingModel
    {

        /// <summary>
        /// 离线Id.
        /// </summary>
        public int sv_employee_id { get; set; }

        /// <summary>
        /// 员工名称.
        /// </summary>
        public string sv_employee_name { get; set; }

        /// <summary>
        /// 出生日期.
        /// </summary>
        public DateTime? sv_employee_birthday { get; set; }

        /// <summary>
        /// 身份证号.
        /// </summary>
        public string sv_employee_idcard { get; set; }

        /// <summary>
        /// 员工头像.
        /// </summary>
        public string sv_employee_photo { get; set; }

        /// <summary>
        /// QQ.
        /// </summary>
        public string sv_employee_qq { get; set; }

        /// <summary>
        /// 额外号码.
        /// </summary>
        public string sv_employee_phone { get; set; }

        /// <summary>
        /// 地址.
        /// </summary>
        public string sv_employee_address { get; set; }

        /// <summary>
        /// 学历.
        /// </summary>
        public string sv_employee_education { get; set; }

        /// <summary>
        /// 基本薪资.
        /// </summary>
        public double sv_employee_basepay { get; set; }

        /// <summary>
        /// Through GroupingModel each employee also carries its group id, name and listCommission.
        /// Most fields here have a counterpart in Employee under another name, e.g.
        /// sv_employee_entrydate and EntryDate, sv_employee_state and IsAtWorke.
        /// </summary>
        public DateTime? sv_employee_entrydate { get; set; }

        /// <summary>
        /// Both dates are nullable, so test HasValue before reading Value; sv_employee_adddate
        /// further down is a plain DateTime and is never null.
        /// </summary>
        public DateTime? sv_employee_leavedate { get; set; }

        /// <summary>
        /// 员工状态.
        /// </summary>
        public bool sv_employee_state { get; set; }

        /// <summary>
        /// 员工工号 导购登陆账号.
        /// </summary>
        public string sv_employee_number { get; set; }

        /// <summary>
        /// 员工卡号.
        /// </summary>
        public string sv_employee_cardnumber { get; set; }

        ///<summary>
        /// Note.
        /// </summary>
        public string sv_employee_remarks { get; set; }

        /// <summary>
        /// 入职日期.
        /// </summary>
        public DateTime sv_employee_adddate { get; set; }

        /// <summary>
        /// 创建人ID.
        /// </summary>
        public int? sv_employee_addpeople { get; set; }

        /// <summary>
        /// 职位ID.
        /// </summary>
        public int? sv_positionid { get; set; }

        /// <summary>
        /// 所属门店.
        /// </summary>
        public int sv_employee_branch { get; set; }

        /// <summary>
        /// 所属门店名称.
        /// </summary>
        public string sv_employee_branchName { get; set; }

        /// <summary>
        /// 年龄.
        /// </summary>
        public int sv_employee_age { get; set; }

        /// <summary>
        /// 所属门店ID.
        /// </summary>
        public string branchID { get; set; }

        /// <summary>
        /// 生成二维码图片名称
        /// </summary>
        public string sv_employeeslogoid { get; set; }
    }

}
