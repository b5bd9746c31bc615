using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// A request to anonymize a customer's data (LPD_DADOS_ANONIMIZAR, made by UpdateDatabase):
    /// open while it has no exit date, with the service bus's answer once confirmed.
    /// </summary>
    [Table("LPD_DADOS_ANONIMIZAR")]
    public class LpdDadosAnonimizarModel : ModelBase<LpdDadosAnonimizarModel>
    {
        private int _IdDadosAnonimizar;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_DADOS_ANONIMIZAR")]
        public int IdDadosAnonimizar { get => _IdDadosAnonimizar; set => SetProperty(ref _IdDadosAnonimizar, value, nameof(IdDadosAnonimizar)); }
        private int _TipoDadoAnonimizar;
        [Column("TIPO_DADO_ANONIMIZAR")]
        public int TipoDadoAnonimizar { get => _TipoDadoAnonimizar; set => SetProperty(ref _TipoDadoAnonimizar, value, nameof(TipoDadoAnonimizar)); }
        private string _Identificador;
        [Column("IDENTIFICADOR")]
        public string Identificador { get => _Identificador; set => SetProperty(ref _Identificador, value, nameof(Identificador)); }
        private int _IdSolicitacaoSistemaExterno;
        [Column("ID_SOLICITACAO_SISTEMA_EXTERNO")]
        public int IdSolicitacaoSistemaExterno { get => _IdSolicitacaoSistemaExterno; set => SetProperty(ref _IdSolicitacaoSistemaExterno, value, nameof(IdSolicitacaoSistemaExterno)); }
        private string _Json;
        [Column("JSON")]
        public string Json { get => _Json; set => SetProperty(ref _Json, value, nameof(Json)); }
        private DateTime _DataEntrada;
        [Column("DATA_ENTRADA")]
        public DateTime DataEntrada { get => _DataEntrada; set => SetProperty(ref _DataEntrada, value, nameof(DataEntrada)); }
        private DateTime? _DataSaida;
        [Column("DATA_SAIDA")]
        public DateTime? DataSaida { get => _DataSaida; set => SetProperty(ref _DataSaida, value, nameof(DataSaida)); }
        private string _RetornoEnvio;
        [Column("RETORNO_ENVIO")]
        public string RetornoEnvio { get => _RetornoEnvio; set => SetProperty(ref _RetornoEnvio, value, nameof(RetornoEnvio)); }
    }
}
