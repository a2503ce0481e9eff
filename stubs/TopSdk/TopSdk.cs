/*
 * Stand-in for the Taobao open-platform SDK (Top.Api): only what yhqcjModel calls.
 * DefaultTopClient.Execute posts the request's API name and parameters as a form to its server
 * URL and returns the answer text as Body; transport errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Top.Api.Response;

namespace Top.Api
{
    public abstract class TopResponse
    {
        public string Body { get; set; }
    }

    public interface ITopRequest<T> where T : TopResponse
    {
        string GetApiName();
        IDictionary<string, string> GetParameters();
    }

    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse, new();
    }

    public class DefaultTopClient : ITopClient
    {
        private readonly string serverUrl, appKey, format;

        public DefaultTopClient(string serverUrl, string appKey, string appSecret, string format)
        {
            this.serverUrl = serverUrl;
            this.appKey = appKey;
            this.format = format;
        }

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse, new()
        {
            var form = new Dictionary<string, string>(request.GetParameters());
            form["method"] = request.GetApiName();
            form["app_key"] = appKey;
            form["format"] = format;
            form["v"] = "2.0";
            form["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var body = new StringBuilder();
            foreach (var kv in form)
                body.Append(body.Length == 0 ? "" : "&").Append(kv.Key).Append('=').Append(Uri.EscapeDataString(kv.Value ?? ""));
            T rsp = new T();
            var req = WebRequest.Create(serverUrl);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            byte[] data = Encoding.UTF8.GetBytes(body.ToString());
            using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            using (var r = new StreamReader(req.GetResponse().GetResponseStream(), Encoding.UTF8)) rsp.Body = r.ReadToEnd();
            return rsp;
        }
    }
}

namespace Top.Api.Response
{
    public class TbkSpreadGetResponse : TopResponse { }

    public class WirelessShareTpwdCreateResponse : TopResponse { }
}

namespace Top.Api.Request
{
    public class TbkSpreadGetRequest : ITopRequest<TbkSpreadGetResponse>
    {
        public List<TbkSpreadRequestDomain> Requests_ { get; set; }

        public string GetApiName() { return "taobao.tbk.spread.get"; }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string> { { "requests", JsonConvert.SerializeObject(Requests_) } };
        }

        public class TbkSpreadRequestDomain
        {
            [JsonProperty("url")] public string Url { get; set; }
        }
    }

    public class WirelessShareTpwdCreateRequest : ITopRequest<WirelessShareTpwdCreateResponse>
    {
        public GenPwdIsvParamDtoDomain TpwdParam_ { get; set; }

        public string GetApiName() { return "taobao.wireless.share.tpwd.create"; }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string> { { "tpwd_param", JsonConvert.SerializeObject(TpwdParam_) } };
        }

        public class GenPwdIsvParamDtoDomain
        {
            [JsonProperty("url")] public string Url { get; set; }
            [JsonProperty("text")] public string Text { get; set; }
        }
    }
}
