namespace Beltaro.MIDe.Client.Core.Models.CFe
{
    using Beltaro.MIDe.Client.Core.Common;

    /// <summary>
    /// The cancellation data the POS sends for a CF-e SAT: the event data (SatCancelamento reads it as
    /// DadosEvento) plus the CF-e layout version the XML is built with.
    /// </summary>
    public class DadosCfeCancelamento : DadosEvento
    {
        public string versaoLayout { get; set; }
    }
}
