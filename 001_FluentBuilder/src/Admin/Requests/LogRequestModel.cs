/*
 * Records one request as it was received: its path and url in both relative and absolute form, its
 * query, headers and cookies, and its body in several forms, with the detected body types kept as
 * text.
 */
using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;
using WireMock.Util;

namespace WireMock.Admin.Requests
{
    /// <summary>
    /// A logged request.
    /// </summary>
    public class LogRequestModel
    {
        public string ClientIP { get; set; }
        public DateTime DateTime { get; set; }
        public string Path { get; set; }
        public string AbsolutePath { get; set; }
        public string Url { get; set; }
        public string AbsoluteUrl { get; set; }
        public string ProxyUrl { get; set; }
        /// <summary>
        /// Each key maps to a WireMockList, so one key can carry several values, e.g. tag holding a
        /// and b; Cookies below allow only one string per name.
        /// </summary>
        public IDictionary<string, WireMockList<string>> Query { get; set; }
        public string Method { get; set; }
        public IDictionary<string, WireMockList<string>> Headers { get; set; }
        public IDictionary<string, string> Cookies { get; set; }
        public string Body { get; set; }
        public object BodyAsJson { get; set; }
        public byte[] BodyAsBytes { get; set; }
        public EncodingModel BodyEncoding { get; set; }
        public string DetectedBodyType { get; set; }
        public string DetectedBodyTypeFromContentType { get; set; }
    }
}
