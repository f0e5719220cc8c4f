/*
 * Records one response as it was sent: status, headers, the body in several forms, its encoding,
 * the detected body types and any fault that was injected.
 */
using System.Collections.Generic;
using WireMock.Admin.Mappings;
using WireMock.Types;
using WireMock.Util;

namespace WireMock.Admin.Requests
{
    /// <summary>
    /// A logged response.
    /// </summary>
    public class LogResponseModel
    {
        public object StatusCode { get; set; }
        public IDictionary<string, WireMockList<string>> Headers { get; set; }
        public string BodyDestination { get; set; }
        public string Body { get; set; }
        public object BodyAsJson { get; set; }
        public byte[] BodyAsBytes { get; set; }
        public string BodyAsFile { get; set; }
        public bool? BodyAsFileIsCached { get; set; }
        public string BodyOriginal { get; set; }
        public EncodingModel BodyEncoding { get; set; }
        /// <summary>
        /// Unlike the request log, the detected body types are BodyType values, so an unset one
        /// reads as BodyType.None, the enum's first member.
        /// </summary>
        public BodyType DetectedBodyType { get; set; }
        public BodyType DetectedBodyTypeFromContentType { get; set; }
        public string FaultType { get; set; }
        public double? FaultPercentage { get; set; }
    }
}
