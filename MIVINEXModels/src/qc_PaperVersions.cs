using System;

namespace MIVINEXModels
{
    /// <summary>
    /// Paper version lookup record. All strings start as null and the dates are nullable.
    /// </summary>
    public class qc_PaperVersions
    {
        #region 实体属性

        /// <summary>
        /// 版本编码
        /// </summary>
        public string VersionCode { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        public string VersionName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 建立人员
        /// </summary>
        public string CreatePerson { get; set; }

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
