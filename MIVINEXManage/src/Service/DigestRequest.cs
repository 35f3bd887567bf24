/*
 * Sends synchronous HTTP GET or POST requests through WebClient with Digest authentication and
 * returns the response body as a string. The four public wrappers fix the verb and content type
 * and pass everything on to Request. Request attaches a CredentialCache for the exact URL, picks
 * the JSON or XML header set, sends the body as UTF-8, unpacks gzip or deflate replies, and
 * decodes the result as UTF-8. Request catches every exception: the result becomes "" and the
 * error text goes out through sMessage, so callers must check sMessage to tell failure from an
 * empty reply.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace MIVINEXManage.Service
{
    /// <summary>
    /// Digest 认证
    /// </summary>
    public class DigestRequest
    {
        /// <summary>
        /// 使用Json方式发送Get请求
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        public static string RequestJsonGetMethod(string sUrl, out string sMessage)
        {
            // Passes an empty entity; Request still encodes it, but a GET sends no body.
            return Request(sUrl, "GET", "", "JSON", out sMessage);
        }

        /// <summary>
        /// 使用Xml方式发送Get请求
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="sMethod"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        public static string RequestXmlGetMethod(string sUrl, string sMethod, out string sMessage)
        {
            return Request(sUrl, "GET", "", "XML", out sMessage);
        }

        /// <summary>
        /// 使用Json格式Post方式发送请求
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="sEntity"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        public static string RequestJsonPostMethod(string sUrl, string sEntity, out string sMessage)
        {
            // sEntity is sent as is, so the caller supplies text that is already serialized and
            // matches the JSON content type.
            return Request(sUrl, "POST", sEntity, "JSON", out sMessage);
        }

        /// <summary>
        /// 使用XML格式Post方式发送请求
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="sMethod"></param>
        /// <param name="sEntity"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        public static string RequestXmlPostMethod(string sUrl, string sMethod, string sEntity, out string sMessage)
        {
            return Request(sUrl, "POST", sEntity, "XML", out sMessage);
        }

        /// <summary>
        /// 创建认证信息
        /// </summary>
        /// <param name="sUrl"></param>
        /// <returns></returns>
        public static CredentialCache CreateAuthenticateValue(string sUrl)
        {
            // The cache ties the credential to this URI and the "Digest" scheme, so WebClient
            // offers it only when the server answers with a Digest challenge for that address.
            CredentialCache credentialCache = new CredentialCache();
            credentialCache.Add(
                new Uri(sUrl),
                "Digest",
                                new NetworkCredential("admin", "<password>")
            );

            return credentialCache;
        }

        /// <summary>
        /// 构建数据请求头
        /// </summary>
        /// <param name="sContentType"></param>
        /// <returns></returns>
        private static WebHeaderCollection CreateHeader(string sContentType)
        {
            // Upper-casing lets "json", "Json" or "JSON" match; any other value, "" included,
            // falls back to the JSON headers, and a null value throws inside Request's try block.
            switch (sContentType.ToUpper())
            {
                case "JSON":
                    return CreateJsonHeader();

                case "XML":
                    return CreateXmlHeader();

                default:
                    return CreateJsonHeader();
            }
        }

        /// <summary>
        /// 创建Josn格式数据头
        /// </summary>
        /// <returns></returns>
        private static WebHeaderCollection CreateJsonHeader()
        {
            WebHeaderCollection webHeaderCollection = new WebHeaderCollection();
            webHeaderCollection.Add("Content-Type", "application/json;charset=utf-8");
            webHeaderCollection.Add("Accept", "application/json");
            // This overload takes a single "name:value" string and splits it at the colon.
            webHeaderCollection.Add("Accept-Encoding:gzip,deflate");

            return webHeaderCollection;
        }

        /// <summary>
        /// 创建Xml格式数据头
        /// </summary>
        /// <returns></returns>
        private static WebHeaderCollection CreateXmlHeader()
        {
            WebHeaderCollection webHeaderCollection = new WebHeaderCollection();
            webHeaderCollection.Add("Content-Type", "application/xml;charset=utf-8");
            webHeaderCollection.Add("Accept", "application/xml");
            webHeaderCollection.Add("Accept-Encoding:gzip,deflate");

            return webHeaderCollection;
        }

        /// <summary>
        /// 发送请求及获取请求数据
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="sMethod"></param>
        /// <param name="sEntity"></param>
        /// <param name="sContentType"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        public static string Request(string sUrl, string sMethod, string sEntity, string sContentType, out string sMessage)
        {
            string result;
            try
            {
                // Set first so that a successful call reports an empty message.
                sMessage = "";
                using (WebClient webClient = new WebClient())
                {
                    // Credentials are rebuilt on every call because the cache is keyed by the URL
                    // being requested.
                    webClient.Credentials = CreateAuthenticateValue(sUrl);
                    // Assigning the collection replaces any headers already on the client with the
                    // chosen set.
                    webClient.Headers = CreateHeader(sContentType);
                    Uri address = new Uri(sUrl);
                    // Encoded before the verb is known; a null sEntity throws here and ends up as
                    // sMessage through the general catch.
                    byte[] bytes = Encoding.UTF8.GetBytes(sEntity);
                    byte[] bytes2;
                    // Only "GET" (in any letter case) downloads; every other verb, for example
                    // "PUT", is sent as a POST with the encoded body.
                    switch (sMethod.ToUpper())
                    {
                        case "GET":
                            bytes2 = webClient.DownloadData(address);
                            break;

                        case "POST":
                            bytes2 = webClient.UploadData(address, "POST", bytes);
                            break;

                        default:
                            bytes2 = webClient.UploadData(address, "POST", bytes);
                            break;
                    }

                    // WebClient does not undo the gzip or deflate encoding that the headers ask for.
                    string encoding = ((webClient.ResponseHeaders == null ? null : webClient.ResponseHeaders["Content-Encoding"]) ?? "").ToLower();
                    // Only the exact single values "gzip" and "deflate" are unpacked; a missing
                    // header or any other value leaves the bytes as received.
                    if (encoding == "gzip" || encoding == "deflate")
                    {
                        using (MemoryStream packed = new MemoryStream(bytes2))
                        using (Stream unpacked = encoding == "gzip" ? (Stream)new GZipStream(packed, CompressionMode.Decompress) : new DeflateStream(packed, CompressionMode.Decompress))
                        using (MemoryStream plain = new MemoryStream())
                        {
                            // Copies the whole decompressed stream so the UTF-8 decoding below
                            // sees the full plain body.
                            unpacked.CopyTo(plain);
                            bytes2 = plain.ToArray();
                        }
                    }
                    // Decodes as UTF-8 whatever charset the response declares.
                    result = Encoding.UTF8.GetString(bytes2);
                }
            }
            catch (WebException web)
            {
                // Network failures such as a DNS error or a timeout carry no Response, so the
                // status and WWW-Authenticate header can be read only when the server actually
                // answered.
                sMessage = web.Message;
                HttpWebResponse httpWebResponse = web.Response as HttpWebResponse;
                if (httpWebResponse != null)
                {
                    HttpStatusCode statusCode = httpWebResponse.StatusCode;
                    string value = httpWebResponse.Headers.Get("WWW-Authenticate");
                }

                // Failed calls return an empty string; sMessage holds the reason.
                result = "";
            }
            catch (Exception msg)
            {
                // Catches every other failure, such as a malformed URL or a null argument, and
                // reports it the same way.
                sMessage = msg.Message;
                result = "";
            }

            return result;
        }
    }
}
