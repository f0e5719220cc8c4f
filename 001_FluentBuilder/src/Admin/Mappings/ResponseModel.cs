/*
 * Holds the response a mapping sends: status, a body in one of several forms, headers, delays,
 * transformer settings, an injected fault and a web proxy. The class only stores values and checks
 * none of them, so nothing stops two body forms from being set at once.
 */
using System.Collections.Generic;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The response a mapping gives.
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// Typed object, so readers must cast it; the tests store an int and read it back with an
        /// int cast.
        /// </summary>
        public object StatusCode { get; set; }
        public string BodyDestination { get; set; }
        public string Body { get; set; }
        public object BodyAsJson { get; set; }
        public bool? BodyAsJsonIndented { get; set; }
        public byte[] BodyAsBytes { get; set; }
        public string BodyAsFile { get; set; }
        public bool? BodyAsFileIsCached { get; set; }
        public EncodingModel BodyEncoding { get; set; }
        public bool? UseTransformer { get; set; }
        public string TransformerType { get; set; }
        public bool? UseTransformerForBodyAsFile { get; set; }
        public string TransformerReplaceNodeOptions { get; set; }
        public IDictionary<string, object> Headers { get; set; }
        public string HeadersRaw { get; set; }
        public int? Delay { get; set; }
        public int? MinimumRandomDelay { get; set; }
        public int? MaximumRandomDelay { get; set; }
        public string ProxyUrl { get; set; }
        public string X509Certificate2ThumbprintOrSubjectName { get; set; }
        public FaultModel Fault { get; set; }
        public WebProxyModel WebProxy { get; set; }
    }
}
