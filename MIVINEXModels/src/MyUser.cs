namespace MIVINEXModels
{
    /// <summary>
    /// 修改密码参数
    /// </summary>
    public class MyUser
    {
        public string UserCode { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// 原密码
        /// </summary>
        public string OldPass { get; set; }

        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPass { get; set; }
    }
}
