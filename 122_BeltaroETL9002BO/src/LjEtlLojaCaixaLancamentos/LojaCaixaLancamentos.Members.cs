// The data members of LojaCaixaLancamentos that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LOJA_CAIXA_LANCAMENTOS).
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LojaCaixaLancamentos
    {
        private string _CodigoFilial;
        private System.Nullable<DateTime> _DataParaTransferencia;
        private string _LancamentoCaixa;
        private string _LoteRemessa;
        private string _Terminal;
        private string _CaixaVendedorFk;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.CAIXA_VENDEDOR_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CaixaVendedorFk")]
        public string CaixaVendedorFk
        {
            get
            {
                return this._CaixaVendedorFk;
            }
            set
            {
                if (this._CaixaVendedorFk != value)
                {
                    this.ValidateProperty("CaixaVendedorFk", value);
                    this.RaiseDataMemberChanging("CaixaVendedorFk");
                    this._CaixaVendedorFk = value;
                    this.RaiseDataMemberChanged("CaixaVendedorFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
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

        private string _Coo;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.COO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Coo")]
        public string Coo
        {
            get
            {
                return this._Coo;
            }
            set
            {
                if (this._Coo != value)
                {
                    this.ValidateProperty("Coo", value);
                    this.RaiseDataMemberChanging("Coo");
                    this._Coo = value;
                    this.RaiseDataMemberChanged("Coo");
                }
            }
        }

        private DateTime? _Data;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DATA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Data")]
        public DateTime? Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if (this._Data != value)
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        private DateTime? _DataHoraCancelamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DATA_HORA_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraCancelamento")]
        public DateTime? DataHoraCancelamento
        {
            get
            {
                return this._DataHoraCancelamento;
            }
            set
            {
                if (this._DataHoraCancelamento != value)
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        public System.Nullable<DateTime> DataParaTransferencia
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

        private string _DestinoLancamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DESTINO_LANCAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DestinoLancamento")]
        public string DestinoLancamento
        {
            get
            {
                return this._DestinoLancamento;
            }
            set
            {
                if (this._DestinoLancamento != value)
                {
                    this.ValidateProperty("DestinoLancamento", value);
                    this.RaiseDataMemberChanging("DestinoLancamento");
                    this._DestinoLancamento = value;
                    this.RaiseDataMemberChanged("DestinoLancamento");
                }
            }
        }

        private string _DestinoTerminal;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DESTINO_TERMINAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DestinoTerminal")]
        public string DestinoTerminal
        {
            get
            {
                return this._DestinoTerminal;
            }
            set
            {
                if (this._DestinoTerminal != value)
                {
                    this.ValidateProperty("DestinoTerminal", value);
                    this.RaiseDataMemberChanging("DestinoTerminal");
                    this._DestinoTerminal = value;
                    this.RaiseDataMemberChanged("DestinoTerminal");
                }
            }
        }

        private DateTime? _Digitacao;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Digitacao")]
        public DateTime? Digitacao
        {
            get
            {
                return this._Digitacao;
            }
            set
            {
                if (this._Digitacao != value)
                {
                    this.ValidateProperty("Digitacao", value);
                    this.RaiseDataMemberChanging("Digitacao");
                    this._Digitacao = value;
                    this.RaiseDataMemberChanged("Digitacao");
                }
            }
        }

        private decimal? _EntradaCaixa;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.ENTRADA_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "EntradaCaixa")]
        public decimal? EntradaCaixa
        {
            get
            {
                return this._EntradaCaixa;
            }
            set
            {
                if (this._EntradaCaixa != value)
                {
                    this.ValidateProperty("EntradaCaixa", value);
                    this.RaiseDataMemberChanging("EntradaCaixa");
                    this._EntradaCaixa = value;
                    this.RaiseDataMemberChanged("EntradaCaixa");
                }
            }
        }

        private string _Historico;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.HISTORICO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Historico")]
        public string Historico
        {
            get
            {
                return this._Historico;
            }
            set
            {
                if (this._Historico != value)
                {
                    this.ValidateProperty("Historico", value);
                    this.RaiseDataMemberChanging("Historico");
                    this._Historico = value;
                    this.RaiseDataMemberChanged("Historico");
                }
            }
        }

        private int? _IdDocumentoEcfFk;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.ID_DOCUMENTO_ECF_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdDocumentoEcfFk")]
        public int? IdDocumentoEcfFk
        {
            get
            {
                return this._IdDocumentoEcfFk;
            }
            set
            {
                if (this._IdDocumentoEcfFk != value)
                {
                    this.ValidateProperty("IdDocumentoEcfFk", value);
                    this.RaiseDataMemberChanging("IdDocumentoEcfFk");
                    this._IdDocumentoEcfFk = value;
                    this.RaiseDataMemberChanged("IdDocumentoEcfFk");
                }
            }
        }

        private string _IdEquipamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.ID_EQUIPAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdEquipamento")]
        public string IdEquipamento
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

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.LANCAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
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

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.LOTE_REMESSA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "LoteRemessa")]
        public string LoteRemessa
        {
            get
            {
                return this._LoteRemessa;
            }
            set
            {
                if (this._LoteRemessa != value)
                {
                    this.ValidateProperty("LoteRemessa", value);
                    this.RaiseDataMemberChanging("LoteRemessa");
                    this._LoteRemessa = value;
                    this.RaiseDataMemberChanged("LoteRemessa");
                }
            }
        }

        private short? _MotivoCancelamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.MOTIVO_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "MotivoCancelamento")]
        public short? MotivoCancelamento
        {
            get
            {
                return this._MotivoCancelamento;
            }
            set
            {
                if (this._MotivoCancelamento != value)
                {
                    this.ValidateProperty("MotivoCancelamento", value);
                    this.RaiseDataMemberChanging("MotivoCancelamento");
                    this._MotivoCancelamento = value;
                    this.RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }

        private string _PeriodoFechamento;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.PERIODO_FECHAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PeriodoFechamento")]
        public string PeriodoFechamento
        {
            get
            {
                return this._PeriodoFechamento;
            }
            set
            {
                if (this._PeriodoFechamento != value)
                {
                    this.ValidateProperty("PeriodoFechamento", value);
                    this.RaiseDataMemberChanging("PeriodoFechamento");
                    this._PeriodoFechamento = value;
                    this.RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }

        private short _QtdeClientesAtendidos;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.QTDE_CLIENTES_ATENDIDOS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeClientesAtendidos")]
        public short QtdeClientesAtendidos
        {
            get
            {
                return this._QtdeClientesAtendidos;
            }
            set
            {
                if (this._QtdeClientesAtendidos != value)
                {
                    this.ValidateProperty("QtdeClientesAtendidos", value);
                    this.RaiseDataMemberChanging("QtdeClientesAtendidos");
                    this._QtdeClientesAtendidos = value;
                    this.RaiseDataMemberChanged("QtdeClientesAtendidos");
                }
            }
        }

        private decimal? _SaidaCaixa;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.SAIDA_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "SaidaCaixa")]
        public decimal? SaidaCaixa
        {
            get
            {
                return this._SaidaCaixa;
            }
            set
            {
                if (this._SaidaCaixa != value)
                {
                    this.ValidateProperty("SaidaCaixa", value);
                    this.RaiseDataMemberChanging("SaidaCaixa");
                    this._SaidaCaixa = value;
                    this.RaiseDataMemberChanged("SaidaCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.TERMINAL", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "Terminal")]
        public string Terminal
        {
            get
            {
                return this._Terminal;
            }
            set
            {
                if (this._Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }

        private string _TipoLancamentoCaixa;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.TIPO_LANCAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TipoLancamentoCaixa")]
        public string TipoLancamentoCaixa
        {
            get
            {
                return this._TipoLancamentoCaixa;
            }
            set
            {
                if (this._TipoLancamentoCaixa != value)
                {
                    this.ValidateProperty("TipoLancamentoCaixa", value);
                    this.RaiseDataMemberChanging("TipoLancamentoCaixa");
                    this._TipoLancamentoCaixa = value;
                    this.RaiseDataMemberChanged("TipoLancamentoCaixa");
                }
            }
        }

        private decimal? _ValorCancelado;

        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_LANCAMENTOS.VALOR_CANCELADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValorCancelado")]
        public decimal? ValorCancelado
        {
            get
            {
                return this._ValorCancelado;
            }
            set
            {
                if (this._ValorCancelado != value)
                {
                    this.ValidateProperty("ValorCancelado", value);
                    this.RaiseDataMemberChanging("ValorCancelado");
                    this._ValorCancelado = value;
                    this.RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }

        private IEnumerable<LojaCaixaLote> _LojaCaixaLoteList;

        private IEnumerable<LojaPgtoCliente> _LojaPgtoClienteList;

        private VisualStateRule _CaixaVendedorFkStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CooStateRule;
        private VisualStateRule _DataHoraCancelamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataStateRule;
        private VisualStateRule _DestinoLancamentoStateRule;
        private VisualStateRule _DestinoTerminalStateRule;
        private VisualStateRule _DigitacaoStateRule;
        private VisualStateRule _EntradaCaixaStateRule;
        private string _FiltroRep;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _HistoricoStateRule;
        private VisualStateRule _IdDocumentoEcfFkStateRule;
        private VisualStateRule _IdEquipamentoStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private VisualStateRule _LojaCaixaLoteListStateRule;
        private VisualStateRule _LojaPgtoClienteListStateRule;
        private VisualStateRule _LoteRemessaStateRule;
        private VisualStateRule _MotivoCancelamentoStateRule;
        private VisualStateRule _PeriodoFechamentoStateRule;
        private VisualStateRule _QtdeClientesAtendidosStateRule;
        private VisualStateRule _SaidaCaixaStateRule;
        private string _TabelaRep;
        private VisualStateRule _TabelaRepStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _TipoLancamentoCaixaStateRule;
        private VisualStateRule _TotalVendaPeriodoStateRule;
        private VisualStateRule _ValorCanceladoStateRule;
    }
}
