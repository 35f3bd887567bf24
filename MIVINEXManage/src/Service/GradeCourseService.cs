/*
 * Reads the grade-course links for one grade and saves a single link through the HTTP API. The
 * read runs inside LogHelper.Logger with ErrorHandle.Throw and parses a JSON array with
 * Newtonsoft.Json. Saving posts a body written with DataContractJsonSerializer, runs outside any
 * logger wrapper, and turns the reply text into a bool.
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
    /// 年级课程关联信息
    /// </summary>
    public class GradeCourseService
    {
        /// <summary>
        /// 获取年级课程关联列表
        /// </summary>
        /// <returns></returns>
        public List<qc_gradecourse> GetGradeCourseList(string gradeCode)
        {
            List<qc_gradecourse> temp = new List<qc_gradecourse>();
            // gradeCode is appended to the query unescaped.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetGradeCourse?gradeCode=" + gradeCode));
            LogHelper.Logger("GradeCourseService", "获取教育类型列表", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    // Replaces the empty default only once the request and parsing have finished.
                    temp = JsonConvert.DeserializeObject<List<qc_gradecourse>>(data);
                }
            });
            return temp;
        }
        /// <summary>
        /// 保存年级课程关联信息
        /// </summary>
        /// <param name="_objGradeCourse"></param>
        /// <returns></returns>
        public bool SaveGradeCourse(qc_gradecourse _objGradeCourse)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostGradeCourse"));
            var serializer = new DataContractJsonSerializer(typeof(qc_gradecourse));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, _objGradeCourse);
            // Rewinds the stream so that the serialized bytes are what gets posted.
            ms.Position = 0;

            var content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (content)
            using (var client = new HttpClient())
            {
                using (var response = client.PostAsync(uri, content).Result)
                {
                    string resultContent = response.Content.ReadAsStringAsync().Result;
                    // Convert.ToBoolean accepts "true" or "False" in any letter case; a null reply
                    // gives false, and any other text, such as a quoted "\"true\"" or an error
                    // page, throws FormatException.
                    return Convert.ToBoolean(resultContent);
                }
            }
        }
    }
}
