/*
 * Client for the server's question endpoints, built the same way as PaperService: a URL from
 * APP.BaseUrl, a new HttpClient per call, and blocking .Result waits. Reads run inside
 * LogHelper.Logger with ErrorHandle.Throw, so failures are logged and rethrown. GetQuestionSingle
 * returns a ComplexQuestion that pairs the question with its extended fields, GetQuestionList
 * returns a DataTable, and save and delete return the raw response text.
 */
using System.Web;
using MIVINEXModels;
using System;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
namespace MIVINEXManage
{
    /// <summary>
    /// 试题业务
    /// </summary>
    public class QuestionService
    {
        /// <summary>
        /// 获取单条试题信息
        /// </summary>
        /// <param name="qCode">试题编号</param>
        /// <returns></returns>
        public ComplexQuestion GetQuestionSingle(string qCode)
        {
            ComplexQuestion objTemp = new ComplexQuestion();
          LogHelper.Logger("QuestionService", "获取试题信息", ErrorHandle.Throw, () =>
            {
                Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetQuestionSingle?questionCode=" + qCode + ""));
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                    string result =
                        httpClient.GetStringAsync(address).Result;
                    // The JSON must match ComplexQuestion's shape, with QuestionExt and Question
                    // as members; Json.NET leaves any member without a matching property at its
                    // default.
                    objTemp = JsonConvert.DeserializeObject<ComplexQuestion>(result);
                }
            });
            return objTemp;
        }

        /// <summary>
        /// 添加或修改试题数据
        /// </summary>
        /// <param name="_objQuestion"></param>
        /// <returns></returns>
        public string SaveQuestion(qc_Questions _objQuestion)
        {
            Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostQuestion"));
            // Serializes with DataContractJsonSerializer as SavePaper does, and rewinds the stream
            // so the whole object is posted.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(qc_Questions));
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, _objQuestion);
            ms.Position = 0;
            HttpContent content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (content)
            using (HttpClient httpClient = new HttpClient())
            {
                // Unlike the read methods this call is not logged, and the body is returned
                // without checking the status code.
                using (HttpResponseMessage response = httpClient.PostAsync(address, content).Result)
                {
                    string result = response.Content.ReadAsStringAsync().Result;
                    return result;
                }
            }
        }

        /// <summary>
        /// 获取试题部分信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetQuestionList(string _paperCode, string _questionType)
        {
            DataTable dt = new DataTable();
            LogHelper.Logger("QuestionService", "获取试题信息", ErrorHandle.Throw, () =>
            {
                Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetQuestionList?paperCode=" + _paperCode + "&questionTypeCode=" + _questionType + ""));
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                    // Uses GetAsync with an explicit status check, so a non-success status throws
                    // HttpRequestException, which Logger logs and rethrows.
                    Task<HttpResponseMessage> response = httpClient.GetAsync(address);
                    using (HttpResponseMessage result = response.Result)
                    {
                        // response.Result is the same message as result, so the status is checked
                        // before the body is read.
                        response.Result.EnsureSuccessStatusCode();
                        string Getstring = result.Content.ReadAsStringAsync().Result;
                        dt = JsonConvert.DeserializeObject<DataTable>(Getstring);
                    }
                }
            });
            return dt;
        }

        /// <summary>
        /// 删除试题
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public string DeleteQuestion(string id)
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DeleteQuestion", "删除试题信息", ErrorHandle.Throw, () =>
            {
                Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteQuestion?id=" + id + ""));
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(string));
                MemoryStream ms = new MemoryStream();
                serializer.WriteObject(ms, id);
                ms.Position = 0;
                HttpContent content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (HttpClient httpClient = new HttpClient())
                {
                    // The response is stored outside the lambda and read after the client is
                    // disposed, which works because DeleteAsync buffers the content by default.
                    response = httpClient.DeleteAsync(address).Result;                       
                }
            });
            // Reached only when the request itself succeeded; an HTTP error status still returns
            // its body text.
            using (response)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                return result;
            }
        }
    }
}
