using System;
using WireMock.Models;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// A mapping: the request it matches, the response it gives, and its scenario and time settings.
    /// </summary>
    public class MappingModel
    {
        public Guid? Guid { get; set; }
        public TimeSettingsModel TimeSettings { get; set; }
        public string Title { get; set; }
        public int? Priority { get; set; }
        public string Scenario { get; set; }
        public string WhenStateIs { get; set; }
        public string SetStateTo { get; set; }
        public RequestModel Request { get; set; }
        public ResponseModel Response { get; set; }
        public bool? SaveToFile { get; set; }
        public WebhookModel Webhook { get; set; }
        public WebhookModel[] Webhooks { get; set; }
    }
}
