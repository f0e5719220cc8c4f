namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of a client IP address.
    /// </summary>
    public class ClientIPModel
    {
        public MatcherModel[] Matchers { get; set; }
    }
}
