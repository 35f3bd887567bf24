/*
 * Client for the live-topic endpoints of the HTTP API: a filtered list returned as a DataTable,
 * one topic by code, save, audit and delete. Each method builds an absolute URI from APP.BaseUrl,
 * opens its own HttpClient and blocks with .Result inside LogHelper.Logger under
 * ErrorHandle.Throw. The list query escapes its parameters; the single read and the delete put
 * their codes into the URL as they are. Save, audit and delete keep the HttpResponseMessage in a
 * local variable set inside the callback and read the buffered reply text after it returns.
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
    /// 直播课题信息
    /// </summary>
    public class DirectTaskService
    {
        /// <summary>
        /// 获取直播课题列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetDirectTaskList(string gradeCode, string coursecode, string userCode, string keyCode, string approveState = "")
        {
            // Left empty, with no columns, if the callback does not get as far as parsing.
            DataTable tempList = new DataTable();
            LogHelper.Logger("DirectTaskService", "获取专辑信息", ErrorHandle.Throw, () =>
            {
                // Parameters are escaped and empty ones are still sent, e.g. only keyCode "K1"
                // gives "?gradeCode=&courseCode=&userCode=&keyCode=K1&approveState=".
                Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetDirectTaskList?gradeCode=" + Uri.EscapeDataString(gradeCode ?? "") + "&courseCode=" + Uri.EscapeDataString(coursecode ?? "") + "&userCode=" + Uri.EscapeDataString(userCode ?? "") + "&keyCode=" + Uri.EscapeDataString(keyCode ?? "") + "&approveState=" + Uri.EscapeDataString(approveState ?? "")));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    var response = client.GetAsync(_RestUri);
                    using (var message = response.Result)
                    {
                        // Throws on a non-2xx status before the body is read.
                        response.Result.EnsureSuccessStatusCode();

                        string data = message.Content.ReadAsStringAsync().Result;
                        // Newtonsoft.Json turns a JSON array of objects into rows, with the
                        // columns taken from the object properties.
                        tempList = JsonConvert.DeserializeObject<DataTable>(data);
                    }
                }

            });
            return tempList;
        }
        /// <summary>
        /// 获取直播课题信息
        /// </summary>
        /// <param name="taskCode"></param>
        /// <returns></returns>
        public qc_DirectTask GetSingleDirectTask(string taskCode)
        {
            qc_DirectTask _objDirectTask = new qc_DirectTask();
            // taskCode becomes an unescaped path segment.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleDirectTask/" + taskCode));
            LogHelper.Logger("DirectTaskService", "获取专辑信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    _objDirectTask = JsonConvert.DeserializeObject<qc_DirectTask>(data);
                }
            });
            return _objDirectTask;
        }
        /// <summary>
        /// 保存直播课题信息
        /// </summary>
        /// <param name="_objDirectTask"></param>
        /// <returns></returns>
        public string SaveDirectTask(qc_DirectTask _objDirectTask)
        {
            // Set inside the callback and read after it; if the post never completes it stays null
            // and the read below throws.
            HttpResponseMessage response = null;
            LogHelper.Logger("DirectTaskService", "保存专辑信息", ErrorHandle.Throw, () =>
            {

                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostDirectTask"));
                // Serialized with data-contract rules for qc_DirectTask.
                var serializer = new DataContractJsonSerializer(typeof(qc_DirectTask));
                var ms = new MemoryStream();
                serializer.WriteObject(ms, _objDirectTask);
                ms.Position = 0;

                var content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (var client = new HttpClient())
                {
                    // The reply is buffered by PostAsync, so it can still be read after the client
                    // and the request content are disposed.
                    response = client.PostAsync(uri, content).Result;
                }
            });
            using (response)
            {
                // Returned whatever the status code.
                string resultContent = response.Content.ReadAsStringAsync().Result;
                return resultContent;
            }
        }

        /// <summary>
        /// 审核选中的直播课题
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public string AuditDriectTask(string[] ids)
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DirectTaskService", "审核直播课题", ErrorHandle.Throw, () =>
            {
                // The ids are sent escaped and comma-joined, for example {"a","b"} gives
                // "ids=a%2Cb". Unlike DirectService.AuditDirect, no status parameter is sent.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/AuditDirectTask?ids=" + Uri.EscapeDataString(string.Join(",", ids))));
                var serializer = new DataContractJsonSerializer(typeof(string[]));
                var ms = new MemoryStream();
                // The ids are also posted as a JSON array body.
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
        //删除直播课题
        public string DeleteDriectTask(string id)
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DeleteDriectTask", "删除直播课题信息", ErrorHandle.Throw, () =>
            {
                // id is appended to the query without escaping.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteDirectTask?id=" + id));
                var serializer = new DataContractJsonSerializer(typeof(string));
                var ms = new MemoryStream();
                serializer.WriteObject(ms, id);
                ms.Position = 0;

                var content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (var client = new HttpClient())
                {
                    // Stored for reading after the callback, as in SaveDirectTask.
                    response = client.DeleteAsync(uri).Result;
                }
            });
            using (response)
            {
                // The reply text is returned whatever the status code.
                string resultContent = response.Content.ReadAsStringAsync().Result;
                return resultContent;
            }
        }
    }
}
