namespace Beltaro.Security.POS.Model
{
    /// <summary>
    /// Details of the machine, Windows and SQL Server. GetInfoAmbiente treats a DomainName
    /// containing "BELTARO" as a test installation.
    /// </summary>
    public class EnvironmentInfo
    {
        public bool IsAcessTerminalService { get; set; }
        public string MachineName { get; set; }
        public string DomainName { get; set; }
        public string UserName { get; set; }
        public string WindowsVersionName { get; set; }
        public string WindowsBuild { get; set; }
        public string WindowsDescprition { get; set; }
        public string SQLServerVersion { get; set; }
        public string SQLServerInstance { get; set; }
        public string SQLServerUser { get; set; }
    }
}
