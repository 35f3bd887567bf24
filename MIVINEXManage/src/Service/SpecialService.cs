/*
 * Manages video specials through the client/home API: a filtered list returned as a DataTable, a
 * single record by code, save, approval and delete. Every request uses a new HttpClient and blocks
 * on .Result inside LogHelper.Logger, passing its outcome out through a captured variable. The
 * list checks the status code and throws on failure. The save, audit and delete calls return the
 * response body as text for any status. Save and audit post JSON written by
 * DataContractJsonSerializer, and the single read is parsed by Json.NET.
 */
using System;
using System.Data;
using MIVINEXModels;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;

namespace MIVINEXManage.Service
{
    //专辑管理
    public class SpecialService
    {
        /// <summary>
        /// 获取专辑列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetVideoSpecialList(string gradeCode, string coursecode, string userCode, string keyCode,string approveState="")
        {
            // Empty table returned if the lambda ends before the reply is deserialized.
            DataTable dt = new DataTable();
            LogHelper.Logger("SpecialService", "获取专辑信息", ErrorHandle.Throw, () =>
            {
                // All five filters are escaped. The default approveState of "" is still sent as an
                // empty parameter.
                Uri requestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetVideoSpecialList?gradeCode=" + Uri.EscapeDataString(gradeCode ?? "") + "&courseCode=" + Uri.EscapeDataString(coursecode ?? "") + "&userCode=" + Uri.EscapeDataString(userCode ?? "") + "&keyCode=" + Uri.EscapeDataString(keyCode ?? "") + "&approveState=" + Uri.EscapeDataString(approveState ?? "")));
                using (var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    Task<HttpResponseMessage> hm = client.GetAsync(requestUri);
                    HttpResponseMessage message = hm.Result;
                    // Any non-2xx status throws here, so only a successful body reaches the
                    // DataTable conversion.
                    hm.Result.EnsureSuccessStatusCode();
                    string jsonData = message.Content.ReadAsStringAsync().Result;
                    // Columns of the resulting DataTable come from the property names in the JSON
                    // array of objects the server sends.
                    dt = JsonConvert.DeserializeObject<DataTable>(jsonData);
                }

            });

            return dt;

        }

        /// <summary>
        /// 获取专辑信息
        /// </summary>
        /// <returns></returns>
        public qc_VideoSpecial GetSingleVideoSpecial(string specialCode)
        {
            qc_VideoSpecial _objSpecial = new qc_VideoSpecial();
            // specialCode is placed, unescaped, as a path segment rather than a query value, so
            // the URL ends in /GetSingleVideoSpecial/ followed by the code.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleVideoSpecial/"+ specialCode));
            LogHelper.Logger("SpecialService", "获取专辑信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // GetStringAsync throws on an error status before the assignment runs.
                    string data = client.GetStringAsync(url).Result;
                    _objSpecial = Newtonsoft.Json.JsonConvert.DeserializeObject<qc_VideoSpecial>(data);
                }

            });
            return _objSpecial;
        }

        //保存专辑
        public string SaveSpecial(qc_VideoSpecial _objSpecial)
        {
            //此处访问接口，实现数据持久化操作
            HttpResponseMessage message = null;
            // The response is captured into message inside the lambda and read after it, once the
            // HttpClient and request content have been disposed.
            LogHelper.Logger("SpecialService", "保存专辑信息", ErrorHandle.Throw, () =>
            {
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostVideoSpecial"));
                System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_VideoSpecial));
                System.IO.MemoryStream mstream = new System.IO.MemoryStream();
                dcjsonSeri.WriteObject(mstream, _objSpecial);
                // Rewinds the just-written stream; otherwise StreamContent would post an empty
                // body.
                mstream.Position = 0;
                System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
                httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                using (httpcontent)
                using (var client = new System.Net.Http.HttpClient())
                {
                    message = client.PostAsync(url, httpcontent).Result;
                }
            });
            using (message)
            {
                // The body is returned whatever the status, since PostAsync does not throw on
                // error codes.
                var result = message.Content.ReadAsStringAsync().Result;
                return result;
            }
        }

        /// <summary>
        /// 专辑审核
        /// </summary>
        /// <returns></returns>
        public string AuditSpecial(string[] ids, string status="0")
        {
            HttpResponseMessage message = null;
            LogHelper.Logger("AuditSpecial", "审核专辑信息", ErrorHandle.Throw, () =>
            {
                // ids are comma-joined and then escaped, while status is appended raw. For
                // example, ids {"a1","b2"} with the default status give ids=a1%2Cb2&status=0. A
                // null ids array makes string.Join throw ArgumentNullException, and an empty one
                // sends ids= with no value.
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/AuditSpecial?ids=" + Uri.EscapeDataString(string.Join(",", ids)) + "&status=" + status));
                System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(string[]));
                MemoryStream mstream = new System.IO.MemoryStream();
                // The same ids also go in the POST body as a JSON array, e.g. ["a1","b2"].
                dcjsonSeri.WriteObject(mstream, ids);
                mstream.Position = 0;
                System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
                httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                using (httpcontent)
                using (var client = new System.Net.Http.HttpClient())
                {
                     message = client.PostAsync(url, httpcontent).Result;
                }
            });
            // The reply is disposed after its text is read, and error replies come back as text
            // too.
            using (message)
            {
                var result = message.Content.ReadAsStringAsync().Result;
                return result;
            }
        }

        /// <summary>
        /// 删除专辑
        /// </summary>
        /// <returns></returns>
        public string DeleteSpecial(string id)
        {
            HttpResponseMessage message = null;
            LogHelper.Logger("DeleteSpecial", "删除专辑信息", ErrorHandle.Throw, () =>
            {
                // id is appended to the query unescaped.
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteSpecial?id=" + id));
                System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(string));
                MemoryStream mstream = new System.IO.MemoryStream();
                dcjsonSeri.WriteObject(mstream, id);
                mstream.Position = 0;
                System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
                httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                using (httpcontent)
                using (var client = new System.Net.Http.HttpClient())
                {
                     message = client.DeleteAsync(url).Result;
                }
            });

            // Reads and returns the delete reply's body for any status, then disposes the
            // response.
            using (message)
            {
                var result = message.Content.ReadAsStringAsync().Result;
                return result;
            }
        }
    }
}
