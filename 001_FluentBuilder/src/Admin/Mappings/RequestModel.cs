/*
 * Holds what an incoming request must match, with every part optional. Path, Url and ClientIP are
 * typed object, so each holds either a plain string or a matcher model that readers cast back.
 */
using System.Collections.Generic;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The request matcher of a mapping.
    /// </summary>
    public class RequestModel
    {
        public object ClientIP { get; set; }
        public object Path { get; set; }
        public object Url { get; set; }
        public string[] Methods { get; set; }
        public IList<HeaderModel> Headers { get; set; }
        public IList<CookieModel> Cookies { get; set; }
        public IList<ParamModel> Params { get; set; }
        public BodyModel Body { get; set; }
    }
}
