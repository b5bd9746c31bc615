// The data members of LojaCfSat that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LOJA_CF_SAT).
namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LojaCfSat
    {
        private decimal? _CfNumero;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CF_NUMERO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CfNumero")]
        public decimal? CfNumero
        {
            get
            {
                return this._CfNumero;
            }
            set
            {
                if (this._CfNumero != value)
                {
                    this.ValidateProperty("CfNumero", value);
                    this.RaiseDataMemberChanging("CfNumero");
                    this._CfNumero = value;
                    this.RaiseDataMemberChanged("CfNumero");
                }
            }
        }

        private decimal? _CfNumeroCancelamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CF_NUMERO_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CfNumeroCancelamento")]
        public decimal? CfNumeroCancelamento
        {
            get
            {
                return this._CfNumeroCancelamento;
            }
            set
            {
                if (this._CfNumeroCancelamento != value)
                {
                    this.ValidateProperty("CfNumeroCancelamento", value);
                    this.RaiseDataMemberChanging("CfNumeroCancelamento");
                    this._CfNumeroCancelamento = value;
                    this.RaiseDataMemberChanged("CfNumeroCancelamento");
                }
            }
        }

        private string _ChaveCfe;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CHAVE_CFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ChaveCfe")]
        public string ChaveCfe
        {
            get
            {
                return this._ChaveCfe;
            }
            set
            {
                if (this._ChaveCfe != value)
                {
                    this.ValidateProperty("ChaveCfe", value);
                    this.RaiseDataMemberChanging("ChaveCfe");
                    this._ChaveCfe = value;
                    this.RaiseDataMemberChanged("ChaveCfe");
                }
            }
        }

        private string _ChaveCfeCancelamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CHAVE_CFE_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ChaveCfeCancelamento")]
        public string ChaveCfeCancelamento
        {
            get
            {
                return this._ChaveCfeCancelamento;
            }
            set
            {
                if (this._ChaveCfeCancelamento != value)
                {
                    this.ValidateProperty("ChaveCfeCancelamento", value);
                    this.RaiseDataMemberChanging("ChaveCfeCancelamento");
                    this._ChaveCfeCancelamento = value;
                    this.RaiseDataMemberChanged("ChaveCfeCancelamento");
                }
            }
        }

        private string _CodigoCliente;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CodigoCliente")]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                if (this._CodigoCliente != value)
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        private string _CodigoFilial;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "CodigoFilial")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private DateTime? _DataAutorizacaoCfe;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_AUTORIZACAO_CFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataAutorizacaoCfe")]
        public DateTime? DataAutorizacaoCfe
        {
            get
            {
                return this._DataAutorizacaoCfe;
            }
            set
            {
                if (this._DataAutorizacaoCfe != value)
                {
                    this.ValidateProperty("DataAutorizacaoCfe", value);
                    this.RaiseDataMemberChanging("DataAutorizacaoCfe");
                    this._DataAutorizacaoCfe = value;
                    this.RaiseDataMemberChanged("DataAutorizacaoCfe");
                }
            }
        }

        private DateTime? _DataCancelamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataCancelamento")]
        public DateTime? DataCancelamento
        {
            get
            {
                return this._DataCancelamento;
            }
            set
            {
                if (this._DataCancelamento != value)
                {
                    this.ValidateProperty("DataCancelamento", value);
                    this.RaiseDataMemberChanging("DataCancelamento");
                    this._DataCancelamento = value;
                    this.RaiseDataMemberChanged("DataCancelamento");
                }
            }
        }

        private DateTime? _DataContingencia;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_CONTINGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataContingencia")]
        public DateTime? DataContingencia
        {
            get
            {
                return this._DataContingencia;
            }
            set
            {
                if (this._DataContingencia != value)
                {
                    this.ValidateProperty("DataContingencia", value);
                    this.RaiseDataMemberChanging("DataContingencia");
                    this._DataContingencia = value;
                    this.RaiseDataMemberChanged("DataContingencia");
                }
            }
        }

        private DateTime? _DataHoraEmissao;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_HORA_EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraEmissao")]
        public DateTime? DataHoraEmissao
        {
            get
            {
                return this._DataHoraEmissao;
            }
            set
            {
                if (this._DataHoraEmissao != value)
                {
                    this.ValidateProperty("DataHoraEmissao", value);
                    this.RaiseDataMemberChanging("DataHoraEmissao");
                    this._DataHoraEmissao = value;
                    this.RaiseDataMemberChanged("DataHoraEmissao");
                }
            }
        }

        private DateTime? _DataHoraSaida;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_HORA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraSaida")]
        public DateTime? DataHoraSaida
        {
            get
            {
                return this._DataHoraSaida;
            }
            set
            {
                if (this._DataHoraSaida != value)
                {
                    this.ValidateProperty("DataHoraSaida", value);
                    this.RaiseDataMemberChanging("DataHoraSaida");
                    this._DataHoraSaida = value;
                    this.RaiseDataMemberChanged("DataHoraSaida");
                }
            }
        }

        private DateTime? _DataParaTransferencia;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private DateTime? _DataSaida;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DATA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataSaida")]
        public DateTime? DataSaida
        {
            get
            {
                return this._DataSaida;
            }
            set
            {
                if (this._DataSaida != value)
                {
                    this.ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    this._DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        private decimal _Desconto;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Desconto")]
        public decimal Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                if (this._Desconto != value)
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        private DateTime? _Emissao;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Emissao")]
        public DateTime? Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if (this._Emissao != value)
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        private decimal _Encargo;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.ENCARGO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Encargo")]
        public decimal Encargo
        {
            get
            {
                return this._Encargo;
            }
            set
            {
                if (this._Encargo != value)
                {
                    this.ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        private byte? _FinEmissaoCfe;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.FIN_EMISSAO_CFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "FinEmissaoCfe")]
        public byte? FinEmissaoCfe
        {
            get
            {
                return this._FinEmissaoCfe;
            }
            set
            {
                if (this._FinEmissaoCfe != value)
                {
                    this.ValidateProperty("FinEmissaoCfe", value);
                    this.RaiseDataMemberChanging("FinEmissaoCfe");
                    this._FinEmissaoCfe = value;
                    this.RaiseDataMemberChanged("FinEmissaoCfe");
                }
            }
        }

        private Guid _GuidVendaSat;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.GUID_VENDA_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "GuidVendaSat")]
        public Guid GuidVendaSat
        {
            get
            {
                return this._GuidVendaSat;
            }
            set
            {
                if (this._GuidVendaSat != value)
                {
                    this.ValidateProperty("GuidVendaSat", value);
                    this.RaiseDataMemberChanging("GuidVendaSat");
                    this._GuidVendaSat = value;
                    this.RaiseDataMemberChanged("GuidVendaSat");
                }
            }
        }

        private decimal? _IdEquipamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.ID_EQUIPAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdEquipamento")]
        public decimal? IdEquipamento
        {
            get
            {
                return this._IdEquipamento;
            }
            set
            {
                if (this._IdEquipamento != value)
                {
                    this.ValidateProperty("IdEquipamento", value);
                    this.RaiseDataMemberChanging("IdEquipamento");
                    this._IdEquipamento = value;
                    this.RaiseDataMemberChanged("IdEquipamento");
                }
            }
        }

        private int _IdLojaCfSat;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.ID_LOJA_CF_SAT", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "IdLojaCfSat")]
        public int IdLojaCfSat
        {
            get
            {
                return this._IdLojaCfSat;
            }
            set
            {
                if (this._IdLojaCfSat != value)
                {
                    this.ValidateProperty("IdLojaCfSat", value);
                    this.RaiseDataMemberChanging("IdLojaCfSat");
                    this._IdLojaCfSat = value;
                    this.RaiseDataMemberChanged("IdLojaCfSat");
                }
            }
        }

        private bool _IndicaConsumidorFinal;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.INDICA_CONSUMIDOR_FINAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IndicaConsumidorFinal")]
        public bool IndicaConsumidorFinal
        {
            get
            {
                return this._IndicaConsumidorFinal;
            }
            set
            {
                if (this._IndicaConsumidorFinal != value)
                {
                    this.ValidateProperty("IndicaConsumidorFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumidorFinal");
                    this._IndicaConsumidorFinal = value;
                    this.RaiseDataMemberChanged("IndicaConsumidorFinal");
                }
            }
        }

        private byte _IndicaPresencaComprador;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.INDICA_PRESENCA_COMPRADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IndicaPresencaComprador")]
        public byte IndicaPresencaComprador
        {
            get
            {
                return this._IndicaPresencaComprador;
            }
            set
            {
                if (this._IndicaPresencaComprador != value)
                {
                    this.ValidateProperty("IndicaPresencaComprador", value);
                    this.RaiseDataMemberChanging("IndicaPresencaComprador");
                    this._IndicaPresencaComprador = value;
                    this.RaiseDataMemberChanged("IndicaPresencaComprador");
                }
            }
        }

        private string _InformacaoComplementar;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.INFORMACAO_COMPLEMENTAR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "InformacaoComplementar")]
        public string InformacaoComplementar
        {
            get
            {
                return this._InformacaoComplementar;
            }
            set
            {
                if (this._InformacaoComplementar != value)
                {
                    this.ValidateProperty("InformacaoComplementar", value);
                    this.RaiseDataMemberChanging("InformacaoComplementar");
                    this._InformacaoComplementar = value;
                    this.RaiseDataMemberChanged("InformacaoComplementar");
                }
            }
        }

        private string _JustificativaContingencia;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.JUSTIFICATIVA_CONTINGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "JustificativaContingencia")]
        public string JustificativaContingencia
        {
            get
            {
                return this._JustificativaContingencia;
            }
            set
            {
                if (this._JustificativaContingencia != value)
                {
                    this.ValidateProperty("JustificativaContingencia", value);
                    this.RaiseDataMemberChanging("JustificativaContingencia");
                    this._JustificativaContingencia = value;
                    this.RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }

        private string _LancamentoCaixa;

        [BeltaroPublicationField(EdmKey = "LOJA_CF_SAT.LANCAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "LancamentoCaixa")]
        public string LancamentoCaixa
        {
            get
            {
                return this._LancamentoCaixa;
            }
            set
            {
                if (this._LancamentoCaixa != value)
                {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    this._LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }

        private IEnumerable<LojaCfSatItem> _LojaCfSatItemList;

        private VisualStateRule _CfNumeroCancelamentoStateRule;
        private VisualStateRule _CfNumeroStateRule;
        private VisualStateRule _ChaveCfeCancelamentoStateRule;
        private VisualStateRule _ChaveCfeStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataAutorizacaoCfeStateRule;
        private VisualStateRule _DataCancelamentoStateRule;
        private VisualStateRule _DataContingenciaStateRule;
        private VisualStateRule _DataHoraEmissaoStateRule;
        private VisualStateRule _DataHoraSaidaStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataSaidaStateRule;
        private VisualStateRule _DescontoStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EncargoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _FinEmissaoCfeStateRule;
        private VisualStateRule _GuidVendaSatStateRule;
        private VisualStateRule _IdEquipamentoStateRule;
        private VisualStateRule _IdLojaCfSatStateRule;
        private VisualStateRule _IndicaConsumidorFinalStateRule;
        private VisualStateRule _IndicaPresencaCompradorStateRule;
        private VisualStateRule _InformacaoComplementarStateRule;
        private VisualStateRule _JustificativaContingenciaStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private Nullable<System.Int16> _LogStatusCfe;
        private VisualStateRule _LogStatusCfeStateRule;
        private VisualStateRule _LojaCfSatItemListStateRule;
        private Nullable<System.Byte> _LxStatusRegistro;
        private VisualStateRule _LxStatusRegistroStateRule;
        private string _MotivoCancelamentoCfe;
        private VisualStateRule _MotivoCancelamentoCfeStateRule;
        private string _NaturezaOperacaoCodigo;
        private VisualStateRule _NaturezaOperacaoCodigoStateRule;
        private bool _NotaCancelada;
        private VisualStateRule _NotaCanceladaStateRule;
        private bool _NotaImpressa;
        private VisualStateRule _NotaImpressaStateRule;
        private string _Obs;
        private string _ObsInteresseFisco;
        private VisualStateRule _ObsInteresseFiscoStateRule;
        private VisualStateRule _ObsStateRule;
        private Nullable<System.Guid> _ProtocoloAutorizacaoCfe;
        private VisualStateRule _ProtocoloAutorizacaoCfeStateRule;
        private Nullable<System.Guid> _ProtocoloCancelamentoCfe;
        private VisualStateRule _ProtocoloCancelamentoCfeStateRule;
        private decimal _QtdeTotal;
        private VisualStateRule _QtdeTotalStateRule;
        private string _SerieNf;
        private VisualStateRule _SerieNfStateRule;
        private Nullable<System.Int16> _StatusCfe;
        private VisualStateRule _StatusCfeStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private string _Terminal;
        private VisualStateRule _TerminalStateRule;
        private Nullable<System.Byte> _TipoEmissaoCfe;
        private VisualStateRule _TipoEmissaoCfeStateRule;
        private Nullable<System.Byte> _TipoOrigem;
        private VisualStateRule _TipoOrigemStateRule;
        private byte? _UtcDataAutorizacaoCfe;
        private VisualStateRule _UtcDataAutorizacaoCfeStateRule;
        private byte _UtcDataSaida;
        private VisualStateRule _UtcDataSaidaStateRule;
        private byte _UtcEmissao;
        private VisualStateRule _UtcEmissaoStateRule;
        private decimal _ValorAproxImpostos;
        private VisualStateRule _ValorAproxImpostosStateRule;
        private decimal _ValorImpostoAgregar;
        private VisualStateRule _ValorImpostoAgregarStateRule;
        private decimal _ValorTotal;
        private decimal _ValorTotalItens;
        private VisualStateRule _ValorTotalItensStateRule;
        private VisualStateRule _ValorTotalStateRule;
    }
}
