/*
 * Sends user objects to the server and reads star-teacher records back, each method making one
 * blocking HttpClient call under APP.BaseUrl and waiting on .Result. Posts serialize the object to
 * JSON with DataContractJsonSerializer and return the raw reply text. The list read runs inside a
 * LogHelper.Logger callback that fills a DataTable, and the delete reads its reply after that
 * callback returns. Each call creates its own HttpClient and disposes it when the call ends.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using MIVINEXModels;

namespace MIVINEXManage
{
    public class StarTeacherService
    {
        public string AuditUser(MIVINEXModels.qc_User_Ext _objUser)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/Audit"));

            // HTTP POST
            var ser = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_User_Ext));
            var ms = new MemoryStream();
            ser.WriteObject(ms, _objUser);
            // Rewinding is needed because WriteObject leaves the position at the end, and
            // StreamContent would otherwise send an empty body.
            ms.Position = 0;
            HttpContent _postStream = new StreamContent(ms);
            _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            using (_postStream)
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {
                // Disposing the response after reading releases it; the body is returned whatever
                // the status code.
                using (var response =  client.PostAsync(uri, _postStream).Result)
                {
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    return strResult;
                }
            }
        }

        public string SaveUser(MIVINEXModels.qc_User _objUser)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostUser"));

            // HTTP POST
            var ser = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_User));
            var ms = new MemoryStream();
            ser.WriteObject(ms, _objUser);
            ms.Position = 0;
            HttpContent _postStream = new StreamContent(ms);
            _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            using (_postStream)
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {
                using (var response = client.PostAsync(uri, _postStream).Result)
                {
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    return strResult;
                }
            }
        }

        /// <summary>
        /// 获取明星老师列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetUserList(string approveSatus = "", string key = "")
        {
            DataTable dt = new DataTable();
            // Both filters are escaped and null is sent as empty, so GetUserList(null, null)
            // requests approveStatus=&key=.
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetStarTeacher?approveStatus=" + Uri.EscapeDataString(approveSatus ?? "") + "&key=" + Uri.EscapeDataString(key ?? "") + ""));
            LogHelper.Logger("starTeacher", "获取用户信息", ErrorHandle.Throw, () =>
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header  
                    string result = client.GetStringAsync(uri).Result;

                    // The table built from the JSON replaces the empty one; if the callback never
                    // assigns it, the empty table is returned.
                    dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);

                }
            }, null, null);

            return dt;
        }

        /// <summary>
        /// 删除明星老师信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string DeleteUser(string id)
        {
            HttpResponseMessage response = null;

            LogHelper.Logger("DeleteUser", "删除用户信息", ErrorHandle.Throw, () =>
            {
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteStarTeacher?id=" + Uri.EscapeDataString(id ?? "") + ""));

                var ser = new DataContractJsonSerializer(typeof(string));
                var ms = new MemoryStream();
                ser.WriteObject(ms, id);
                ms.Position = 0;
                HttpContent _postStream = new StreamContent(ms);
                _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


                using (_postStream)
                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    // The id goes out only in the query string of the DELETE.
                    response = client.DeleteAsync(uri).Result;
                }
            }, null, null);

            // The response is read after the callback, so its body is returned as text whatever
            // status it carries.
            using (response)
            {
                string strResult = response.Content.ReadAsStringAsync().Result;
                return strResult;
            }
        }
    }
}
