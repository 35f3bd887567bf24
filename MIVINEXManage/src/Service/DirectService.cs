/*
 * Client for the live-channel endpoints of the HTTP API: a filtered list returned as a DataTable,
 * one channel by code, save, audit and delete. Each method builds an absolute URI from
 * APP.BaseUrl, opens its own HttpClient and blocks with .Result inside LogHelper.Logger under
 * ErrorHandle.Throw. Save, audit and delete store the HttpResponseMessage from inside the callback
 * in a local variable and read its text after the callback returns. That works because the
 * response body is already buffered when the client is disposed.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using MIVINEXModels;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Data;

namespace MIVINEXManage.Service
{
    /// <summary>
    /// 直播频道信息
    /// </summary>
    public class DirectService
    {
        /// <summary>
        /// 获取直播频道列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetDirectList(string gradeCode, string coursecode, string taskCode, string userCode, string approveState = "")
        {
            // Returned unchanged, with no columns or rows, if the callback does not finish
            // parsing.
            DataTable tempList = new DataTable();
            LogHelper.Logger("DirectService", "获取课题信息", ErrorHandle.Throw, () =>
            {
                // The filters are joined in unescaped; a null argument is joined in as an empty
                // string, so for example a blank approveState still sends "&_ApproveStatus=".
                Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetDirectList?_GradeCode=" + gradeCode + "&_CourseCode=" + coursecode + "&_DirectTaskCode=" + taskCode + "&_UserCode=" + userCode + "&_ApproveStatus=" + approveState));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    var response = client.GetAsync(_RestUri);
                    using (var message = response.Result)
                    {
                        // response.Result is the same message as message, and this throws on a
                        // non-2xx status before any body is parsed.
                        response.Result.EnsureSuccessStatusCode();

                        string data = message.Content.ReadAsStringAsync().Result;
                        // Newtonsoft.Json builds the table from a JSON array of objects, one row
                        // per object, with the columns taken from the object properties.
                        tempList = JsonConvert.DeserializeObject<DataTable>(data);
                    }
                }

            });
            return tempList;
        }
        /// <summary>
        /// 获取直播频道信息
        /// </summary>
        /// <param name="directCode"></param>
        /// <returns></returns>
        public ComplexDirect GetSingleDirect(string directCode)
        {
            ComplexDirect _objComplexDirect = new ComplexDirect();
            // directCode becomes a path segment without escaping, so a "/" in it would add another
            // segment.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleDirect/" + directCode));
            LogHelper.Logger("DirectService", "获取专辑信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    _objComplexDirect = JsonConvert.DeserializeObject<ComplexDirect>(data);
                }
            });
            return _objComplexDirect;
        }
        /// <summary>
        /// 保存直播频道信息
        /// </summary>
        /// <param name="_objDirect"></param>
        /// <returns></returns>
        public string SaveDirect(qc_Direct _objDirect)
        {
            // Declared outside the callback so the response can be read after it returns; if the
            // callback ends before the post completes, it stays null and reading it below throws.
            HttpResponseMessage response = null;
            LogHelper.Logger("DirectService", "保存专辑信息", ErrorHandle.Throw, () =>
            {

                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostDirect"));
                // The body is written with data-contract rules for qc_Direct, not with
                // Newtonsoft.Json as the reads use.
                var serializer = new DataContractJsonSerializer(typeof(qc_Direct));
                var ms = new MemoryStream();
                serializer.WriteObject(ms, _objDirect);
                ms.Position = 0;

                var content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (var client = new HttpClient())
                {
                    // PostAsync buffers the whole reply by default, so the content can still be
                    // read after the client and request content are disposed.
                    response = client.PostAsync(uri, content).Result;
                }
            });
            using (response)
            {
                // The reply text is returned whatever the status code, so callers have to read
                // success from the text itself.
                string resultContent = response.Content.ReadAsStringAsync().Result;
                return resultContent;
            }
        }

        /// <summary>
        /// 审核选中的直播频道
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public string AuditDirect(string[] ids,string status="1")
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DirectService", "审核直播频道", ErrorHandle.Throw, () =>
            {
                // The ids go into the query as one escaped, comma-joined value, for example
                // {"a","b"} gives "ids=a%2Cb"; status defaults to "1", and null ids make
                // string.Join throw.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/AuditDirect?ids=" + Uri.EscapeDataString(string.Join(",", ids)) + "&status=" + status));
                var serializer = new DataContractJsonSerializer(typeof(string[]));
                var ms = new MemoryStream();
                // The same ids are also posted in the body as a JSON array, for example ["a","b"].
                serializer.WriteObject(ms, ids);
                ms.Position = 0;

                var content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (var client = new HttpClient())
                {
                    response = client.PostAsync(uri, content).Result;
                }
            });
            using (response)
            {
                string resultContent = response.Content.ReadAsStringAsync().Result;
                return resultContent;
            }
        }

        //删除直播频道
        public string DeleteDriect(string id)
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DeleteDriect", "删除直播信息", ErrorHandle.Throw, () =>
            {
                // id is appended to the query without escaping.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteDirect?id=" + id));
                var serializer = new DataContractJsonSerializer(typeof(string));
                var ms = new MemoryStream();
                serializer.WriteObject(ms, id);
                ms.Position = 0;

                var content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (var client = new HttpClient())
                {
                    // The response is stored for reading after the callback, the same way as in
                    // SaveDirect.
                    response = client.DeleteAsync(uri).Result;
                }
            });
            using (response)
            {
                // The reply text is returned whatever the status code; a null response here means
                // the callback ended early.
                string resultContent = response.Content.ReadAsStringAsync().Result;
                return resultContent;
            }
        }
    }
}
