using System.Collections.Generic;

namespace WireMock.Admin.Requests
{
    /// <summary>
    /// How well a logged request matched a mapping.
    /// </summary>
    public class LogRequestMatchModel
    {
        public double TotalScore { get; set; }
        public int TotalNumber { get; set; }
        public bool IsPerfectMatch { get; set; }
        public double AverageTotalScore { get; set; }
        public IList<object> MatchDetails { get; set; }
    }
}
