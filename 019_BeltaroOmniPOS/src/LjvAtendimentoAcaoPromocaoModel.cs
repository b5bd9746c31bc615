using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>A promotion action applied to a sale (LJV_ATENDIMENTO_ACAO_PROMOCAO), with the texts its receipt prints.</summary>
    [Table("LJV_ATENDIMENTO_ACAO_PROMOCAO")]
    public class LjvAtendimentoAcaoPromocaoModel : ModelBase<LjvAtendimentoAcaoPromocaoModel>
    {
        private Guid _IdAtendimentoAcaoPromocao;
        [PrimaryKey]
        [Column("ID_ATENDIMENTO_ACAO_PROMOCAO")]
        public Guid IdAtendimentoAcaoPromocao { get => _IdAtendimentoAcaoPromocao; set => SetProperty(ref _IdAtendimentoAcaoPromocao, value, nameof(IdAtendimentoAcaoPromocao)); }
        private Guid _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private int? _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int? IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private string _TextoComprovanteEfetivo;
        [Column("TEXTO_COMPROVANTE_EFETIVO")]
        public string TextoComprovanteEfetivo { get => _TextoComprovanteEfetivo; set => SetProperty(ref _TextoComprovanteEfetivo, value, nameof(TextoComprovanteEfetivo)); }
        private string _TextoComprovanteOffline;
        [Column("TEXTO_COMPROVANTE_OFFLINE")]
        public string TextoComprovanteOffline { get => _TextoComprovanteOffline; set => SetProperty(ref _TextoComprovanteOffline, value, nameof(TextoComprovanteOffline)); }
        private bool _IndicaPromocaoPagamento;
        [Column("INDICA_PROMOCAO_PAGAMENTO")]
        public bool IndicaPromocaoPagamento { get => _IndicaPromocaoPagamento; set => SetProperty(ref _IndicaPromocaoPagamento, value, nameof(IndicaPromocaoPagamento)); }
        private string _CodigoCupom;
        [Column("CODIGO_CUPOM")]
        public string CodigoCupom { get => _CodigoCupom; set => SetProperty(ref _CodigoCupom, value, nameof(CodigoCupom)); }
        private int _QuantidadePinCode;
        [Column("QUANTIDADE_PIN_CODE")]
        public int QuantidadePinCode { get => _QuantidadePinCode; set => SetProperty(ref _QuantidadePinCode, value, nameof(QuantidadePinCode)); }
        private bool _IndicaOffline;
        [Column("INDICA_OFFLINE")]
        public bool IndicaOffline { get => _IndicaOffline; set => SetProperty(ref _IndicaOffline, value, nameof(IndicaOffline)); }
        private bool _IndicaPagamento;
        [Column("INDICA_PAGAMENTO")]
        public bool IndicaPagamento { get => _IndicaPagamento; set => SetProperty(ref _IndicaPagamento, value, nameof(IndicaPagamento)); }
    }
}
