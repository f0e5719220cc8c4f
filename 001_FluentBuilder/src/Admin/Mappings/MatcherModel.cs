namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// A matcher: its name and the pattern or patterns it matches.
    /// </summary>
    public class MatcherModel
    {
        public string Name { get; set; }
        public object Pattern { get; set; }
        public object[] Patterns { get; set; }
        public string PatternAsFile { get; set; }
        public bool? IgnoreCase { get; set; }
        public bool? RejectOnMatch { get; set; }
    }
}
