/*
 * Holds the HTTP request a webhook sends: target Url, Method, headers with a single string per
 * name, a body as text or as a JSON object, and transformer settings.
 */
using System.Collections.Generic;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The request a webhook sends.
    /// </summary>
    public class WebhookRequestModel
    {
        public string Url { get; set; }
        public string Method { get; set; }
        public IDictionary<string, string> Headers { get; set; }
        public string Body { get; set; }
        public object BodyAsJson { get; set; }
        public bool? UseTransformer { get; set; }
        public string TransformerType { get; set; }
        public string TransformerReplaceNodeOptions { get; set; }
    }
}
