/*
 * Client for the server's paper endpoints: each method builds a URL from APP.BaseUrl, creates a
 * short-lived HttpClient and blocks on the task with .Result. The read methods run inside
 * LogHelper.Logger with ErrorHandle.Throw, so a failed request or parse is logged and then
 * rethrown; GetStringAsync already throws on a non-success status. SavePaper and DeletePaper
 * return the server's response body as a string without checking the status code.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Data;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using MIVINEXModels;
namespace MIVINEXManage
{
    /// <summary>
    /// 试卷业务
    /// </summary>
    public class PaperService
    {

        /// <summary>
        /// 获取年份
        /// </summary>
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetPaperYears()
        {
            Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetYears"));
            List<KeyValuePair<string, string>> tempList = new List<KeyValuePair<string, string>>();
            LogHelper.Logger("PaperService", "获取试卷年份", ErrorHandle.Throw, () =>
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                    string result =
                        httpClient.GetStringAsync(address).Result;
                    DataTable DeserializeObject = JsonConvert.DeserializeObject<DataTable>(result);
                    foreach (DataRow objRow in DeserializeObject.Rows)
                    {
                        string sYear = objRow["PaperYear"].ToString();
                        // Rows can repeat a year, so a year is added only the first time it
                        // appears and server order is kept; rows 2021, 2020, 2021 give two pairs,
                        // 2021 then 2020, each using the year as both key and value.
                        if (tempList.FindIndex(m => m.Key == sYear) < 0)
                        {
                            tempList.Add(new KeyValuePair<string, string>(sYear, sYear));
                        }
                    }
                }
            });
            return tempList;
        }

        /// <summary>
        /// 取试卷列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetPaperList(string year,string courseCode,string gradeCode,string paperTypeCode)
        {
            string userCode = PubClass.InstanceUser.UserCode;
            // The admin account is sent with an empty UserCode rather than its own code.
            if (userCode == "admin")
            {
                userCode = "";
            }
            DataTable dt = new DataTable();
            // All five filter values go into the query string exactly as passed, so an empty
            // argument is sent as an empty parameter.
            Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl,"api/client/home/GetPaperList?year="+year+"&courseCode="+courseCode+"&gradeCode="+gradeCode+"&paperTypeCode="+paperTypeCode+"&UserCode="+userCode+""));
            LogHelper.Logger("PaperService", "获取试卷年份", ErrorHandle.Throw, () =>
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                    string result =
                        httpClient.GetStringAsync(address).Result;
                    // Replaces the empty table created above; if the call throws, the rethrow
                    // means that empty table is never returned.
                    dt = JsonConvert.DeserializeObject<DataTable>(result);
                    
                }
            });
            return dt;
        }

        /// <summary>
        /// 获取单条试卷信息
        /// </summary>
        /// <param name="pCode">试卷编号</param>
        /// <returns></returns>
        public qc_Papers GetSinglePaper(string pCode)
        {
            qc_Papers _objPaper = new qc_Papers();
            Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetPaperSingle?paperCode=" + pCode + ""));
            LogHelper.Logger("PaperService", "获取试卷信息", ErrorHandle.Throw, () =>
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                    string result =
                        httpClient.GetStringAsync(address).Result;
                    _objPaper = JsonConvert.DeserializeObject<qc_Papers>(result);
                }
            });
            return _objPaper;
        }

        /// <summary>
        /// 添加或修改试卷数据
        /// </summary>
        /// <param name="_objPaper"></param>
        /// <returns></returns>
        public string SavePaper(qc_Papers _objPaper)
        {
            Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostPaper"));
            // The body is produced by DataContractJsonSerializer, so it follows data-contract
            // rules for qc_Papers, not the Json.NET handling used when reading.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(qc_Papers));
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, _objPaper);
            // Rewinds after writing; without this StreamContent would start at the end of the
            // stream and post an empty body.
            ms.Position = 0;
            HttpContent content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // Not wrapped in LogHelper.Logger, so network errors reach the caller unlogged;
            // disposing the content also disposes the memory stream.
            using (content)
            using (HttpClient httpClient = new HttpClient())
            {
                using (HttpResponseMessage response = httpClient.PostAsync(address, content).Result)
                {
                    // Returns the body whatever the status code, so callers must interpret the
                    // reply text themselves.
                    string result = response.Content.ReadAsStringAsync().Result;
                    return result;
                }
            }
        }


        /// <summary>
        /// 删除试卷
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public string DeletePaper(string id)
        {
            HttpResponseMessage response = null;
            LogHelper.Logger("DeletePaper", "删除专辑信息", ErrorHandle.Throw, () =>
            {
                Uri address = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeletePaper?id=" + id + ""));
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(string));
                MemoryStream ms = new MemoryStream();
                serializer.WriteObject(ms, id);
                ms.Position = 0;
                HttpContent content = new StreamContent(ms);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (content)
                using (HttpClient httpClient = new HttpClient())
                {
                    // The response is kept outside the lambda; DeleteAsync buffers the body by
                    // default, so it can still be read after the client is disposed.
                    response = httpClient.DeleteAsync(address).Result;
                }
                                               
            });
            // Reached only when the lambda succeeded, because a failure is rethrown; the status
            // code is not checked before the body is read.
            using (response)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                return result;
            }
        }
    }
}
