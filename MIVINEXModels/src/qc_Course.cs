namespace MIVINEXModels
{
    /// <summary>
    /// 科目类
    /// </summary>
    public class qc_Course
    {
        /// <summary>
        /// 科目编码
        /// </summary>
        public string CourseCode { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public string CourseName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Descirbe { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? SortNum { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public override string ToString()
        {
            // Returns CourseName as is, so this yields null when no name has been assigned.
            return CourseName;
        }
    }
}
