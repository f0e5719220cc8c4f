using System;

namespace WireMock.Models
{
    /// <summary>
    /// When a mapping starts and ends, and how long it lives.
    /// </summary>
    public class TimeSettingsModel
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public int? TTL { get; set; }
    }
}
