namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of a request url.
    /// </summary>
    public class UrlModel
    {
        public MatcherModel[] Matchers { get; set; }
    }
}
