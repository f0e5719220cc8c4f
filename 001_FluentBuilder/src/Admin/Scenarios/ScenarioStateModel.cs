namespace WireMock.Admin.Scenarios
{
    /// <summary>
    /// The state of a scenario.
    /// </summary>
    public class ScenarioStateModel
    {
        public string Name { get; set; }
        public string NextState { get; set; }
        public bool Started { get; set; }
        public bool Finished { get; set; }
        public int Counter { get; set; }
    }
}
