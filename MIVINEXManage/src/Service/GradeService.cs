/*
 * Wraps the grade endpoints of the client/home web API in blocking calls: a list fetch, a single
 * fetch by code, a save and a delete. Each method joins APP.BaseUrl with a fixed relative path,
 * opens a new HttpClient for its one request and waits on .Result, so the caller's thread is held
 * until the server answers. Reads are parsed by Json.NET into qc_Grade objects. SaveGrade writes
 * its body with DataContractJsonSerializer, and save and delete return the raw response text.
 */
using System;
using System.Collections.Generic;
using MIVINEXModels;

namespace MIVINEXManage.Service
{
    public class GradeService
    {
        /// <summary>
        /// 获取年级列表
        /// </summary>
        /// <returns></returns>
         public List<qc_Grade> GetGradeList()
        {
            // Starts as an empty list, so an empty list rather than null is returned if the lambda
            // stops before the assignment below.
            List<qc_Grade> temp = new List<qc_Grade>();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetGrade"));
            LogHelper.Logger("GradeService", "获取年级列表", ErrorHandle.Throw, () =>
            {
              using(var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // GetStringAsync throws for a non-success status, and .Result rethrows that
                    // failure wrapped in an AggregateException.
                    string data = client.GetStringAsync(url).Result;
                    temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<qc_Grade>>(data);
                }

            });
            return temp;
        }

        public qc_Grade GetSingleGrade(string pCode)
        {
            qc_Grade _objGrade = new qc_Grade();
            // pCode is appended as given, with no escaping, as the keyCode query value.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetGradeSingle?keyCode=" + pCode));
            LogHelper.Logger("GradeService", "获取年级信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(url).Result;
                    _objGrade = Newtonsoft.Json.JsonConvert.DeserializeObject<qc_Grade>(data);
                }
            });
            return _objGrade;
        }

        //保存年级
        public string SaveGrade(qc_Grade _objGrade)
        {
            //此处访问接口，实现数据持久化操作

            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostGrade"));
            System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_Grade));
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();
            dcjsonSeri.WriteObject(mstream, _objGrade);
            // Rewinds after writing. StreamContent sends from the current position, so without
            // this the POST body would be empty.
            mstream.Position = 0;
            System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
            httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            using (httpcontent)
            using (var client = new System.Net.Http.HttpClient())
            {
                // PostAsync does not throw on an error status, so an error reply's body comes back
                // to the caller the same way as a success.
                using (var message = client.PostAsync(url, httpcontent).Result)
                {

                    var result = message.Content.ReadAsStringAsync().Result;

                    return result;
                }
            }
        }
        //删除
        public string DeleteGrade(string gradeCode)
        {
            string result = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteGrade?id="+gradeCode));
            LogHelper.Logger("GradeService", "删除年级信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    using (var message = client.DeleteAsync(url).Result)
                        result = message.Content.ReadAsStringAsync().Result;
                }
            });
            return result;
        }
    }
}
