/*
 * Wraps two calls to the server's video endpoints: one fetches a filtered video list as a
 * DataTable, and the other deletes a video by code and returns the raw reply. Each builds its URL
 * from APP.BaseUrl, runs the request synchronously inside LogHelper.Logger, and returns what its
 * callback set.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace MIVINEXManage.Service
{
    public class VideoService
    {
        /// <summary>
        /// 获取视频列表
        /// </summary>
        public DataTable GetVideoList(string videoTypeCode, string gradeCode, string courseCode, string videoSpecialCode, string userCode, string approveState = "")
        {
            DataTable dt = new DataTable();
            LogHelper.Logger("VideoService", "获取视频信息", ErrorHandle.Throw, () =>
            {
                // Every filter is appended as a query parameter even when empty, and approveState
                // defaults to an empty string.
                Uri requestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetVideoList?videoTypeCode=" + videoTypeCode + "&gradeCode=" + gradeCode + "&courseCode=" + courseCode + "&videoSpecialCode=" + videoSpecialCode + "&userCode=" + userCode + "&approveState=" + approveState));
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    Task<HttpResponseMessage> hm = client.GetAsync(requestUri);
                    HttpResponseMessage message = hm.Result;
                    // A non-success status throws here, before the body is read.
                    hm.Result.EnsureSuccessStatusCode();
                    string jsonData = message.Content.ReadAsStringAsync().Result;
                    // The JSON reply becomes a table whose columns come from the properties of the
                    // returned objects.
                    dt = JsonConvert.DeserializeObject<DataTable>(jsonData);
                }
            });
            return dt;
        }

        /// <summary>
        /// 删除视频
        /// </summary>
        public string DeleteVideo(string videoCode)
        {
            string result = string.Empty;
            LogHelper.Logger("VideoService", "删除视频信息", ErrorHandle.Throw, () =>
            {
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteVideo?id=" + videoCode));
                using (var client = new HttpClient())
                {
                    using (var response = client.DeleteAsync(url).Result)
                    {
                        // The body is returned whatever the status code, so callers must read the
                        // text to tell success from failure.
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                }
            });
            return result;
        }
    }
}
