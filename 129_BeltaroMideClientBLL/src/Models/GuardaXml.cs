namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// Classe que guarda o XML para reaproveitar o parametro.
    /// </summary>
    public class GuardaXml
    {
        /// <summary>
        /// Variavel que tem a carga do XML.
        /// </summary>
        public string xml { get; set; }

        /// <summary>
        /// Variavel que tem a carga do XML de Retorno do Cancelamento.
        /// </summary>
        public string xmlRetornoCancelamento { get; set; }
    }
}
