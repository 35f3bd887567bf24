/*
 * Lists the files in the web application's upload folder, which it reaches through
 * HttpContext.Current, so it must run during a request. Each file's name fills both FileId and
 * FileName, and its length in bytes fills FileSize.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Web;

namespace MIVINEX.Common
{
    public class FileOperation
    {
        public List<dFileInfo> getFileList(Identify identify)
        {
            String sFilePath = System.Web.HttpContext.Current.Server.MapPath("~/") + @"\upload\";
            //获取已上传的文件信息并返回
            List<dFileInfo> fileInfos = new List<dFileInfo>();

            DirectoryInfo dirinfo = new DirectoryInfo(sFilePath);

            // Only the folder's top level is read, and subfolders are not entered.
            foreach (FileInfo file in dirinfo.GetFiles())
            {
                dFileInfo fileinfo = new dFileInfo();
                fileinfo.FileId = file.Name;
                fileinfo.FileName = file.Name;
                fileinfo.FileSize = file.Length;
                fileInfos.Add(fileinfo);
            }
               

            return fileInfos;
        }
    }
}
