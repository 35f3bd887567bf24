/*
 * Calls the knowledge-point endpoints of the client/home API: list, single by code, save and
 * delete, each over a new HttpClient whose task is blocked on with .Result. The list and single
 * reads are parsed by Json.NET into qc_Knowledge, and SaveKnowledge sends a
 * DataContractJsonSerializer body. Save and delete return the server's reply text unparsed. Only
 * SaveKnowledge runs outside LogHelper.Logger, so its exceptions reach the caller directly.
 */
using System;
using System.Collections.Generic;
using MIVINEXModels;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;

namespace MIVINEXManage.Service
{
    public class KnowLedgeService
    {
        /// <summary>
        /// 获取知识点列表
        /// </summary>
        /// <returns></returns>
        public List<qc_Knowledge> GetKnowledgeList()
        {
            // Stays the empty list it starts as if the lambda ends before assigning, so callers
            // are not handed null in that case.
            List<qc_Knowledge> temp = new List<qc_Knowledge>();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetKnowledge"));
            LogHelper.Logger("KnowLedgeService", "获取知识点列表", ErrorHandle.Throw, () =>
            {
               using(var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(url).Result;
                    // A response body of the JSON literal null makes Json.NET return null here,
                    // replacing the empty list.
                    temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<qc_Knowledge>>(data);
                }
            });
            return temp;
        }

        public qc_Knowledge GetSingleKnowledge(string pCode)
        {
            // A blank qc_Knowledge is the fallback if the lambda ends before deserializing.
            qc_Knowledge _objKnowledge = new qc_Knowledge();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetKnowledgeSingle?keyCode=" + pCode));
            LogHelper.Logger("KnowLedgeService", "获取知识点信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(url).Result;
                    _objKnowledge = Newtonsoft.Json.JsonConvert.DeserializeObject<qc_Knowledge>(data);
                }
            });
            return _objKnowledge;
        }

        //保存知识点
        public string SaveKnowledge(qc_Knowledge _objKnowledge)
        {
            //此处访问接口，实现数据持久化操作
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostKnowledge"));
            DataContractJsonSerializer dcjsonSeri = new DataContractJsonSerializer(typeof(qc_Knowledge));
            MemoryStream mstream = new MemoryStream();
            dcjsonSeri.WriteObject(mstream, _objKnowledge);
            // The serializer leaves the position at the end of the stream; resetting to 0 lets
            // StreamContent send the whole JSON.
            mstream.Position = 0;
            HttpContent httpcontent = new StreamContent(mstream);
            httpcontent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // Disposing the content also disposes the MemoryStream it wraps, after the reply has
            // been read.
            using (httpcontent)
            using (var client = new HttpClient())
            {
                using (var message = client.PostAsync(url, httpcontent).Result)
                {

                    var result = message.Content.ReadAsStringAsync().Result;

                    return result;
                }
            }
        }
        //删除
        public string DeleteKnowledge(string KnowledgeCode)
        {
            string result = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteKnowledge?id="+ KnowledgeCode));
            LogHelper.Logger("KnowledgeService", "删除知识点信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // Whatever the HTTP status, the delete reply's body becomes the result, and
                    // the message is disposed right after reading.
                    using (var message = client.DeleteAsync(url).Result)
                        result = message.Content.ReadAsStringAsync().Result;
                }
            });
            return result;
        }
    }
}
