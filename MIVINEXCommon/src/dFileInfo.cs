/*
 * Describes an uploaded file on the server by identifier, name and size.
 */
namespace MIVINEX.Common
{
    /// <summary>
    /// 已上传文件信息
    /// </summary>
    public class dFileInfo
    {
        public string FileId { get; set; }

        public string FileName { get; set; }

        public long FileSize { get; set; }
    }
}
