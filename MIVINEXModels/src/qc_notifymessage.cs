namespace MIVINEXModels
{
    /// <summary>
    /// 通知消息
    /// </summary>
    public class qc_notifymessage
    {
    }
}
