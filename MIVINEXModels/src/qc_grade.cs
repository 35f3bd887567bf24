namespace MIVINEXModels
{
    /// <summary>
    /// 年级
    /// </summary>
    public class qc_Grade
    {
        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode { get; set; }

        /// <summary>
        /// 年级名称
        /// </summary>
        public string GradeName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Descirbe { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? SortNum { get; set; }

        /// <summary>
        /// Stored as a free string with no default, so it reads as null when not set.
        /// </summary>
        public string EduType { get; set; }
    }
}
