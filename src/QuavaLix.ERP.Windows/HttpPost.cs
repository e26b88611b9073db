using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace QuavaLix.ERP.Windows
{
    public static class HttpPost
    {
        /// <summary>
        /// POST JSON 请求，请求头带 token
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="token">登录后token</param>
        /// <param name="body">JSON 内容</param>
        /// <param name="timeout">超时（毫秒）</param>
        /// <param name="returnError">true：失败时返回 {code, content}；false：失败时抛出异常</param>
        public static JObject SendRequest(string url, string token, string body, int timeout, bool returnError)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers.Add("token", token ?? string.Empty);
                request.Timeout = timeout;
                byte[] data = Encoding.UTF8.GetBytes(body ?? string.Empty);
                request.ContentLength = data.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JObject.Parse(reader.ReadToEnd());
                }
            }
            catch (Exception ex) when (returnError)
            {
                using (var status = (ex as WebException)?.Response as HttpWebResponse)
                    return new JObject { ["code"] = status != null ? (int)status.StatusCode : 500, ["content"] = ex.Message };
            }
        }
    }
}
