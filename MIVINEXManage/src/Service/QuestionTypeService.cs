/*
 * Wraps the question-type endpoints of the client/home API: list, single record, save and delete,
 * each as a blocking call over a new HttpClient. The list path uses the singular GetQuestionType,
 * while the single, save and delete paths use the plural QuestionTypes form. Reads deserialize
 * into qc_QuestionType with Json.NET, and the save posts DataContractJsonSerializer output. Save
 * and delete return the response body unparsed.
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
    public class QuestionTypeService
    {
        /// <summary>
        /// 获取试题类型列表
        /// </summary>
        /// <returns></returns>
        public List<qc_QuestionType> GetQuestionTypeList()
        {
            // Returned as is if the lambda never reaches the assignment, so no null comes back in
            // that case.
            List<qc_QuestionType> temp = new List<qc_QuestionType>();
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetQuestionType"));
            LogHelper.Logger("QuestionTypeService", "获取试题类型列表", ErrorHandle.Throw, () =>
            {
                using(var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    // GetStringAsync throws on a non-2xx status, and .Result wraps that in an
                    // AggregateException.
                    string data = client.GetStringAsync(url).Result;
                    temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<qc_QuestionType>>(data);
                }
            });
            return temp;
        }
        public qc_QuestionType GetSingleQuestionType(string pCode)
        {
            qc_QuestionType _objQuestionType = new qc_QuestionType();
            // keyCode receives pCode unescaped and unchanged.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetQuestionTypesSingle?keyCode=" + pCode));
            LogHelper.Logger("QuestionTypeService", "获取试题类型信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data= client.GetStringAsync(url).Result;
                    _objQuestionType= Newtonsoft.Json.JsonConvert.DeserializeObject<qc_QuestionType>(data);
                }

            });
            return _objQuestionType;
        }

        //保存试题类型
        public string SaveQuestionType(qc_QuestionType _objQuestionType)
        { 
           
            // Runs outside LogHelper.Logger, so any failure in serializing or posting propagates
            // straight to the caller.
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostQuestionTypes"));
            System.Runtime.Serialization.Json.DataContractJsonSerializer dcjsonSeri = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_QuestionType));
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();
            dcjsonSeri.WriteObject(mstream, _objQuestionType);
            // StreamContent sends from the stream's current position, which the write left at the
            // end; this reset makes the full JSON go out.
            mstream.Position = 0;
            System.Net.Http.HttpContent httpcontent = new System.Net.Http.StreamContent(mstream);
            httpcontent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            using (httpcontent)
            using (var client = new System.Net.Http.HttpClient())
            {
                // The reply body is returned for any status, since PostAsync does not throw on
                // error codes.
                using (var message = client.PostAsync(url, httpcontent).Result)
                {

                    var result = message.Content.ReadAsStringAsync().Result;
                    return result;
                }
            }
        }
        //删除
        public string DeleteQuestionType(string QuestionTypeCode)
        {
            // Empty unless the lambda reads the delete reply.
            string result = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteQuestionTypes?id="+QuestionTypeCode));
            LogHelper.Logger("QuestionTypeService", "删除试题类型信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    using (var message= client.DeleteAsync(url).Result)
                        result = message.Content.ReadAsStringAsync().Result;
                }
             
            });
            // Returns the delete reply text, or the empty string set above if the lambda stopped
            // first.
            return result;}
    }
}
