using System;

namespace Selvania.Model
{
    /// <summary>
    /// 员工表.
    /// </summary>
    public class Employee : IDBModelBase
    {
        #region 属性成员
        /// 1. OfflineId ,BIGINT  
        /// 2. OnlineId ,BIGINT  
        /// 3. UserId ,VARCHAR  
        /// 4. Creator ,VARCHAR  
        /// 5. CreatedDate ,DATETIME  
        /// 6. Modifier ,VARCHAR  
        /// 7. ModifyDate ,DATETIME  
        /// 8. IsDeleted ,TINYINT  
        /// 9. IsEnabled ,TINYINT  
        /// 10. Remarks ,VARCHAR
        /// 11. Name ,VARCHAR
        /// 12. Birthday ,DATETIME
        /// 13. IdCard ,VARCHAR
        /// 14. Avatar ,VARCHAR
        /// 15. QQ ,VARCHAR
        /// 16. Phone ,VARCHAR
        /// 17. Address ,VARCHAR
        /// 18. Education ,VARCHAR
        /// 19. BasePay ,DECIMAL
        /// 20. LeaveDate ,DATETIME
        /// 21. EntryDate ,DATETIME
        /// 22. IsAtWorke ,TINYINT
        /// 23. EmployeeNo ,VARCHAR
        /// 24. CardNo ,VARCHAR
        /// 25. Adddate ,DATETIME
        /// 26. AddPeople ,INT
        /// 27. PositionId ,INT
        /// 28. Branch ,INT
        /// 29. BranchName ,VARCHAR
        /// 30. BranchID ,VARCHAR
        /// 31. Age ,INT
        /// 32. GroupId ,INT
        /// 33. GroupName ,VARCHAR
        /// 34. GroupPrivilegeJson ,VARCHAR
        /// </summary>
        #endregion

        /// <summary>
        /// 离线Id.
        /// </summary>
        public long OfflineId { get; set; }

        /// <summary>
        /// 在线Id.
        /// </summary>
        public long OnlineId { get; set; }

        /// <summary>
        /// 当前用户.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 创建人.
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// 修改人.
        /// </summary>
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 是否已删除.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// 是否可用.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 备注.
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 员工名称.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 出生日期.
        /// </summary>
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// 身份证号.
        /// </summary>
        public string IdCard { get; set; }

        /// <summary>
        /// 员工头像.
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// QQ.
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// 额外号码.
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 地址.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 学历.
        /// </summary>
        public string Education { get; set; }

        /// <summary>
        /// 基本薪资.
        /// </summary>
        public double BasePay { get; set; }

        /// <summary>
        /// 离职日日期.
        /// </summary>
        public DateTime? LeaveDate { get; set; }

        /// <summary>
        /// 入职日期.
        /// </summary>
        public DateTime? EntryDate { get; set; }

        /// <summary>
        /// 员工状态.
        /// </summary>
        public bool IsAtWorke { get; set; }

        /// <summary>
        /// 员工工号 导购登陆账号.
        /// </summary>
        public string EmployeeNo { get; set; }

        /// <summary>
        /// 员工卡号.
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 创建日期.
        /// </summary>
        public DateTime Adddate { get; set; }

        /// <summary>
        /// 创建人ID.
        /// </summary>
        public int? AddPeople { get; set; }

        /// <summary>
        /// 职位ID.
        /// </summary>
        public int? PositionId { get; set; }

        /// <summary>
        /// 所属门店.
        /// </summary>
        public int Branch { get; set; }

        /// <summary>
        /// 所属门店名称.
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 所属门店ID.
        /// </summary>
        public string BranchID { get; set; }

        /// <summary>
        /// 年龄.
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// 员工分组ID.
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// 员工分组名称.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 分组权限Json.
        /// </summary>
        public string GroupPrivilegeJson { get; set; }
    }

}
