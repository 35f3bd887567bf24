/*
 * Asks the server for its version with GET api/client/home/GetVersion and returns the reply body
 * exactly as received, with no JSON parsing.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace MIVINEXManage.Service
{
    public class VersionService
    {
        /// <summary>
        /// 获取版本信息
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            // The empty string is returned if the lambda stops before the body is read.
            string temp = string.Empty;
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetVersion"));
            LogHelper.Logger("VersionService", "获取版本信息", ErrorHandle.Throw, () =>
            {
                using(var client=new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    string data = client.GetStringAsync(url).Result;
                    temp = data;
                }

            });
            return temp;
        }
    }
}
