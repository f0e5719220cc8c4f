namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// The web proxy a response is fetched through.
    /// </summary>
    public class WebProxyModel
    {
        public string Address { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
