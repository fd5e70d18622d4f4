namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// The Modules section of main.json: which parts the API runs.
    /// </summary>
    public class WmsModulesConfig
    {
        public bool Hangfire { get; set; }

        public bool EventProcessor { get; set; }

        public bool Worker { get; set; }
    }
}
