namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of a request path.
    /// </summary>
    public class PathModel
    {
        public MatcherModel[] Matchers { get; set; }
    }
}
