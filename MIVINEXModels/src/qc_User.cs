using System;

namespace MIVINEXModels
{
    /// <summary>
    /// 这是一个简单的实体类的例子，
    /// 与数据库表的列名一一对应。
    /// </summary>
    public class qc_User
    {

        #region 实体属性

        /// <summary>
        /// 老师编号或学生编号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Pass { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public Nullable<DateTime> Birthday { get; set; }
        /// <summary>
        /// 学校
        /// </summary>
        public string School { get; set; }
        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode { get; set; }
        /// <summary>
        /// 学员班级
        /// </summary>
        public string ClassCode { get; set; }
        /// <summary>
        /// 所授课程
        /// </summary>
        public string CourseCode { get; set; }
        /// <summary>
        /// 家长姓名
        /// </summary>
        public string ParentName { get; set; }
        /// <summary>
        /// 家长电话
        /// </summary>
        public string ParentPhone { get; set; }
        /// <summary>
        /// 提货地址
        /// </summary>
        public string TakeAddress { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailAddress { get; set; }
        /// <summary>
        /// 头像路径
        /// </summary>
        public string HeadPic { get; set; }
        /// <summary>
        /// 角色类型：1：学生  2：老师
        /// </summary>
        public Nullable<int> Role { get; set; }
        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreatePerson { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatePerson { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public Nullable<DateTime> UpdateDate { get; set; }
        /// <summary>
        /// 老师点击量
        /// </summary>
        public Nullable<int> ClickCount { get; set; }
        /// <summary>
        /// 粉丝总数
        /// </summary>
        public Nullable<int> FanCount { get; set; }
        /// <summary>
        /// 老师关注数量
        /// </summary>
        public Nullable<int> FansMe { get; set; }
        /// <summary>
        /// 好友数量
        /// </summary>
        public Nullable<int> GoodFriendNum { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public Nullable<int> UserScore { get { return _userscore; } set { _userscore = value; } }
        /// <summary>
        /// 默认积分
        /// </summary>
        private Nullable<int> _userscore = 0;
        /// <summary>
        /// 简介
        /// </summary>
        public string UserDescribe { get; set; }

        #endregion 实体属性
    }
}
