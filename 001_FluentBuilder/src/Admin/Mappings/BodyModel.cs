namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of a request body.
    /// </summary>
    public class BodyModel
    {
        public MatcherModel[] Matchers { get; set; }
    }
}
