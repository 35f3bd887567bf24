/*
 * Runs the client side of web-school administration under api/client/WebSchool: search, fetch one
 * school, record an audit, delete and revoke. Codes and the search key pass through
 * Uri.EscapeDataString, with null treated as empty. Replies are parsed with Json.NET, and the list
 * is parsed into an untyped DataTable. The audit posts a DataContractJsonSerializer body, while
 * delete and revoke share Send, which differs between them only in HTTP method and path. Each call
 * blocks on .Result with its own HttpClient, and all but the audit run inside LogHelper.Logger,
 * passing their result out through a captured local.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using MIVINEXModels;
using Newtonsoft.Json;

namespace MIVINEXManage.Service
{
    /// <summary>
    /// 网校信息
    /// </summary>
    public class WebSchoolService
    {
        /// <summary>
        /// 获取网校列表，key 匹配编码、名称或申请人
        /// </summary>
        public DataTable GetWebSchoolList(string key)
        {
            DataTable dt = new DataTable();
            LogHelper.Logger("WebSchoolService", "获取网校列表", ErrorHandle.Throw, () =>
            {
                // Escaping keeps the key one query value: "a b&c" goes out as key=a%20b%26c, and a
                // null key as key= with nothing after it.
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/WebSchool/GetWebSchoolList?key=" + Uri.EscapeDataString(key ?? "")));
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // Json.NET builds the DataTable's columns from the property names in the
                    // reply, so the grid gets whatever fields the server sends.
                    dt = JsonConvert.DeserializeObject<DataTable>(client.GetStringAsync(url).Result);
                }
            });
            return dt;
        }

        /// <summary>
        /// 获取网校申请信息
        /// </summary>
        public qc_webschool GetSingleWebSchool(string schoolCode)
        {
            // Starts as null, so a failed call or a reply of JSON null both reach the caller as
            // null.
            qc_webschool school = null;
            LogHelper.Logger("WebSchoolService", "获取网校信息", ErrorHandle.Throw, () =>
            {
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/WebSchool/GetSingleWebSchool?schoolCode=" + Uri.EscapeDataString(schoolCode ?? "")));
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    school = JsonConvert.DeserializeObject<qc_webschool>(client.GetStringAsync(url).Result);
                }
            });
            return school;
        }

        /// <summary>
        /// 保存审核结果，成功时返回空串，否则返回错误信息
        /// </summary>
        public string AuditWebSchool(qc_webschool school)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/WebSchool/AuditWebSchool"));
            var serializer = new DataContractJsonSerializer(typeof(qc_webschool));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, school);
            // Rewinds the stream so StreamContent sends the serialized body from its start.
            ms.Position = 0;
            var content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (content)
            using (HttpClient client = new HttpClient())
            {
                using (var response = client.PostAsync(uri, content).Result)
                {
                    // The reply text is returned as is, whatever the status code.
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }

        /// <summary>
        /// 删除网校，成功时返回空串，否则返回错误信息
        /// </summary>
        public string DeleteWebSchool(string schoolCode)
        {
            return Send(HttpMethod.Delete, "api/client/WebSchool/DeleteWebSchool?schoolCode=", schoolCode);
        }

        /// <summary>
        /// 撤销网校（回到待审核），成功时返回空串，否则返回错误信息
        /// </summary>
        public string RemoveWebSchool(string schoolCode)
        {
            return Send(HttpMethod.Post, "api/client/WebSchool/RemoveWebSchool?schoolCode=", schoolCode);
        }

        /// <summary>
        /// The path already ends in "?schoolCode=", so the escaped code is appended directly, and
        /// the path also serves as the operation name given to the logger. For example,
        /// Send(Delete, "…DeleteWebSchool?schoolCode=", "S 1") requests
        /// …DeleteWebSchool?schoolCode=S%201.
        /// </summary>
        private static string Send(HttpMethod method, string path, string schoolCode)
        {
            string result = string.Empty;
            LogHelper.Logger("WebSchoolService", path, ErrorHandle.Throw, () =>
            {
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, path + Uri.EscapeDataString(schoolCode ?? "")));
                using (HttpClient client = new HttpClient())
                {
                    // A request message lets one helper send both DELETE and POST; the POST has no
                    // body, so the code travels only in the query string.
                    using (var request = new HttpRequestMessage(method, url))
                    using (var response = client.SendAsync(request).Result)
                    {
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                }
            });
            return result;
        }
    }
}
