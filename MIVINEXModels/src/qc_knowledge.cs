namespace MIVINEXModels
{
    /// <summary>
    /// 知识点
    /// </summary>
    public class qc_Knowledge
    {
        /// <summary>
        /// 知识点ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 知识点
        /// </summary>
        public string Knowledge { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? SortNum { get; set; }
    }
}
