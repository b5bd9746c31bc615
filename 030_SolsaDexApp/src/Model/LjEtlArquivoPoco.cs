namespace SolsaDex.App.Model
{
    /// <summary>
    /// Processado is a short rather than a bool, so it can hold more than two processing states.
    /// </summary>
    public class LjEtlArquivoPoco
    {
        public int IdEtlArquivo { get; set; }

        public string CodigoFilial { get; set; }

        public string XmlArquivo { get; set; }

        public short Processado { get; set; }

        /// <summary>
        /// Nullable because a queued file may have no message id.
        /// </summary>
        public int? IdMsgEnsemble { get; set; }
        
        public byte Origem { get; set; }

        public short IdEtlTipo { get; set; }

        public string DescEtlTipo { get; set; }

        public string DescEad { get; set; }

        public string DescEadDestino { get; set; }

        /// <summary>
        /// O tratamento de exclusão só é feito nas Máquinas Angular ou quando o serviço de replicação não ir replicar os dados de exclusão dos objetos do AppServer.
        /// </summary>
        public bool ExcluiProcessoConcluido { get; set; }
    }
}
