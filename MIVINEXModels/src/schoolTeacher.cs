namespace MIVINEXModels
{
    /// <summary>
    /// 网校老师保存参数
    /// </summary>
    public class schoolTeacher
    {
        /// <summary>
        /// 老师用户信息
        /// </summary>
        public qc_User userModel { get; set; }

        /// <summary>
        /// 网校编码
        /// </summary>
        public string schoolcode { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int isaudit { get; set; }
    }
}
