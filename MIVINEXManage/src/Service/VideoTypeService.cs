/*
 * Calls the server's api/client/home video-type endpoints to list video types, fetch one by code,
 * save one and delete one. Each call builds its address from APP.BaseUrl, opens its own HttpClient
 * and blocks on .Result until the reply arrives. The reads and the delete run inside
 * LogHelper.Logger with ErrorHandle.Throw, and their lambdas pass the result out only by assigning
 * a captured local. The save runs outside that wrapper and writes its body with
 * DataContractJsonSerializer, while replies are parsed with Json.NET.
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
    /// 视频类型信息
    /// </summary>
    public class VideoTypeService
    {
        /// <summary>
        /// 获取视频类型列表
        /// </summary>
        public List<qc_VideoType> GetVideoTypeList()
        {
            // Starts as an empty list, so the caller gets an empty list rather than null if the
            // lambda does not reach its assignment; a reply of JSON null would still leave null
            // here.
            List<qc_VideoType> temp = new List<qc_VideoType>();
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetVideoType"));
            LogHelper.Logger("VideoTypeService", "获取视频类型列表", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    temp = JsonConvert.DeserializeObject<List<qc_VideoType>>(data);
                }
            });
            return temp;
        }

        /// <summary>
        /// 获取视频类型信息
        /// </summary>
        /// <param name="pCode">视频类型代码</param>
        public qc_VideoType GetSingleVideoType(string pCode)
        {
            // A blank record is returned when the assignment is not reached, so callers cannot
            // test for null to detect that case.
            qc_VideoType _objVideoType = new qc_VideoType();
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetVideoTypeSingle?keyCode=" + pCode));
            LogHelper.Logger("VideoTypeService", "获取视频类型信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    _objVideoType = JsonConvert.DeserializeObject<qc_VideoType>(data);
                }
            });
            return _objVideoType;
        }

        /// <summary>
        /// 保存视频类型信息
        /// </summary>
        public string SaveVideoType(qc_VideoType _objVideoType)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostVideoType"));
            // DataContractJsonSerializer writes the body, so names and dates follow data-contract
            // rules (dates as \/Date(...)\/), not the Json.NET format used for reading.
            var serializer = new DataContractJsonSerializer(typeof(qc_VideoType));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, _objVideoType);
            // Rewinds after writing; otherwise StreamContent would send from the end of the stream
            // and the body would be empty.
            ms.Position = 0;

            var content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // Disposing the StreamContent also disposes the MemoryStream it wraps.
            using (content)
            using (var client = new HttpClient())
            {
                using (var response = client.PostAsync(uri, content).Result)
                {
                    // The reply text is returned whatever the status code, since no success check
                    // is made.
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }

        /// <summary>
        /// 删除视频类型信息
        /// </summary>
        public string DeleteVideoType(string videoTypeCode)
        {
            string result = string.Empty;
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteVideoType?id=" + videoTypeCode));
            LogHelper.Logger("VideoTypeService", "删除视频类型信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // As in the save, the body is read and returned without checking the status
                    // code.
                    using (HttpResponseMessage response = client.DeleteAsync(_RestUri).Result)
                        result = response.Content.ReadAsStringAsync().Result;
                }
            });
            return result;
        }
    }
}
