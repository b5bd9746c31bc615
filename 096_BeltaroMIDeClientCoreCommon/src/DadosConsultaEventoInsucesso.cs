namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// Informações de retorno do evento de insucesso na entrega da NF-e
    /// </summary>
    public class DadosConsultaEventoInsucesso
    {
        /// <summary>
        /// Status, date and sequence arrive as received; CodStatus and DataEvento are strings, so
        /// no parsing or range check happens here.
        /// </summary>
        public string CodStatus { get; set; }
        public string DataEvento { get; set; }
        public string DescrStatus { get; set; }
        /// <summary>
        /// IndicaErro is read on its own; the other fields may be empty when it is true.
        /// </summary>
        public bool IndicaErro { get; set; }
        public string Protocolo { get; set; }
        public int Sequencia { get; set; }
        public string XmlDistribuicao { get; set; }
        public string XmlRetorno { get; set; }
    }
}
