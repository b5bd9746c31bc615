namespace SolsaDex.Instance.Manager
{
    /// <summary>
    /// A row of the instances grid: an instance listed in the manager's appSettings ("SolsaDex#name") and
    /// the state of its Windows service, which the window sets in place and redraws with Rebind.
    /// </summary>
    public class InstanceInfo
    {
        public string InstanceId { get; set; }

        public string Instance { get; set; }

        public string Status { get; set; }
    }
}
