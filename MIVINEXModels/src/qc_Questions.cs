using System;

namespace MIVINEXModels
{
    /// <summary>
    /// 这是一个简单的实体类的例子，
    /// 与数据库表的列名一一对应。
    /// </summary>
    public class qc_Questions
    {
        #region 实体属性

        /// <summary>
        /// KeyID
        /// </summary>
        public int KeyId { get; set; }

        /// <summary>
        /// 题目编码
        /// </summary>
        public string QuestionCode { get; set; }

        /// <summary>
        /// 试卷编码
        /// </summary>
        public string PaperCode { get; set; }

        /// <summary>
        /// 课题类型编码
        /// </summary>
        public string QuestionTypeCode { get; set; }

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
        public string KnowLedge { get; set; }

        /// <summary>
        /// 选中的知识点
        /// </summary>
        public string[] SelectedKnows { get; set; }

        /// <summary>
        /// 难度:A简单 B中等 C困难
        /// </summary>
        public string Difficult { get; set; }

        /// <summary>
        /// 标准分值
        /// </summary>
        public int? StandScore { get; set; }

        /// <summary>
        /// 题目
        /// </summary>
        public string Questions { get; set; }

        /// <summary>
        /// 题目解析
        /// </summary>
        public string Analysis { get; set; }

        /// <summary>
        /// 正确答案
        /// </summary>
        public string CorrectAnswer { get; set; }

        /// <summary>
        /// 是否组合型: 0:否 1:是
        /// </summary>
        public int? IsCombinPaper { get; set; }

        /// <summary>
        /// 讲师编号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 建立人员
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
        /// 审批人员
        /// </summary>
        public string ApprovePerson { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public string ApproveDate { get; set; }

        /// <summary>
        /// 审批状态: T：审批中 N：审批不通过 Y：审批通过
        /// </summary>
        public string ApproveStatus { get; set; }

        /// <summary>
        /// 审批备注
        /// </summary>
        public string ApproveRemark { get; set; }

        #endregion 实体属性
    }
}
