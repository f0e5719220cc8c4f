using System;

namespace WireMock.Admin.Mappings
{
    /// <summary>
    /// A status message, with the guid it concerns.
    /// </summary>
    public class StatusModel
    {
        public Guid? Guid { get; set; }
        public string Status { get; set; }
    }
}
