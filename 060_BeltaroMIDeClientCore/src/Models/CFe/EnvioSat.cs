namespace Beltaro.MIDe.Client.Core.Models.CFe
{
    /// <summary>
    /// Carries an electronic tax receipt as XML, with the session number, for sending to a fiscal
    /// SAT device, or the error (Retorno) when it could not be built.
    /// </summary>
    public class EnvioSat
    {
        public string Xml { get; set; }
        public int NumeroSessao { get; set; }
        /// <summary>The XML zipped and encoded, as the device call takes it (SatService).</summary>
        public string XmlCompactado { get; set; }
        /// <summary>Set instead of the XML when the receipt could not be built.</summary>
        public Beltaro.MIDe.Client.Core.Common.RetornoPadrao Retorno { get; set; }
    }
}
