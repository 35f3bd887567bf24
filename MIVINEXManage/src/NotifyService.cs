/*
 * Fetches the announcement list from the server as a DataTable and deletes an announcement by id,
 * each through one blocking HttpClient request under APP.BaseUrl. Both methods run their request
 * inside a LogHelper.Logger callback and pass the result out through a local variable that the
 * callback assigns, so the value used after the call is whatever the callback last stored.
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
    public class NotifyService
    {
        /// <summary>
        /// 获取通知列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getNotifyList(string approveSatus = "", string key = "")
        {
            DataTable dt = new DataTable();
            // The key is percent-escaped and null is sent as empty, so a search for "a b" arrives
            // as keyStr=a%20b; the title filter is fixed.
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/app/home/Getqc_notifymessageList?typeStr=title&keyStr=" + Uri.EscapeDataString(key ?? "") + ""));


            LogHelper.Logger("NotifyService", "获取通知信息", ErrorHandle.Throw, () =>
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header
                    string result = client.GetStringAsync(uri).Result;

                    // Newtonsoft turns a JSON array of objects into rows, with one column per
                    // property name, and this table replaces the empty one created above.
                    dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);

                }
            }, null, null);

            return dt;
        }




        /// <summary>
        /// 删除公告
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string DeleteMessage(string id)
        {
            HttpResponseMessage response = null;

            LogHelper.Logger("DeleteNotifyMessage", "删除公告信息", ErrorHandle.Throw, () =>
            {
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/app/home/Getqc_notifymessageDeleteById?infoId=" + Uri.EscapeDataString(id ?? "") + ""));

                var ser = new DataContractJsonSerializer(typeof(string));
                var ms = new MemoryStream();
                ser.WriteObject(ms, id);
                ms.Position = 0;
                HttpContent _postStream = new StreamContent(ms);
                _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


                using (_postStream)
                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    // Only the URI goes out with the DELETE, so the id reaches the server through
                    // infoId in the query string.
                    response = client.DeleteAsync(uri).Result;
                }
            }, null, null);

            // The response is read after the callback returns, and its body is returned as text
            // whatever status it carries.
            using (response)
            {
                string strResult = response.Content.ReadAsStringAsync().Result;
                return strResult;
            }
        }
    }
}
