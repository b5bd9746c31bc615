using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_DOC_FISCAL")]
    public class LjvAtendimentoDocFiscalModel : ModelBase<LjvAtendimentoDocFiscalModel>
    {
        private Guid _IdAtendimentoDocFiscal;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_DOC_FISCAL")]
        public Guid IdAtendimentoDocFiscal { get => _IdAtendimentoDocFiscal; set => SetProperty(ref _IdAtendimentoDocFiscal, value, nameof(IdAtendimentoDocFiscal)); }
        private Guid _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private string _ModeloDocumento;
        [Column("MODELO_DOCUMENTO")]
        public string ModeloDocumento { get => _ModeloDocumento; set => SetProperty(ref _ModeloDocumento, value, nameof(ModeloDocumento)); }
        private string _SerieDocumento;
        [Column("SERIE_DOCUMENTO")]
        public string SerieDocumento { get => _SerieDocumento; set => SetProperty(ref _SerieDocumento, value, nameof(SerieDocumento)); }
        private int _NumeroDocumento;
        [Column("NUMERO_DOCUMENTO")]
        public int NumeroDocumento { get => _NumeroDocumento; set => SetProperty(ref _NumeroDocumento, value, nameof(NumeroDocumento)); }
        private string _ChaveAcesso;
        [Column("CHAVE_ACESSO")]
        public string ChaveAcesso { get => _ChaveAcesso; set => SetProperty(ref _ChaveAcesso, value, nameof(ChaveAcesso)); }
        private long? _IdNota;
        [Column("ID_NOTA")]
        public long? IdNota { get => _IdNota; set => SetProperty(ref _IdNota, value, nameof(IdNota)); }
        private int? _IdOperacaoFinalidadeNotaFiscal;
        [Column("ID_OPERACAO_FINALIDADE_NOTA_FISCAL")]
        public int? IdOperacaoFinalidadeNotaFiscal { get => _IdOperacaoFinalidadeNotaFiscal; set => SetProperty(ref _IdOperacaoFinalidadeNotaFiscal, value, nameof(IdOperacaoFinalidadeNotaFiscal)); }
        private short _LxStatusNF;
        [Column("LX_STATUS_NF")]
        public short LxStatusNF { get => _LxStatusNF; set => SetProperty(ref _LxStatusNF, value, nameof(LxStatusNF)); }
        private LxTipoDocumentoEnum? _LxTipoDocumento;
        [Column("LX_TIPO_DOCUMENTO")]
        public LxTipoDocumentoEnum? LxTipoDocumento { get => _LxTipoDocumento; set => SetProperty(ref _LxTipoDocumento, value, nameof(LxTipoDocumento)); }
        private string _Status;
        [Column("STATUS")]
        public string Status { get => _Status; set => SetProperty(ref _Status, value, nameof(Status)); }
        private string _Motivo;
        [Column("MOTIVO")]
        public string Motivo { get => _Motivo; set => SetProperty(ref _Motivo, value, nameof(Motivo)); }
        private string _ProtocoloAutorizacao;
        [Column("PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao { get => _ProtocoloAutorizacao; set => SetProperty(ref _ProtocoloAutorizacao, value, nameof(ProtocoloAutorizacao)); }
        private DateTime? _DataHoraAutorizacao;
        [Column("DATA_HORA_AUTORIZACAO")]
        public DateTime? DataHoraAutorizacao { get => _DataHoraAutorizacao; set => SetProperty(ref _DataHoraAutorizacao, value, nameof(DataHoraAutorizacao)); }
        private string _ProtocoloCancelamento;
        [Column("PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento { get => _ProtocoloCancelamento; set => SetProperty(ref _ProtocoloCancelamento, value, nameof(ProtocoloCancelamento)); }
        private DateTime? _DataHoraCancelamento;
        [Column("DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento { get => _DataHoraCancelamento; set => SetProperty(ref _DataHoraCancelamento, value, nameof(DataHoraCancelamento)); }
        private string _ProtocoloDenegacao;
        [Column("PROTOCOLO_DENEGACAO")]
        public string ProtocoloDenegacao { get => _ProtocoloDenegacao; set => SetProperty(ref _ProtocoloDenegacao, value, nameof(ProtocoloDenegacao)); }
        private DateTime? _DataHoraDenegacao;
        [Column("DATA_HORA_DENEGACAO")]
        public DateTime? DataHoraDenegacao { get => _DataHoraDenegacao; set => SetProperty(ref _DataHoraDenegacao, value, nameof(DataHoraDenegacao)); }
        private string _ProtocoloInutilizacao;
        [Column("PROTOCOLO_INUTILIZACAO")]
        public string ProtocoloInutilizacao { get => _ProtocoloInutilizacao; set => SetProperty(ref _ProtocoloInutilizacao, value, nameof(ProtocoloInutilizacao)); }
        private DateTime? _DataHoraInutilizacao;
        [Column("DATA_HORA_INUTILIZACAO")]
        public DateTime? DataHoraInutilizacao { get => _DataHoraInutilizacao; set => SetProperty(ref _DataHoraInutilizacao, value, nameof(DataHoraInutilizacao)); }
        private bool _IndicaCanceladoPdv;
        [Column("INDICA_CANCELADO_PDV")]
        public bool IndicaCanceladoPdv { get => _IndicaCanceladoPdv; set => SetProperty(ref _IndicaCanceladoPdv, value, nameof(IndicaCanceladoPdv)); }
        private bool? _IndicaVendaOrdem;
        [Column("INDICA_VENDA_ORDEM")]
        public bool? IndicaVendaOrdem { get => _IndicaVendaOrdem; set => SetProperty(ref _IndicaVendaOrdem, value, nameof(IndicaVendaOrdem)); }
        private short? _LxModalidadeFrete;
        [Column("LX_MODALIDADE_FRETE")]
        public short? LxModalidadeFrete { get => _LxModalidadeFrete; set => SetProperty(ref _LxModalidadeFrete, value, nameof(LxModalidadeFrete)); }
        private string _UrlDanfe;
        [Column("URL_DANFE")]
        public string UrlDanfe { get => _UrlDanfe; set => SetProperty(ref _UrlDanfe, value, nameof(UrlDanfe)); }
        private string _Observacoes;
        [Column("OBSERVACOES")]
        public string Observacoes { get => _Observacoes; set => SetProperty(ref _Observacoes, value, nameof(Observacoes)); }
        private string _ObsFiscalAtendimento;
        [Column("OBS_FISCAL_ATENDIMENTO")]
        public string ObsFiscalAtendimento { get => _ObsFiscalAtendimento; set => SetProperty(ref _ObsFiscalAtendimento, value, nameof(ObsFiscalAtendimento)); }
    }
}
