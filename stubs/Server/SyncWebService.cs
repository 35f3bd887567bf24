// Stand-in for the web server that MIVINEXManage calls: the SOAP file service behind
// MIVINEXManage.SyncService, built on MIVINEX.Common. Files live in ~/upload/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using MIVINEX.Common;

namespace MIVINEXServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class SyncWebService : WebService
    {
        public Identify Identify;

        private static string PathOf(string fileName)
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, "upload", Path.GetFileName(fileName));
        }

        /// <summary>Writes one chunk of a file at its offset; the first chunk starts the file anew.</summary>
        [WebMethod]
        [SoapHeader("Identify")]
        public bool UpFile(string FileName, byte[] buffer, long Offset)
        {
            if (Identify == null || !Identify.CheckPass()) return false;
            string path = PathOf(FileName);
            if (Offset == 0 && File.Exists(path)) File.Delete(path);
            new ThreadWriteFile(path, buffer, Offset, Identify).write();
            return true;
        }

        [WebMethod]
        [SoapHeader("Identify")]
        public List<dFileInfo> GetFilesList()
        {
            return new FileOperation().getFileList(Identify);
        }

        /// <summary>BufferSize bytes from Offset; an empty array at the end.</summary>
        [WebMethod]
        [SoapHeader("Identify")]
        public byte[] DownloadFile(string FileId, long Offset, int BufferSize)
        {
            using (FileStream fs = File.OpenRead(PathOf(FileId)))
            {
                fs.Seek(Offset, SeekOrigin.Begin);
                byte[] buffer = new byte[Math.Max(0, Math.Min(BufferSize, fs.Length - Offset))];
                int read = fs.Read(buffer, 0, buffer.Length);
                Array.Resize(ref buffer, read);
                return buffer;
            }
        }

        [WebMethod]
        [SoapHeader("Identify")]
        public void deleteFile(string p)
        {
            File.Delete(PathOf(p));
        }
    }
}
