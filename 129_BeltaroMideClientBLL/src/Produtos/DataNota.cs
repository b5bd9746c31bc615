namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Request data for one note handed to TransferDataToRepositoryResolve (after 083's twin, with the
    /// member names the service sets): bGravarNovoRegistro writes a new record when none exists,
    /// and bProcessoFinalizado is set once the note needs no further sending. A cancellation event
    /// comes in Xml.
    /// </summary>
    public class DataNota
    {
        public string Cod_Status_Sefaz { get; set; }

        public string Endereco_API_SAP { get; set; }

        public bool bGravarNovoRegistro { get; set; }

        public int IdProduto { get; set; }

        public bool bProcessoFinalizado { get; set; }

        /// <summary>
        /// Plain integer codes (Tipo_Processamento, TipoIntegracao of the settings); no range is
        /// checked here.
        /// </summary>
        public int TipoIntegracao { get; set; }
        public int Tipo_Processamento { get; set; }
        public string Xml { get; set; }

        public string sThread { get; set; }
        public string sNomeArquivoLog { get; set; }
    }
}
