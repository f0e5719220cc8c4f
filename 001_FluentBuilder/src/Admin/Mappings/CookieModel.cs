using System.Collections.Generic;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of one request cookie.
    /// </summary>
    public class CookieModel
    {
        public string Name { get; set; }
        public IList<MatcherModel> Matchers { get; set; }
        public bool? IgnoreCase { get; set; }
        public bool? RejectOnMatch { get; set; }
    }
}
