namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The text encoding of a body.
    /// </summary>
    public class EncodingModel
    {
        public int CodePage { get; set; }
        public string EncodingName { get; set; }
        public string WebName { get; set; }
    }
}
