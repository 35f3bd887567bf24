using System;

namespace MIVINEXModels
{
    /// <summary>
    /// Exam paper type lookup record. The code and name are plain strings with no defaults.
    /// </summary>
    public class qc_PaperTypes
    {
        #region 实体属性

        /// <summary>
        /// 试卷类型编码
        /// </summary>
        public string TypesCode { get; set; }

        /// <summary>
        /// 试卷类型名称
        /// </summary>
        public string TypesName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreatePerson { get; set; }

        /// <summary>
        /// 创建时间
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
