/*
 * Wraps the education-type endpoints of the HTTP API: the full list, one entry by code, save and
 * delete. Each method builds an absolute URI from APP.BaseUrl, opens its own HttpClient and blocks
 * on the asynchronous call with .Result. The two reads parse the JSON with Newtonsoft.Json; saving
 * writes its body with DataContractJsonSerializer and returns the server's raw reply text. The
 * reads and the delete run inside LogHelper.Logger with ErrorHandle.Throw, while saving has no
 * such wrapper, so its exceptions reach the caller directly.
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
    /// 教育类型信息
    /// </summary>
    public class EducationTypeService
    {
        /// <summary>
        /// 获取教育类型列表
        /// </summary>
        /// <returns></returns>
        public List<qc_educationtype> GetEducationTypeList()
        {
            // Starts empty and is replaced only when the callback finishes parsing; a body of
            // "null" leaves null here.
            List<qc_educationtype> temp = new List<qc_educationtype>();
            // BaseUrl must end with "/" because the path is appended with no separator.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetEducationType"));
            LogHelper.Logger("EducationTypeService", "获取教育类型列表", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // A non-success status makes GetStringAsync fail, and .Result rethrows it
                    // wrapped in an AggregateException.
                    string data = client.GetStringAsync(_RestUri).Result;
                    temp = JsonConvert.DeserializeObject<List<qc_educationtype>>(data);
                }
            });
            return temp;
        }
        /// <summary>
        /// 获取教育类型信息
        /// </summary>
        /// <param name="pCode">教育类型代码</param>
        /// <returns></returns>
        public qc_educationtype GetSingleEducationType(string pCode)
        {
            qc_educationtype _objEducationType = new qc_educationtype();
            // pCode is put into the query unescaped.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetEducationTypeSingle?keyCode=" + pCode));
            LogHelper.Logger("EducationTypeService", "获取年级信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(_RestUri).Result;
                    _objEducationType = JsonConvert.DeserializeObject<qc_educationtype>(data);
                }
            });
            return _objEducationType;
        }
        /// <summary>
        /// 保存教育类型信息
        /// </summary>
        /// <param name="_objEducationType"></param>
        /// <returns></returns>
        public string SaveEducationType(qc_educationtype _objEducationType)
        {
            
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostEducationType"));
            var serializer = new DataContractJsonSerializer(typeof(qc_educationtype));
            var ms = new MemoryStream();
            // Data-contract serialization decides the JSON member names for qc_educationtype.
            serializer.WriteObject(ms, _objEducationType);
            // Rewinds the stream so StreamContent sends the bytes just written; without it the
            // body would be empty.
            ms.Position = 0;

            var content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (content)
            using (var client = new HttpClient())
            {
                // The status code is not checked; an error reply comes back as ordinary text.
                using (var response = client.PostAsync(uri, content).Result)
                {
                    string resultContent = response.Content.ReadAsStringAsync().Result;
                    return resultContent;
                }
            }
        }

        #region 删除教育类型信息
        /// <summary>
        /// 删除教育类型信息
        /// </summary>
        /// <param name="educationType"></param>
        /// <returns></returns>
        public string DeleteEducationType(string educationType)
        {
            string result = string.Empty;
            // The code is put into the query unescaped.
            Uri _RestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteEducationType?id=" + educationType));

            LogHelper.Logger("EducationTypeService", "删除年级信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // The reply text is taken whatever the status code.
                    using (HttpResponseMessage response = client.DeleteAsync(_RestUri).Result)
                        result = response.Content.ReadAsStringAsync().Result;
                }
            });
            // Still string.Empty if the callback ended before reading the reply.
            return result;
        }
        #endregion
    }
}
