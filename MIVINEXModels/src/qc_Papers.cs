using System;

namespace MIVINEXModels
{
    /// <summary>
    /// Exam paper record. Every numeric field is nullable, so null means "not given" and is
    /// distinct from 0.
    /// </summary>
    public class qc_Papers
    {
        #region 实体属性

        /// <summary>
        /// 试卷编码
        /// </summary>
        public string PaperCode { get; set; }

        /// <summary>
        /// 试卷类型编码
        /// </summary>
        public string PaperTypesCode { get; set; }

        /// <summary>
        /// 试卷年份
        /// </summary>
        public string PaperYear { get; set; }

        /// <summary>
        /// 试卷地区
        /// </summary>
        public string PaperArea { get; set; }

        /// <summary>
        /// 试卷名称
        /// </summary>
        public string PaperName { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string PaperSource { get; set; }

        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode { get; set; }

        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode { get; set; }

        /// <summary>
        /// 知识点
        /// </summary>
        public string Knowledge { get; set; }

        /// <summary>
        /// 考试时长
        /// </summary>
        public int? LongTime { get; set; }

        /// <summary>
        /// 总分
        /// </summary>
        public int? TotalScore { get; set; }

        /// <summary>
        /// 作者
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// 是否免费
        /// </summary>
        public int? IsFree { get; set; }

        /// <summary>
        /// 标准价格
        /// </summary>
        public decimal? StandPrice { get; set; }

        /// <summary>
        /// 活动价格
        /// </summary>
        public decimal? ActivePrice { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 建立人员
        /// </summary>
        public string CreatePerson { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatePerson { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovePerson { get; set; }

        /// <summary>
        /// 审批备注
        /// </summary>
        public string ApproveRemark { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public string ApproveStatus { get; set; }

        #endregion 实体属性
    }
}
