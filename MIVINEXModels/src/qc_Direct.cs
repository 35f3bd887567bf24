using System;

namespace MIVINEXModels
{
    /// <summary>
    /// 视频直播实体类
    /// </summary>
    public class qc_Direct
    {
        #region 实体属性

        /// <summary>
        /// 视频直播编号
        /// </summary>
        public string DirectCode { get; set; }

        /// <summary>
        /// 主题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 视直播方案编号
        /// </summary>
        public string DirectTaskCode { get; set; }

        /// <summary>
        /// 封面
        /// </summary>
        public string CoverPic { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Abstruct { get; set; }

        /// <summary>
        /// 直播地址
        /// </summary>
        public string LiveAddress { get; set; }

        /// <summary>
        /// 录播地址
        /// </summary>
        public string VideoPath { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int? OrderNum { get; set; }

        /// <summary>
        /// 是否免费
        /// </summary>
        public int IsFree { get; set; }

        /// <summary>
        /// 评分
        /// </summary>
        public double GradeScore { get; set; }

        /// <summary>
        /// 讲师编码
        /// </summary>
        public string TeacherId { get; set; }

        /// <summary>
        /// 讲师名称
        /// </summary>
        public string TeacherName { get; set; }

        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode { get; set; }

        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName { get; set; }

        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode { get; set; }

        /// <summary>
        /// 年级名称
        /// </summary>
        public string GradeName { get; set; }

        /// <summary>
        /// 浏览数量
        /// </summary>
        public int? ViewNum { get; set; }

        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreatePerson { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 修改人员
        /// </summary>
        public string UpdatePerson { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovePerson { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public string ApproveStatus { get; set; }

        /// <summary>
        /// 审批备注
        /// </summary>
        public string ApproveRemark { get; set; }
        /// <summary>
        /// 促销价
        /// </summary>
        private decimal _discountprice = 0;
        /// <summary>
        /// Price fields in this class are explicitly initialized to 0. Unlike the nullable dates,
        /// they never read as null.
        /// </summary>
        public decimal discountPrice
        {
            get { return _discountprice; }
            set { _discountprice = value; }
        }
        /// <summary>
        /// 返点
        /// </summary>
        private decimal _rebate = 0;
        /// <summary>
        /// Decimal defaulting to 0, so an omitted rebate reads as 0.
        /// </summary>
        public decimal rebate
        {
            get { return _rebate; }
            set { _rebate = value; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        private decimal _sellprice = 0;
        /// <summary>
        /// Defaults to 0 when the incoming data leaves it out.
        /// </summary>
        public decimal sellPrice
        {
            get { return _sellprice; }
            set { _sellprice = value; }
        }


        #endregion 实体属性
    }
}
