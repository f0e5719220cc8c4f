/*
 * Holds the server settings as a plain data shape. Every value is either a nullable type or a
 * string, so a model built without a value carries null for it rather than false or zero.
 */
namespace WireMock.Admin.Settings
{
    /// <summary>
    /// The settings of the server.
    /// </summary>
    public class SettingsModel
    {
        public int? GlobalProcessingDelay { get; set; }
        public bool? AllowPartialMapping { get; set; }
        public int? RequestLogExpirationDuration { get; set; }
        public int? MaxRequestLogCount { get; set; }
        public bool? AllowBodyForAllHttpMethods { get; set; }
        public bool? HandleRequestsSynchronously { get; set; }
        public bool? ThrowExceptionWhenMatcherFails { get; set; }
        public bool? UseRegexExtended { get; set; }
        public bool? SaveUnmatchedRequests { get; set; }
        public string CorsPolicyOptions { get; set; }
    }
}
