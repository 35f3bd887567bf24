namespace MIVINEXManage
{
    /// <summary>
    /// LogHelper.Logger 记录异常后的处理方式
    /// </summary>
    public enum ErrorHandle
    {
        /// <summary>
        /// 记录后继续抛出
        /// </summary>
        Throw
    }
}
