using System;

namespace WireMock.Admin.Requests
{
    /// <summary>
    /// A request-log entry: the request, the response, and the mappings it matched.
    /// </summary>
    public class LogEntryModel
    {
        public Guid Guid { get; set; }
        public LogRequestModel Request { get; set; }
        public LogResponseModel Response { get; set; }
        public Guid? MappingGuid { get; set; }
        public string MappingTitle { get; set; }
        public LogRequestMatchModel RequestMatchResult { get; set; }
        public Guid? PartialMappingGuid { get; set; }
        public string PartialMappingTitle { get; set; }
        public LogRequestMatchModel PartialRequestMatchResult { get; set; }
    }
}
