/*
 * Moves files and form data over HTTP for a WinForms client and keeps the window responsive while
 * it does so. Upload_Request and HttpUploadFile stream a file as multipart/form-data straight into
 * an HttpWebRequest and update a ProgressBar after each 4096-byte chunk. HttpPostData builds the
 * whole multipart body in memory first, so it can set an exact ContentLength, and DownloadFile
 * streams a response into a local file. The streaming loops call Application.DoEvents between
 * chunks, and Call<T> runs a blocking call on the thread pool while the UI thread keeps pumping
 * messages. All methods are static and share no state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace MIVINEXManage
{
    public class RequestHelper
    {
        /// <summary>
        /// 在线程池上调用服务器，等待时继续处理界面消息。
        /// Under Mono, an HttpWebRequest call (the WCF client's, or Upload_Request's) waited for
        /// while the UI thread pumps no messages can stall after its whole reply has come; made
        /// this way, the calls did not stall.
        /// </summary>
        internal static T Call<T>(Func<T> call)
        {
            Task<T> task = Task.Run(call);
            // The UI thread polls every 10 ms and handles pending window messages between checks,
            // so repaints and clicks are processed while the call runs on another thread; a click
            // can therefore re-enter the form during the wait.
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // GetAwaiter().GetResult() rethrows the call's own exception rather than an
            // AggregateException, so callers catch the same types they would get from a direct
            // call.
            return task.GetAwaiter().GetResult();
        }

        #region 介于请求类型Post和回调类型util3.6文件上传,状态：完成

        /// <summary>
        /// 上传文件进度条和上传速度
        /// </summary>
        /// <param name="address">服务器的文件存放路径</param>
        /// <param name="fileNamePath">本地上传的文件路径</param>
        /// <param name="saveName">文件名称</param>
        ///<param name="nvc">http连接格式</param>
        /// <param name="progressBar">进度条</param>
        /// <param name="lblSize">文件大小</param>
        /// <param name="extLength">额外的长度</param>
        /// 
        public static string Upload_Request(string address, string fileNamePath, string saveName, System.Collections.Specialized.NameValueCollection nvc, ProgressBar progressBar, Label lblSize = null, int extLength = 86)
        {
            // With the extra length forced to zero, ContentLength below becomes exactly header
            // plus file plus trailer, which are the bytes written; with write buffering off, the
            // request must receive exactly that many bytes.
            extLength = 0;

            // When no label is passed, progress text goes to a new Label that is never shown, so
            // the loop needs no null checks.
            if (lblSize == null)
            {
                lblSize = new Label();
            }
            int _cout = 0;
            string _rtnText = String.Empty;
            // A blank path returns an empty string before any file is opened or any request is
            // made.
            if (String.IsNullOrWhiteSpace(fileNamePath))
            {
                return String.Empty;
            }
            //文件内容
            FileStream fileStream = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            //以二进制的方式来读取本地上传文件
            BinaryReader r = new BinaryReader(fileStream);

            /*
             *以下是整理http请求头
             */

            //定义请求的边界字符串，它用来表示终点
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");

            //定义最后的附加信息
            byte[] postHeaderBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

            //生成附加的请求头信息，也是http协议的一部分
            StringBuilder sb = new StringBuilder();
            // The part header is --boundary, then a Content-Disposition naming the form field
            // "file" with saveName as its filename, then a binary Content-Type and a blank line;
            // the raw file bytes follow that blank line.
            sb.Append("--");
            sb.Append(boundary);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data; name=\"");
            sb.Append("file");
            sb.Append("\"; filename=\"");
            sb.Append(saveName);
            sb.Append("\"");
            sb.Append("\r\n");
            sb.Append("Content-Type: ");
            sb.Append("application/octet-stream");
            sb.Append("\r\n");
            sb.Append("\r\n");
            string formdataTemplate = sb.ToString();
            //http的请求头信息
            byte[] formitembytes = Encoding.UTF8.GetBytes(formdataTemplate);

            try
            {
                const int bufferLength = 4096;
                long _fileLength = fileStream.Length;//文件长度
                byte[] buffer = new byte[bufferLength];

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(address));
                request.Method = "POST";
                // With write buffering off, bytes go to the connection as they are written, so the
                // bar tracks bytes actually sent; ContentLength must therefore be set before
                // GetRequestStream.
                request.AllowWriteStreamBuffering = false;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)";
                request.KeepAlive = false;
                request.ProtocolVersion = HttpVersion.Version10;
                // A timeout of -1 means no limit when waiting for the request stream or the
                // response, so a long upload is not cut off.
                request.Timeout = -1;
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                //文件长度加上form数据长度，将form里的文件上传进度和文件上传一起算出
                long allLength = fileStream.Length + formitembytes.Length + postHeaderBytes.Length;
                long _length = fileStream.Length;

                //加上文件扩展名长度  
                request.ContentLength = allLength + extLength;

                progressBar.Visible = true;
                // The bar counts in hundreds of bytes: a 250,000-byte file gives Maximum 2500, and
                // after the first 4096-byte chunk Value is 4096/100 = 40.
                progressBar.Maximum = (int)(_length / 100);
                progressBar.Minimum = 0;
                progressBar.Value = 0;

                int bytesRead = 0;
                long tempTotal = 0;
                DateTime dt = DateTime.Now;

                //读取本地文件
                bytesRead = r.Read(buffer, 0, bufferLength);
                // The form part header is written before any file bytes. The first chunk has
                // already been read above, so an empty file writes no file data.
                Stream stream = request.GetRequestStream();
                stream.Write(formitembytes, 0, formitembytes.Length);

                while (bytesRead > 0)
                {
                    try
                    {
                        stream.Write(buffer, 0, bytesRead);

                        tempTotal += bytesRead;
                        progressBar.Value = (int)(tempTotal / 100);
                        TimeSpan ts = DateTime.Now - dt;
                        Double dd = ts.TotalSeconds;

                        // Files over 1 MiB (1,048,576 bytes) are shown in megabytes and smaller
                        // ones in kilobytes, each to two decimals and followed by the seconds
                        // since the loop began; with 3,145,728 of 5,242,880 bytes sent, the label
                        // reads 3.00M/5.00M.
                        if (_length > 1048576)
                        {

                            lblSize.Text = ((double)tempTotal / 1048576.0000).ToString("F2") + "M/" + ((double)_length / 1048576.0000).ToString("F2") + "M" + " 持续时间:" + dd.ToString("F2") + "秒";
                        }
                        else
                        {
                            lblSize.Text = ((double)tempTotal / 1024).ToString("F2") + "KB/" + ((double)_length / 1024).ToString("F2") + "KB" + " 持续时间:" + dd.ToString("F2") + "秒";
                        }
                        bytesRead = r.Read(buffer, 0, bufferLength);
                        // Pumping messages here lets the bar and label repaint between chunks.
                        Application.DoEvents();
                    }
                    catch (WebException ee)
                    {
                        MessageBox.Show("超时:" + ee.Message);
                        // A WebException or IOException while writing shows a message and leaves
                        // the loop; execution then continues with the trailer and the wait for a
                        // reply below.
                        break;
                    }
                    catch (IOException ieo)
                    {
                        MessageBox.Show("IOException:" + ieo.Message);
                        break;
                    }
                }

                // Each nvc key becomes its own text part after the file part, beginning with CRLF
                // and the boundary line.
                if (extLength > 0)
                {
                    string stringKeyHeader = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";

                    foreach (byte[] formitem in
                        nvc.Keys.Cast<string>().Select(key => string.Format(stringKeyHeader, key, nvc[key]))
                        .Select(formitem => Encoding.UTF8.GetBytes(formitem)))
                    {
                        stream.Write(formitem, 0, formitem.Length);
                    }
                }


                // The closing --boundary-- ends the multipart body, and closing the stream
                // afterwards completes the request body.
                stream.Write(postHeaderBytes, 0, postHeaderBytes.Length);

                stream.Close();


               // The reply is awaited while the window pumps its messages, as the write loop above
               // does: under Mono, waiting without pumping now and then stalled for good.
               WebResponse response = Call(() => request.GetResponse());
                Stream s = response.GetResponseStream();
                StreamReader sr = new StreamReader(s);

                // Only the first line of the reply is kept and returned.
                _rtnText = sr.ReadLine();
               
               // If that line is not valid JSON, this throws into the general catch below, which
               // shows a message box; _rtnText already holds the line and is still returned.
               var longStr= Newtonsoft.Json.JsonConvert.DeserializeObject(_rtnText);
                s.Close();
                sr.Close();

            }
            catch (WebException dd)
            {
                // Any failure after the file is opened ends in a message box, and the method
                // returns whatever _rtnText held at that point, which is empty if no reply line
                // was read.
                MessageBox.Show("2:" + dd.Message);
            }
            catch (Exception eeeee)
            {
                MessageBox.Show(eeeee.Message);
            }
            finally
            {
                // Once the file was opened, the file stream and reader are closed on every path.
                fileStream.Close();
                r.Close();
            }
            return _rtnText;
        }
        #endregion


        #region 方法：HTTP方式发送
        /// <summary>
        /// HTTP方式发送
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="file">文件路径</param>
        /// <param name="paramName">文件参数名</param>
        /// <param name="contentType">文件类型</param>
        /// <param name="nvc">表单参数</param>
        /// <param name="progressBar">进度条</param>
        /// <returns></returns>
        public static string HttpUploadFile(string url, string file, string paramName, string contentType, System.Collections.Specialized.NameValueCollection nvc, ProgressBar progressBar)
        {
            //服务器返回的内容
            string rsp = string.Empty;

            //http的边界字符串
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");

            // 1.边界符(后面加了“\r\n”)
            byte[] endBoundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");

            // 2.发送请求的request
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            request.KeepAlive = true;
            // DefaultCredentials sends the current Windows user's credentials if the server asks
            // for authentication.
            request.Credentials = System.Net.CredentialCache.DefaultCredentials;

            //3.发送请求的stream
            Stream requestStream = request.GetRequestStream();

            ////1.拼接http的关键信息
            string formdataTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
            // Each field is written as CRLF, --boundary, CRLF, then its header and value, with no
            // CRLF after the value because the next boundary line begins with one; the body
            // therefore opens with a CRLF before the first boundary.
            foreach (string key in nvc.Keys)
            {
                requestStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
                string formitem = string.Format(formdataTemplate, key, nvc[key]);
                byte[] formitembytes = Encoding.UTF8.GetBytes(formitem);
                requestStream.Write(formitembytes, 0, formitembytes.Length);
            }

            // 2.拼接http的文件信息
            //末尾加“\r\n\r\n”,作为发送请求文件信息的头部
            //组装好发送给服务端的头header
            requestStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
            string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
            // The local path string passed in as file is sent as the filename, so the server
            // receives the whole path, not only the file name.
            string header = string.Format(headerTemplate, paramName, file, contentType);
            byte[] headerbytes = Encoding.UTF8.GetBytes(header);
            requestStream.Write(headerbytes, 0, headerbytes.Length);

            //获取该文件的文件流
            FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[4096];


            int bytesRead = 0;
            long _length = fileStream.Length;

            long tempTotal = 0L;
            // The bar uses the whole int range, and each byte is worth Int32.MaxValue / _length
            // steps, computed by long integer division.
            progressBar.Maximum = int.MaxValue;
            progressBar.Minimum = 0;
            progressBar.Value = 0;

            //一次读取4096个字节，发送给服务器
            bytesRead = fileStream.Read(buffer, 0, buffer.Length);

            while (bytesRead > 0)
            {
                requestStream.Write(buffer, 0, bytesRead);
                tempTotal += bytesRead;

                // For a 1,000,000-byte file, each byte is worth 2147 steps, so 4096 bytes gives
                // 8,794,112 and the whole file gives 2,147,000,000, just under the maximum; an
                // empty file never enters the loop, so the division by a zero length never runs.
                progressBar.Value = (int)(tempTotal * (Int32.MaxValue / _length));
                Application.DoEvents();
                bytesRead = fileStream.Read(buffer, 0, buffer.Length);
            }
            fileStream.Close();

            // 最后加上http结尾信息
            byte[] trailer = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            requestStream.Write(trailer, 0, trailer.Length);
            requestStream.Close();

            //响应
            WebResponse response = null;
            // Any failure while getting or reading the response is swallowed below, and the method
            // then returns an empty string.
            try
            {
                response = request.GetResponse();
                Stream stream2 = response.GetResponseStream();
                StreamReader reader2 = new StreamReader(stream2);
                rsp = reader2.ReadToEnd();
                reader2.Close();
                response.Close();
            }
            catch (Exception)
            {
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
            }
            finally
            {
                request = null;
            }
            return rsp;

        }
        #endregion

        #region 埋点方法请求 -无回调
        /// <summary>
        /// Builds the whole multipart body in memory (the file part, then one text part per
        /// stringDict entry, then the closing boundary) and posts it with timeOut milliseconds as
        /// the request timeout; it returns the reply body read as UTF-8.
        /// </summary>
        public static string HttpPostData(string url, int timeOut, string fileKeyName, string filePath, System.Collections.Specialized.NameValueCollection stringDict)
        {
            string responseContent;
            var memStream = new MemoryStream();
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            //边界符
            var boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
            //边界符
            var beginBoundary = Encoding.ASCII.GetBytes("--" + boundary + "\r\n");
            //最后的结束符
            var endBoundary = Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");

            //设置属性
            webRequest.Method = "POST";
            webRequest.Timeout = timeOut;
            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;

            //写入文件
            const string filePartHeader =
                "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n" +
                 "Content-Type: application/octet-stream\r\n\r\n";
            // filePath itself, not only the file name, goes into the filename attribute.
            var header = string.Format(filePartHeader, fileKeyName, filePath);
            var headerbytes = Encoding.UTF8.GetBytes(header);

            memStream.Write(beginBoundary, 0, beginBoundary.Length);
            memStream.Write(headerbytes, 0, headerbytes.Length);

            //获取该文件的文件流
            var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            var buffer = new byte[1024];
            int bytesRead;

            // The file is copied into the memory stream in 1024-byte reads, so the whole upload is
            // held in memory at once.
            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
            {
                memStream.Write(buffer, 0, bytesRead);
            }

            // 写入字符串的Key
            var stringKeyHeader = "\r\n--" + boundary +
                                   "\r\nContent-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";

            // Each text part begins with CRLF and --boundary, which also ends the file data before
            // it, and its value ends with CRLF so that the closing boundary can follow directly.
            foreach (byte[] formitem in stringDict.Keys.Cast<string>().Select(key => string.Format(stringKeyHeader, key, stringDict[key])).Select(formitem => Encoding.UTF8.GetBytes(formitem)))
            {
                memStream.Write(formitem, 0, formitem.Length);
            }

            // 写入最后的结束边界符
            memStream.Write(endBoundary, 0, endBoundary.Length);

            // Because the body is fully built, ContentLength can be set exactly before the request
            // stream is opened.
            webRequest.ContentLength = memStream.Length;

            var requestStream = webRequest.GetRequestStream();

            // The memory stream is rewound and copied into one array, which is then written to the
            // request in a single call.
            memStream.Position = 0;
            var tempBuffer = new byte[memStream.Length];
            memStream.Read(tempBuffer, 0, tempBuffer.Length);
            memStream.Close();
            requestStream.Write(tempBuffer, 0, tempBuffer.Length);
            requestStream.Close();

            var httpWebResponse = (HttpWebResponse)webRequest.GetResponse();

            using (var httpStreamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.GetEncoding("utf-8")))
            {
                responseContent = httpStreamReader.ReadToEnd();
            }

            fileStream.Close();
            httpWebResponse.Close();
            webRequest.Abort();

            return responseContent;
        }
        #endregion

        #region 下载模块
        /// <summary>
        /// 下载模块
        /// </summary>
        /// <param name="URL">地址</param>
        /// <param name="filename">保存的文件路径</param>
        /// <param name="prog">进度条</param>
        ///
        public static void DownloadFile(string URL, string filename, ProgressBar prog)
        {
            // Only System.Web.HttpException is caught and ignored; other failures, such as a
            // WebException from GetResponse or an IOException while creating the file, reach the
            // caller.
            try
            {
                System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(URL);
                System.Net.HttpWebResponse myrp = (System.Net.HttpWebResponse)Myrq.GetResponse();
                Stream st = myrp.GetResponseStream();
                // FileMode.Create overwrites any existing file at that path.
                Stream so = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                long totalDownloadedByte = myrp.ContentLength;
                // A reply without a length (-1, as when chunked) shows no progress.
                if (totalDownloadedByte < 0) prog = null;
                if (prog != null)
                {
                    // The bar counts single bytes, so its Maximum is the reported length cast to
                    // int.
                    prog.Maximum = (int)totalDownloadedByte;
                }
                long totalBytes = 0;
                Byte[] by = new Byte[1024];

                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalBytes = osize + totalBytes;
                    Application.DoEvents();
                    so.Write(by, 0, osize);

                    if (prog != null)
                    {
                        // Value follows the running byte total and reaches Maximum when the whole
                        // reported length has arrived.
                        prog.Value = (int)totalBytes;
                    }
                    osize = st.Read(by, 0, by.Length);
                }
                so.Close();
                st.Close();
            }
            catch (System.Web.HttpException)
            {
            }
            finally
            { }
        }
        #endregion
    }
}
