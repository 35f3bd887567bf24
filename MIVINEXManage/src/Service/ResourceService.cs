/*
 * Lists and deletes teaching resources through the client/Resource API. Each request runs inside a
 * lambda given to LogHelper.Logger, and the outcome is copied out through a captured variable.
 * GetResourceList filters by grade, course and keyword, throws on an error status, and turns the
 * JSON reply into a DataTable. DeleteResource sends a DELETE by code and returns the reply text
 * for any status.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using MIVINEXModels;

namespace MIVINEXManage.Service
{
    //资源教材管理
    public class ResourceService
    {
        /// <summary>
        /// 获取资源列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetResourceList(string gradeCode, string coursecode,string keyword="")
        {
            // A DataTable with no columns or rows, returned if the lambda ends before the reply is
            // parsed.
            DataTable tempList = new DataTable();
            LogHelper.Logger("ResourceService", "获取资源信息", ErrorHandle.Throw, () =>
            {
                // Parameters are escaped. The default empty keyword still sends "keyword=" with no
                // value.
                Uri requestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/Resource/GetResourceList?gradeCode=" + Uri.EscapeDataString(gradeCode ?? "") + "&coursecode=" + Uri.EscapeDataString(coursecode ?? "") + "&keyword=" + Uri.EscapeDataString(keyword ?? "")));
                using (var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");

                    Task<HttpResponseMessage> hm = client.GetAsync(requestUri);
                    HttpResponseMessage message = hm.Result;
                    // hm.Result and message are the same response. EnsureSuccessStatusCode throws
                    // HttpRequestException for any non-2xx status, so error bodies are never
                    // parsed.
                    hm.Result.EnsureSuccessStatusCode();

                    string jsonData = message.Content.ReadAsStringAsync().Result;
                    // Json.NET's DataTable conversion expects a JSON array of objects and builds
                    // the columns from their property names.
                    tempList = JsonConvert.DeserializeObject<DataTable>(jsonData);
                }

            });
            return tempList;
        }

        /// <summary>
        /// 删除资源
        /// </summary>
        /// <returns></returns>
        public string DeleteResource(string resourceCode)
        {
            // Assigned inside the lambda and read after it, so the response outlives the disposed
            // HttpClient.
            HttpResponseMessage message = null;
            LogHelper.Logger("ResourceService", "删除资源信息", ErrorHandle.Throw, () =>
            {
                // resourceCode is appended without escaping, unlike the list filters.
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/Resource/DeleteResource?resourceCode=" + resourceCode));
                System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(string));
                MemoryStream mstream = new System.IO.MemoryStream();
                dcjsonSeri.WriteObject(mstream, resourceCode);
                mstream.Position = 0;
                System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
                httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                using (httpcontent)
                using (var client = new System.Net.Http.HttpClient())
                {
                     message = client.DeleteAsync(url).Result;
                }
            });
            using (message)
            {
                var result = message.Content.ReadAsStringAsync().Result;
                return result;
            }
        }
    }
}
