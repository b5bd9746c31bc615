namespace Beltaro.MIDe.Client.Core.Models.CFe
{
    /// <summary>
    /// Carries an electronic tax receipt as XML, with the session number, for sending to a fiscal
    /// SAT device.
    /// </summary>
    public class EnvioSat
    {
        public string Xml { get; set; }
        public int NumeroSessao { get; set; }
    }
}
