/*
 * Wraps the course endpoints of the HTTP API: reading the list, reading one course by code, saving
 * and deleting. Each method builds an absolute URI from APP.BaseUrl, opens its own HttpClient and
 * blocks on the asynchronous call with .Result, so callers get results synchronously. The two
 * reads parse the JSON body with Newtonsoft.Json, while saving writes its body with
 * DataContractJsonSerializer and hands back the server's reply text unparsed. The reads and the
 * delete run their request inside LogHelper.Logger with ErrorHandle.Throw; saving does not, so its
 * exceptions leave the method directly.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using Newtonsoft.Json;
using MIVINEXModels;
using System.IO;
using System.Runtime.Serialization.Json;

namespace MIVINEXManage.Service
{
    /// <summary>
    /// 获取课程信息
    /// </summary>
    public class CourseService
    {
        /// <summary>
        /// 获取课程列表
        /// </summary>
        /// <returns></returns>
        public List<qc_Course> GetCourseList()
        {
            // Starts as an empty list and is replaced only when the request and parsing inside the
            // callback finish; a body of "null" makes the deserializer return null instead.
            List<qc_Course> temp = new List<qc_Course>();
            // BaseUrl and the path are joined with no separator, so BaseUrl has to end with "/"
            // for a valid address to form.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetCourse"));
            LogHelper.Logger("CourseService", "获取年级列表", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // GetStringAsync fails on a non-success status, and reading .Result wraps that
                    // failure in an AggregateException.
                    string data = client.GetStringAsync(_RestUri).Result;
                    temp = JsonConvert.DeserializeObject<List<qc_Course>>(data);
                }
            });
            return temp;
        }
        /// <summary>
        /// 获取课程信息
        /// </summary>
        /// <param name="pCode">课程代码</param>
        /// <returns></returns>
        public qc_Course GetSingleCourse(string pCode)
        {
            qc_Course _objCourse = new qc_Course();
            // pCode is appended to the query without escaping, so a code containing "&", "#" or
            // spaces changes the request.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetCourseSingle?keyCode=" + pCode));
            LogHelper.Logger("CourseService", "获取年级信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    // Replaces the default object built above with what the server sent.
                    _objCourse = JsonConvert.DeserializeObject<qc_Course>(data);
                }
            });
            return _objCourse;
        }
        /// <summary>
        /// 保存课程信息
        /// </summary>
        /// <param name="_objCourse"></param>
        /// <returns></returns>
        public string SaveCourse(qc_Course _objCourse)
        {

            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostCourse"));
            // DataContractJsonSerializer names and shapes the JSON from the data-contract rules of
            // qc_Course, which can differ from what Newtonsoft.Json would write for the same
            // object.
            var serializer = new DataContractJsonSerializer(typeof(qc_Course));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, _objCourse);
            // Rewinds the stream after writing; left at the end, StreamContent would send an empty
            // body.
            ms.Position = 0;

            var content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // Disposing the content also disposes the MemoryStream it wraps.
            using (content)
            using (var client = new HttpClient())
            {
                // PostAsync does not check the status code, so an error page is returned to the
                // caller just like a normal reply.
                using (var response = client.PostAsync(uri, content).Result)
                {
                    string resultContent = response.Content.ReadAsStringAsync().Result;
                    return resultContent;
                }
            }
        }

        #region 删除课程信息
        /// <summary>
        /// 删除课程信息
        /// </summary>
        /// <param name="CourseCode"></param>
        /// <returns></returns>
        public string DeleteCourse(string CourseCode)
        {
            string result = string.Empty;
            // CourseCode goes into the query unescaped.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteCourse?id=" + CourseCode));

            LogHelper.Logger("CourseService", "删除年级信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // DeleteAsync does not check the status, so whatever text the server returns,
                    // success or error, becomes the result.
                    using (HttpResponseMessage response = client.DeleteAsync(_RestUri).Result)
                        result = response.Content.ReadAsStringAsync().Result;
                }
            });
            // Still string.Empty if the callback ended before the response text was read.
            return result;
        }
        #endregion
    }
}
