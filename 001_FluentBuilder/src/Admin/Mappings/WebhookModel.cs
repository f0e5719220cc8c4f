namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// A webhook a mapping calls.
    /// </summary>
    public class WebhookModel
    {
        public WebhookRequestModel Request { get; set; }
    }
}
