using System;

namespace MIVINEXModels
{
    /// <summary>
    /// 这是一个简单的实体类的例子，
    /// 与数据库表的列名一一对应。
    /// </summary>
    public class qc_QuestionType
    {
        #region 实体属性

        /// <summary>
        /// 课题类型编码
        /// </summary>
        public string QuestionTypeCode { get; set; }

        /// <summary>
        /// 课题类型名称
        /// </summary>
        public string QuestionTypeName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 建立人员
        /// </summary>
        public string CreatePerson { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatePerson { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        #endregion 实体属性

    }
}
