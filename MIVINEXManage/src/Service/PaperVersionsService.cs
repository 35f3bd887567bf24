/*
 * Reads and writes paper versions through the client/home API: a list, one record by code, a save
 * and a delete. Each method opens its own HttpClient and blocks on .Result. All methods except
 * SavePaperVersions pass their values out of a lambda given to LogHelper.Logger; SavePaperVersions
 * posts directly. Fetched JSON becomes qc_PaperVersions through Json.NET, and the saved object is
 * serialized with DataContractJsonSerializer. Save and delete return the unparsed response text.
 */
using System;
using System.Collections.Generic;
using MIVINEXModels;
using System.Net.Http.Headers;
using System.Net.Http;
using System.IO;
using System.Runtime.Serialization.Json;

namespace MIVINEXManage.Service
{
    public class PaperVersionsService
    {
        /// <summary>
        /// 获取试卷版本列表
        /// </summary>
        /// <returns></returns>
        public List<qc_PaperVersions> GetPaperVersionsList()
        {
            // Left as the empty list if the lambda does not reach the assignment.
            List<qc_PaperVersions> temp = new List<qc_PaperVersions>();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetPaperVersions"));
            LogHelper.Logger("PaperVersionsService", "获取试卷版本列表", ErrorHandle.Throw, () =>
            {
                using(var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // .Result waits synchronously, and an unsuccessful status makes GetStringAsync
                    // throw before any parsing.
                    string data = client.GetStringAsync(url).Result;
                    temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<qc_PaperVersions>>(data);
                }
            });
            return temp;
        }
        public qc_PaperVersions GetSinglePaperVersions(string pCode)
        {
            // The blank object returned when the lambda ends before the server's record is parsed.
            qc_PaperVersions _objPaperVersions = new qc_PaperVersions();
            // pCode goes into keyCode unescaped, so the value is sent exactly as passed.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetPaperVersionsSingle?keyCode=" + pCode));
            LogHelper.Logger("PaperVersionsService", "获取试卷版本信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data= client.GetStringAsync(url).Result;
                    _objPaperVersions= Newtonsoft.Json.JsonConvert.DeserializeObject<qc_PaperVersions>(data);
                }

            });
            return _objPaperVersions;
        }

        //保存试卷版本
        public string SavePaperVersions(qc_PaperVersions _objPaperVersions)
        {
            //此处访问接口，实现数据持久化操作

            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostPaperVersions"));
            // The data-contract serializer, rather than the Json.NET used for reads, decides the
            // JSON names for qc_PaperVersions on the way out.
            System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_PaperVersions));
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();
            dcjsonSeri.WriteObject(mstream, _objPaperVersions);
            // Rewinds the stream the serializer just filled so StreamContent reads it from the
            // start.
            mstream.Position = 0;
            System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
            httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            using (httpcontent)
            using (var client = new System.Net.Http.HttpClient())
            {
                // A non-success reply does not throw; its text is returned just like a success.
                using (var message = client.PostAsync(url, httpcontent).Result)
                {
         
                    var result = message.Content.ReadAsStringAsync().Result;
            
                    return result;
                }
            }
        }
        //删除
        public string DeletePaperVersions(string PaperVersionsCode)
        {
            // Empty string result if the lambda stops before the delete reply is read.
            string result = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeletePaperVersions?id="+ PaperVersionsCode));
            LogHelper.Logger("PaperVersionsService", "删除试卷版本信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // The reply is disposed once its body has been copied into result.
                    using (var message= client.DeleteAsync(url).Result)
                        result = message.Content.ReadAsStringAsync().Result;
                }
            });
            return result;
        }
    }
}
