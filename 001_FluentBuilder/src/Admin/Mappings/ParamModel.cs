namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The matchers of one query parameter.
    /// </summary>
    public class ParamModel
    {
        public string Name { get; set; }
        public bool? IgnoreCase { get; set; }
        public MatcherModel[] Matchers { get; set; }
    }
}
