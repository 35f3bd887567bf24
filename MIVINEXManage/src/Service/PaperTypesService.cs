/*
 * Serves the paper-type endpoints of the client/home API with blocking list, single, save and
 * delete calls. Every call builds a fresh HttpClient and waits on the task with .Result. All calls
 * except the save add an Accept: application/json header. Reads deserialize into qc_PaperTypes
 * with Json.NET, while the save posts JSON written by DataContractJsonSerializer. Save and delete
 * give back the response body as a string.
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
    public class PaperTypesService
    {
        /// <summary>
        /// 获取试卷类型列表
        /// </summary>
        /// <returns></returns>
        public List<qc_PaperTypes> GetPaperTypesList()
        {
            // Empty default that survives if the lambda ends before the list is parsed.
            List<qc_PaperTypes> temp = new List<qc_PaperTypes>();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetPaperTypes"));
            LogHelper.Logger("PaperTypesService", "获取试卷类型列表", ErrorHandle.Throw, () =>
            {
               using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // A non-2xx status makes GetStringAsync throw, surfaced by .Result as an
                    // AggregateException, so nothing is deserialized.
                    string data = client.GetStringAsync(url).Result;
                    temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<qc_PaperTypes>>(data);
                }
            });
            return temp;
        }
        public qc_PaperTypes GetSinglePaperTypes(string pCode)
        {
            qc_PaperTypes _objPaperTypes = new qc_PaperTypes();
            // The code is concatenated raw into keyCode; a pCode of P1 yields the query
            // keyCode=P1.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetPaperTypesSingle?keyCode=" + pCode));
            LogHelper.Logger("PaperTypesService", "获取试卷版本信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(url).Result;
                    _objPaperTypes = Newtonsoft.Json.JsonConvert.DeserializeObject<qc_PaperTypes>(data);
                }
            });
            return _objPaperTypes;
        }

        //保存试卷类型
        public string SavePaperTypes(qc_PaperTypes _objPaperTypes)
        {
            // Save is not run through LogHelper.Logger, so a failure in serializing or posting
            // throws straight out of this method.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostPaperTypes"));
            System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_PaperTypes));
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();
            dcjsonSeri.WriteObject(mstream, _objPaperTypes);
            // Without rewinding, StreamContent would start reading at the end of the just-written
            // stream and post no body.
            mstream.Position = 0;
            System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
            httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            using (httpcontent)
            using (var client = new System.Net.Http.HttpClient())
            {
                // An error status does not raise here; the reply text is returned whatever the
                // outcome, so the caller receives error bodies too.
                using (var message = client.PostAsync(url, httpcontent).Result)
                {

                    var result = message.Content.ReadAsStringAsync().Result;

                    return result;
                }
            }
        }
        //删除
        public string DeletePaperTypes(string PaperTypesCode)
        {
            string result = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeletePaperTypes?id="+ PaperTypesCode));
            LogHelper.Logger("PaperTypesService", "删除试卷类型信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // DeleteAsync likewise returns error replies without throwing, and their body
                    // ends up in result.
                    using (var message= client.DeleteAsync(url).Result)
                        result = message.Content.ReadAsStringAsync().Result;
                }
            });
            return result;
        }
    }
}
