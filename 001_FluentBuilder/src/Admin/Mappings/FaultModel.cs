namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// A fault a response injects, and how often.
    /// </summary>
    public class FaultModel
    {
        public string Type { get; set; }
        public double? Percentage { get; set; }
    }
}
