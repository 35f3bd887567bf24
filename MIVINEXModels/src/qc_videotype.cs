namespace MIVINEXModels
{
    /// <summary>
    /// 视频类型
    /// </summary>
    public class qc_VideoType
    {
        /// <summary>
        /// 视频类型编码
        /// </summary>
        public string VideoTypeCode { get; set; }

        /// <summary>
        /// 视频类型名称
        /// </summary>
        public string VideoTypeName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? SortNum { get; set; }
    }
}
