using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    /// <summary>
    /// A store sale (LOJA_VENDA of the POS9502 model) as the promotions' service sees it, parent of its promotions, in the generated shape of the part's other entities: the members are the ones its queries and submits use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaVenda];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_VENDA.CODIGO_FILIAL,LOJA_VENDA.DATA_VENDA,LOJA_VENDA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVenda")]
    public partial class LojaVenda : Data.Entity
    {
        #region Data storage fields
        private int? _CodFidelidadePrograma;
        private int? _CodFidelidadeResgate;
        private string _CodigoClienteFk;
        private string _CodigoDesconto;
        private string _CodigoFilial;
        private string _CodigoFilialPgtoFk;
        private string _CodigoTabPreco;
        private decimal? _Comissao;
        private string _CpfCgcEcf;
        private DateTime? _DataDigitacao;
        private DateTime? _DataHoraCancelamento;
        private DateTime? _DataParaTransferencia;
        private DateTime _DataVenda;
        private decimal? _Desconto;
        private decimal? _Fator;
        private string _GerenteLojaFk;
        private string _GerentePeriodoFk;
        private string _HoraAcumuloFidelidade;
        private string _HoraResgateFidelidade;
        private int? _IdAcaoCampanha;
        private int? _IdIntermediador;
        private short? _IdMotivoDevolucao;
        private string _LancamentoCaixaFk;
        private byte[] _LxHash;
        private byte _LxVendaOrigem;
        private short? _MotivoCancelamento;
        private string _NsuAcumuloFidelidade;
        private string _NsuResgateFidelidade;
        private string _OperacaoVenda;
        private string _Periodo;
        private string _PeriodoFechamento;
        private bool? _PgtoIntermediador;
        private short? _QtdeItem;
        private decimal? _QtdeIxranoAcumulados;
        private decimal? _QtdeIxranoResgatados;
        private int? _QtdeTotal;
        private int? _QtdeTrocaTotal;
        private string _SugestaoCodFormaPgto;
        private string _TerminalFk;
        private string _TerminalPgtoFk;
        private string _TerminalVendaSuspensa;
        private string _TerminalVerndaSuspensa;
        private string _Ticket;
        private bool _TicketImpresso;
        private byte[] _Timestamp;
        private int? _TotalQtdeCancelada;
        private decimal? _ValorCancelado;
        private decimal? _ValorFrete;
        private decimal? _ValorIpi;
        private decimal? _ValorPago;
        private decimal? _ValorTiket;
        private decimal? _ValorTroca;
        private decimal? _ValorVendaBruta;
        private string _VendedorFk;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_PROGRAMA]")]
        [DataMember(Name = "CodFidelidadePrograma", EmitDefaultValue = true), Editable(true), Display(Name = "Cod Fidelidade Programa", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_PROGRAMA")]
        public int? CodFidelidadePrograma
        {
            get
            {
                return _CodFidelidadePrograma;
            }
            set
            {
                if (_CodFidelidadePrograma != value)
                {
                    this.ValidateProperty("CodFidelidadePrograma", value);
                    this.RaiseDataMemberChanging("CodFidelidadePrograma");
                    _CodFidelidadePrograma = value;
                    this.RaiseDataMemberChanged("CodFidelidadePrograma");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_RESGATE]")]
        [DataMember(Name = "CodFidelidadeResgate", EmitDefaultValue = true), Editable(true), Display(Name = "Cod Fidelidade Resgate", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_RESGATE")]
        public int? CodFidelidadeResgate
        {
            get
            {
                return _CodFidelidadeResgate;
            }
            set
            {
                if (_CodFidelidadeResgate != value)
                {
                    this.ValidateProperty("CodFidelidadeResgate", value);
                    this.RaiseDataMemberChanging("CodFidelidadeResgate");
                    _CodFidelidadeResgate = value;
                    this.RaiseDataMemberChanged("CodFidelidadeResgate");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.CODIGO_CLIENTE_FK]")]
        [DataMember(Name = "CodigoClienteFk", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Cliente Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_CLIENTE_FK")]
        public string CodigoClienteFk
        {
            get
            {
                return _CodigoClienteFk;
            }
            set
            {
                if (_CodigoClienteFk != value)
                {
                    this.ValidateProperty("CodigoClienteFk", value);
                    this.RaiseDataMemberChanging("CodigoClienteFk");
                    _CodigoClienteFk = value;
                    this.RaiseDataMemberChanged("CodigoClienteFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.CODIGO_DESCONTO]")]
        [DataMember(Name = "CodigoDesconto", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Desconto", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_DESCONTO")]
        public string CodigoDesconto
        {
            get
            {
                return _CodigoDesconto;
            }
            set
            {
                if (_CodigoDesconto != value)
                {
                    this.ValidateProperty("CodigoDesconto", value);
                    this.RaiseDataMemberChanging("CodigoDesconto");
                    _CodigoDesconto = value;
                    this.RaiseDataMemberChanged("CodigoDesconto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL_PGTO_FK]")]
        [DataMember(Name = "CodigoFilialPgtoFk", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial Pgto Fk", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL_PGTO_FK")]
        public string CodigoFilialPgtoFk
        {
            get
            {
                return _CodigoFilialPgtoFk;
            }
            set
            {
                if (_CodigoFilialPgtoFk != value)
                {
                    this.ValidateProperty("CodigoFilialPgtoFk", value);
                    this.RaiseDataMemberChanging("CodigoFilialPgtoFk");
                    _CodigoFilialPgtoFk = value;
                    this.RaiseDataMemberChanged("CodigoFilialPgtoFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.CODIGO_TAB_PRECO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return _CodigoTabPreco;
            }
            set
            {
                if (_CodigoTabPreco != value)
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.COMISSAO]")]
        [DataMember(Name = "Comissao", EmitDefaultValue = true), Editable(true), Display(Name = "Comissao", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COMISSAO")]
        public decimal? Comissao
        {
            get
            {
                return _Comissao;
            }
            set
            {
                if (_Comissao != value)
                {
                    this.ValidateProperty("Comissao", value);
                    this.RaiseDataMemberChanging("Comissao");
                    _Comissao = value;
                    this.RaiseDataMemberChanged("Comissao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.CPF_CGC_ECF]")]
        [DataMember(Name = "CpfCgcEcf", EmitDefaultValue = true), Editable(true), Display(Name = "Cpf Cgc Ecf", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CPF_CGC_ECF")]
        public string CpfCgcEcf
        {
            get
            {
                return _CpfCgcEcf;
            }
            set
            {
                if (_CpfCgcEcf != value)
                {
                    this.ValidateProperty("CpfCgcEcf", value);
                    this.RaiseDataMemberChanging("CpfCgcEcf");
                    _CpfCgcEcf = value;
                    this.RaiseDataMemberChanged("CpfCgcEcf");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.DATA_DIGITACAO]")]
        [DataMember(Name = "DataDigitacao", EmitDefaultValue = true), Editable(true), Display(Name = "Data Digitacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_DIGITACAO")]
        public DateTime? DataDigitacao
        {
            get
            {
                return _DataDigitacao;
            }
            set
            {
                if (_DataDigitacao != value)
                {
                    this.ValidateProperty("DataDigitacao", value);
                    this.RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    this.RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.DATA_HORA_CANCELAMENTO]")]
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true), Editable(true), Display(Name = "Data Hora Cancelamento", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento
        {
            get
            {
                return _DataHoraCancelamento;
            }
            set
            {
                if (_DataHoraCancelamento != value)
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.DATA_VENDA]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true), Editable(true), Display(Name = "Data Venda", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_VENDA")]
        public DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                if (_DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.DESCONTO]")]
        [DataMember(Name = "Desconto", EmitDefaultValue = true), Editable(true), Display(Name = "Desconto", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DESCONTO")]
        public decimal? Desconto
        {
            get
            {
                return _Desconto;
            }
            set
            {
                if (_Desconto != value)
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.FATOR]")]
        [DataMember(Name = "Fator", EmitDefaultValue = true), Editable(true), Display(Name = "Fator", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.FATOR")]
        public decimal? Fator
        {
            get
            {
                return _Fator;
            }
            set
            {
                if (_Fator != value)
                {
                    this.ValidateProperty("Fator", value);
                    this.RaiseDataMemberChanging("Fator");
                    _Fator = value;
                    this.RaiseDataMemberChanged("Fator");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.GERENTE_LOJA_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "GerenteLojaFk", EmitDefaultValue = true), Editable(true), Display(Name = "Gerente Loja Fk", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.GERENTE_LOJA_FK")]
        public string GerenteLojaFk
        {
            get
            {
                return _GerenteLojaFk;
            }
            set
            {
                if (_GerenteLojaFk != value)
                {
                    this.ValidateProperty("GerenteLojaFk", value);
                    this.RaiseDataMemberChanging("GerenteLojaFk");
                    _GerenteLojaFk = value;
                    this.RaiseDataMemberChanged("GerenteLojaFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.GERENTE_PERIODO_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "GerentePeriodoFk", EmitDefaultValue = true), Editable(true), Display(Name = "Gerente Periodo Fk", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.GERENTE_PERIODO_FK")]
        public string GerentePeriodoFk
        {
            get
            {
                return _GerentePeriodoFk;
            }
            set
            {
                if (_GerentePeriodoFk != value)
                {
                    this.ValidateProperty("GerentePeriodoFk", value);
                    this.RaiseDataMemberChanging("GerentePeriodoFk");
                    _GerentePeriodoFk = value;
                    this.RaiseDataMemberChanged("GerentePeriodoFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.HORA_ACUMULO_FIDELIDADE]")]
        [DataMember(Name = "HoraAcumuloFidelidade", EmitDefaultValue = true), Editable(true), Display(Name = "Hora Acumulo Fidelidade", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.HORA_ACUMULO_FIDELIDADE")]
        public string HoraAcumuloFidelidade
        {
            get
            {
                return _HoraAcumuloFidelidade;
            }
            set
            {
                if (_HoraAcumuloFidelidade != value)
                {
                    this.ValidateProperty("HoraAcumuloFidelidade", value);
                    this.RaiseDataMemberChanging("HoraAcumuloFidelidade");
                    _HoraAcumuloFidelidade = value;
                    this.RaiseDataMemberChanged("HoraAcumuloFidelidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.HORA_RESGATE_FIDELIDADE]")]
        [DataMember(Name = "HoraResgateFidelidade", EmitDefaultValue = true), Editable(true), Display(Name = "Hora Resgate Fidelidade", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.HORA_RESGATE_FIDELIDADE")]
        public string HoraResgateFidelidade
        {
            get
            {
                return _HoraResgateFidelidade;
            }
            set
            {
                if (_HoraResgateFidelidade != value)
                {
                    this.ValidateProperty("HoraResgateFidelidade", value);
                    this.RaiseDataMemberChanging("HoraResgateFidelidade");
                    _HoraResgateFidelidade = value;
                    this.RaiseDataMemberChanged("HoraResgateFidelidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.ID_ACAO_CAMPANHA]")]
        [DataMember(Name = "IdAcaoCampanha", EmitDefaultValue = true), Editable(true), Display(Name = "Id Acao Campanha", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.ID_ACAO_CAMPANHA")]
        public int? IdAcaoCampanha
        {
            get
            {
                return _IdAcaoCampanha;
            }
            set
            {
                if (_IdAcaoCampanha != value)
                {
                    this.ValidateProperty("IdAcaoCampanha", value);
                    this.RaiseDataMemberChanging("IdAcaoCampanha");
                    _IdAcaoCampanha = value;
                    this.RaiseDataMemberChanged("IdAcaoCampanha");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.ID_INTERMEDIADOR]")]
        [DataMember(Name = "IdIntermediador", EmitDefaultValue = true), Editable(true), Display(Name = "Id Intermediador", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.ID_INTERMEDIADOR")]
        public int? IdIntermediador
        {
            get
            {
                return _IdIntermediador;
            }
            set
            {
                if (_IdIntermediador != value)
                {
                    this.ValidateProperty("IdIntermediador", value);
                    this.RaiseDataMemberChanging("IdIntermediador");
                    _IdIntermediador = value;
                    this.RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.ID_MOTIVO_DEVOLUCAO]")]
        [DataMember(Name = "IdMotivoDevolucao", EmitDefaultValue = true), Editable(true), Display(Name = "Id Motivo Devolucao", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.ID_MOTIVO_DEVOLUCAO")]
        public short? IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }
            set
            {
                if (_IdMotivoDevolucao != value)
                {
                    this.ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.LANCAMENTO_CAIXA_FK]")]
        [DataMember(Name = "LancamentoCaixaFk", EmitDefaultValue = true), Editable(true), Display(Name = "Lancamento Caixa Fk", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.LANCAMENTO_CAIXA_FK")]
        public string LancamentoCaixaFk
        {
            get
            {
                return _LancamentoCaixaFk;
            }
            set
            {
                if (_LancamentoCaixaFk != value)
                {
                    this.ValidateProperty("LancamentoCaixaFk", value);
                    this.RaiseDataMemberChanging("LancamentoCaixaFk");
                    _LancamentoCaixaFk = value;
                    this.RaiseDataMemberChanged("LancamentoCaixaFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.LX_HASH]")]
        [DataMember(Name = "LxHash", EmitDefaultValue = true), Editable(true), Display(Name = "Lx Hash", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.LX_HASH")]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                if (_LxHash != value)
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.LX_VENDA_ORIGEM]")]
        [DataMember(Name = "LxVendaOrigem", EmitDefaultValue = true), Editable(true), Display(Name = "Lx Venda Origem", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.LX_VENDA_ORIGEM")]
        public byte LxVendaOrigem
        {
            get
            {
                return _LxVendaOrigem;
            }
            set
            {
                if (_LxVendaOrigem != value)
                {
                    this.ValidateProperty("LxVendaOrigem", value);
                    this.RaiseDataMemberChanging("LxVendaOrigem");
                    _LxVendaOrigem = value;
                    this.RaiseDataMemberChanged("LxVendaOrigem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.MOTIVO_CANCELAMENTO]")]
        [DataMember(Name = "MotivoCancelamento", EmitDefaultValue = true), Editable(true), Display(Name = "Motivo Cancelamento", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.MOTIVO_CANCELAMENTO")]
        public short? MotivoCancelamento
        {
            get
            {
                return _MotivoCancelamento;
            }
            set
            {
                if (_MotivoCancelamento != value)
                {
                    this.ValidateProperty("MotivoCancelamento", value);
                    this.RaiseDataMemberChanging("MotivoCancelamento");
                    _MotivoCancelamento = value;
                    this.RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.NSU_ACUMULO_FIDELIDADE]")]
        [DataMember(Name = "NsuAcumuloFidelidade", EmitDefaultValue = true), Editable(true), Display(Name = "Nsu Acumulo Fidelidade", Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.NSU_ACUMULO_FIDELIDADE")]
        public string NsuAcumuloFidelidade
        {
            get
            {
                return _NsuAcumuloFidelidade;
            }
            set
            {
                if (_NsuAcumuloFidelidade != value)
                {
                    this.ValidateProperty("NsuAcumuloFidelidade", value);
                    this.RaiseDataMemberChanging("NsuAcumuloFidelidade");
                    _NsuAcumuloFidelidade = value;
                    this.RaiseDataMemberChanged("NsuAcumuloFidelidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.NSU_RESGATE_FIDELIDADE]")]
        [DataMember(Name = "NsuResgateFidelidade", EmitDefaultValue = true), Editable(true), Display(Name = "Nsu Resgate Fidelidade", Description = "", Order = 28, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.NSU_RESGATE_FIDELIDADE")]
        public string NsuResgateFidelidade
        {
            get
            {
                return _NsuResgateFidelidade;
            }
            set
            {
                if (_NsuResgateFidelidade != value)
                {
                    this.ValidateProperty("NsuResgateFidelidade", value);
                    this.RaiseDataMemberChanging("NsuResgateFidelidade");
                    _NsuResgateFidelidade = value;
                    this.RaiseDataMemberChanged("NsuResgateFidelidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.OPERACAO_VENDA]")]
        [DataMember(Name = "OperacaoVenda", EmitDefaultValue = true), Editable(true), Display(Name = "Operacao Venda", Description = "", Order = 29, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.OPERACAO_VENDA")]
        public string OperacaoVenda
        {
            get
            {
                return _OperacaoVenda;
            }
            set
            {
                if (_OperacaoVenda != value)
                {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    _OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.PERIODO]")]
        [DataMember(Name = "Periodo", EmitDefaultValue = true), Editable(true), Display(Name = "Periodo", Description = "", Order = 30, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PERIODO")]
        public string Periodo
        {
            get
            {
                return _Periodo;
            }
            set
            {
                if (_Periodo != value)
                {
                    this.ValidateProperty("Periodo", value);
                    this.RaiseDataMemberChanging("Periodo");
                    _Periodo = value;
                    this.RaiseDataMemberChanged("Periodo");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.PERIODO_FECHAMENTO]")]
        [DataMember(Name = "PeriodoFechamento", EmitDefaultValue = true), Editable(true), Display(Name = "Periodo Fechamento", Description = "", Order = 31, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PERIODO_FECHAMENTO")]
        public string PeriodoFechamento
        {
            get
            {
                return _PeriodoFechamento;
            }
            set
            {
                if (_PeriodoFechamento != value)
                {
                    this.ValidateProperty("PeriodoFechamento", value);
                    this.RaiseDataMemberChanging("PeriodoFechamento");
                    _PeriodoFechamento = value;
                    this.RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.PGTO_INTERMEDIADOR]")]
        [DataMember(Name = "PgtoIntermediador", EmitDefaultValue = true), Editable(true), Display(Name = "Pgto Intermediador", Description = "", Order = 32, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PGTO_INTERMEDIADOR")]
        public bool? PgtoIntermediador
        {
            get
            {
                return _PgtoIntermediador;
            }
            set
            {
                if (_PgtoIntermediador != value)
                {
                    this.ValidateProperty("PgtoIntermediador", value);
                    this.RaiseDataMemberChanging("PgtoIntermediador");
                    _PgtoIntermediador = value;
                    this.RaiseDataMemberChanged("PgtoIntermediador");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.QTDE_ITEM]")]
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Item", Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_ITEM")]
        public short? QtdeItem
        {
            get
            {
                return _QtdeItem;
            }
            set
            {
                if (_QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_ACUMULADOS]")]
        [DataMember(Name = "QtdeIxranoAcumulados", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Ixrano Acumulados", Description = "", Order = 34, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_IXRANO_ACUMULADOS")]
        public decimal? QtdeIxranoAcumulados
        {
            get
            {
                return _QtdeIxranoAcumulados;
            }
            set
            {
                if (_QtdeIxranoAcumulados != value)
                {
                    this.ValidateProperty("QtdeIxranoAcumulados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoAcumulados");
                    _QtdeIxranoAcumulados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoAcumulados");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_RESGATADOS]")]
        [DataMember(Name = "QtdeIxranoResgatados", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Ixrano Resgatados", Description = "", Order = 35, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_IXRANO_RESGATADOS")]
        public decimal? QtdeIxranoResgatados
        {
            get
            {
                return _QtdeIxranoResgatados;
            }
            set
            {
                if (_QtdeIxranoResgatados != value)
                {
                    this.ValidateProperty("QtdeIxranoResgatados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoResgatados");
                    _QtdeIxranoResgatados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoResgatados");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.QTDE_TOTAL]")]
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Total", Description = "", Order = 36, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_TOTAL")]
        public int? QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.QTDE_TROCA_TOTAL]")]
        [DataMember(Name = "QtdeTrocaTotal", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Troca Total", Description = "", Order = 37, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_TROCA_TOTAL")]
        public int? QtdeTrocaTotal
        {
            get
            {
                return _QtdeTrocaTotal;
            }
            set
            {
                if (_QtdeTrocaTotal != value)
                {
                    this.ValidateProperty("QtdeTrocaTotal", value);
                    this.RaiseDataMemberChanging("QtdeTrocaTotal");
                    _QtdeTrocaTotal = value;
                    this.RaiseDataMemberChanged("QtdeTrocaTotal");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO]")]
        [DataMember(Name = "SugestaoCodFormaPgto", EmitDefaultValue = true), Editable(true), Display(Name = "Sugestao Cod Forma Pgto", Description = "", Order = 38, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO")]
        public string SugestaoCodFormaPgto
        {
            get
            {
                return _SugestaoCodFormaPgto;
            }
            set
            {
                if (_SugestaoCodFormaPgto != value)
                {
                    this.ValidateProperty("SugestaoCodFormaPgto", value);
                    this.RaiseDataMemberChanging("SugestaoCodFormaPgto");
                    _SugestaoCodFormaPgto = value;
                    this.RaiseDataMemberChanged("SugestaoCodFormaPgto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.TERMINAL_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "TerminalFk", EmitDefaultValue = true), Editable(true), Display(Name = "Terminal Fk", Description = "", Order = 39, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL_FK")]
        public string TerminalFk
        {
            get
            {
                return _TerminalFk;
            }
            set
            {
                if (_TerminalFk != value)
                {
                    this.ValidateProperty("TerminalFk", value);
                    this.RaiseDataMemberChanging("TerminalFk");
                    _TerminalFk = value;
                    this.RaiseDataMemberChanged("TerminalFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.TERMINAL_PGTO_FK]")]
        [DataMember(Name = "TerminalPgtoFk", EmitDefaultValue = true), Editable(true), Display(Name = "Terminal Pgto Fk", Description = "", Order = 40, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL_PGTO_FK")]
        public string TerminalPgtoFk
        {
            get
            {
                return _TerminalPgtoFk;
            }
            set
            {
                if (_TerminalPgtoFk != value)
                {
                    this.ValidateProperty("TerminalPgtoFk", value);
                    this.RaiseDataMemberChanging("TerminalPgtoFk");
                    _TerminalPgtoFk = value;
                    this.RaiseDataMemberChanged("TerminalPgtoFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.TERMINAL_VENDA_SUSPENSA]")]
        [DataMember(Name = "TerminalVendaSuspensa", EmitDefaultValue = true), Editable(true), Display(Name = "Terminal Venda Suspensa", Description = "", Order = 41, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL_VENDA_SUSPENSA")]
        public string TerminalVendaSuspensa
        {
            get
            {
                return _TerminalVendaSuspensa;
            }
            set
            {
                if (_TerminalVendaSuspensa != value)
                {
                    this.ValidateProperty("TerminalVendaSuspensa", value);
                    this.RaiseDataMemberChanging("TerminalVendaSuspensa");
                    _TerminalVendaSuspensa = value;
                    this.RaiseDataMemberChanged("TerminalVendaSuspensa");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.TERMINAL_VERNDA_SUSPENSA]")]
        [DataMember(Name = "TerminalVerndaSuspensa", EmitDefaultValue = true), Editable(true), Display(Name = "Terminal Vernda Suspensa", Description = "", Order = 42, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL_VERNDA_SUSPENSA")]
        public string TerminalVerndaSuspensa
        {
            get
            {
                return _TerminalVerndaSuspensa;
            }
            set
            {
                if (_TerminalVerndaSuspensa != value)
                {
                    this.ValidateProperty("TerminalVerndaSuspensa", value);
                    this.RaiseDataMemberChanging("TerminalVerndaSuspensa");
                    _TerminalVerndaSuspensa = value;
                    this.RaiseDataMemberChanged("TerminalVerndaSuspensa");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.TICKET]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true), Editable(true), Display(Name = "Ticket", Description = "", Order = 43, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TICKET")]
        public string Ticket
        {
            get
            {
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = String.Empty;
                }
                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA.TICKET_IMPRESSO]")]
        [DataMember(Name = "TicketImpresso", EmitDefaultValue = true), Editable(true), Display(Name = "Ticket Impresso", Description = "", Order = 44, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TICKET_IMPRESSO")]
        public bool TicketImpresso
        {
            get
            {
                return _TicketImpresso;
            }
            set
            {
                if (_TicketImpresso != value)
                {
                    this.ValidateProperty("TicketImpresso", value);
                    this.RaiseDataMemberChanging("TicketImpresso");
                    _TicketImpresso = value;
                    this.RaiseDataMemberChanged("TicketImpresso");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.TIMESTAMP]")]
        [DataMember(Name = "Timestamp", EmitDefaultValue = true), Editable(true), Display(Name = "Timestamp", Description = "", Order = 45, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TIMESTAMP")]
        public byte[] Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                if (_Timestamp != value)
                {
                    this.ValidateProperty("Timestamp", value);
                    this.RaiseDataMemberChanging("Timestamp");
                    _Timestamp = value;
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.TOTAL_QTDE_CANCELADA]")]
        [DataMember(Name = "TotalQtdeCancelada", EmitDefaultValue = true), Editable(true), Display(Name = "Total Qtde Cancelada", Description = "", Order = 46, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TOTAL_QTDE_CANCELADA")]
        public int? TotalQtdeCancelada
        {
            get
            {
                return _TotalQtdeCancelada;
            }
            set
            {
                if (_TotalQtdeCancelada != value)
                {
                    this.ValidateProperty("TotalQtdeCancelada", value);
                    this.RaiseDataMemberChanging("TotalQtdeCancelada");
                    _TotalQtdeCancelada = value;
                    this.RaiseDataMemberChanged("TotalQtdeCancelada");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_CANCELADO]")]
        [DataMember(Name = "ValorCancelado", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Cancelado", Description = "", Order = 47, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_CANCELADO")]
        public decimal? ValorCancelado
        {
            get
            {
                return _ValorCancelado;
            }
            set
            {
                if (_ValorCancelado != value)
                {
                    this.ValidateProperty("ValorCancelado", value);
                    this.RaiseDataMemberChanging("ValorCancelado");
                    _ValorCancelado = value;
                    this.RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_FRETE]")]
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Frete", Description = "", Order = 48, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                if (_ValorFrete != value)
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_IPI]")]
        [DataMember(Name = "ValorIpi", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Ipi", Description = "", Order = 49, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_IPI")]
        public decimal? ValorIpi
        {
            get
            {
                return _ValorIpi;
            }
            set
            {
                if (_ValorIpi != value)
                {
                    this.ValidateProperty("ValorIpi", value);
                    this.RaiseDataMemberChanging("ValorIpi");
                    _ValorIpi = value;
                    this.RaiseDataMemberChanged("ValorIpi");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_PAGO]")]
        [DataMember(Name = "ValorPago", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Pago", Description = "", Order = 50, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_PAGO")]
        public decimal? ValorPago
        {
            get
            {
                return _ValorPago;
            }
            set
            {
                if (_ValorPago != value)
                {
                    this.ValidateProperty("ValorPago", value);
                    this.RaiseDataMemberChanging("ValorPago");
                    _ValorPago = value;
                    this.RaiseDataMemberChanged("ValorPago");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_TIKET]")]
        [DataMember(Name = "ValorTiket", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Tiket", Description = "", Order = 51, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_TIKET")]
        public decimal? ValorTiket
        {
            get
            {
                return _ValorTiket;
            }
            set
            {
                if (_ValorTiket != value)
                {
                    this.ValidateProperty("ValorTiket", value);
                    this.RaiseDataMemberChanging("ValorTiket");
                    _ValorTiket = value;
                    this.RaiseDataMemberChanged("ValorTiket");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_TROCA]")]
        [DataMember(Name = "ValorTroca", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Troca", Description = "", Order = 52, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_TROCA")]
        public decimal? ValorTroca
        {
            get
            {
                return _ValorTroca;
            }
            set
            {
                if (_ValorTroca != value)
                {
                    this.ValidateProperty("ValorTroca", value);
                    this.RaiseDataMemberChanging("ValorTroca");
                    _ValorTroca = value;
                    this.RaiseDataMemberChanged("ValorTroca");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VALOR_VENDA_BRUTA]")]
        [DataMember(Name = "ValorVendaBruta", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Venda Bruta", Description = "", Order = 53, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_VENDA_BRUTA")]
        public decimal? ValorVendaBruta
        {
            get
            {
                return _ValorVendaBruta;
            }
            set
            {
                if (_ValorVendaBruta != value)
                {
                    this.ValidateProperty("ValorVendaBruta", value);
                    this.RaiseDataMemberChanging("ValorVendaBruta");
                    _ValorVendaBruta = value;
                    this.RaiseDataMemberChanged("ValorVendaBruta");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA.VENDEDOR_FK]")]
        [DataMember(Name = "VendedorFk", EmitDefaultValue = true), Editable(true), Display(Name = "Vendedor Fk", Description = "", Order = 54, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VENDEDOR_FK")]
        public string VendedorFk
        {
            get
            {
                return _VendedorFk;
            }
            set
            {
                if (_VendedorFk != value)
                {
                    this.ValidateProperty("VendedorFk", value);
                    this.RaiseDataMemberChanging("VendedorFk");
                    _VendedorFk = value;
                    this.RaiseDataMemberChanged("VendedorFk");
                }
            }
        }
        #endregion Public Properties

        #region Associations
        private IEnumerable<LojaVendaPromocao> _LojaVendaPromocaoList;

        /// <summary>The sale's promotions, joined on its three keys; never null.</summary>
        [DataMember(Name = "LojaVendaPromocaoList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaVenda_LojaVendaPromocao", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<LojaVendaPromocao> LojaVendaPromocaoList
        {
            get
            {
                if (_LojaVendaPromocaoList == null)
                {
                    _LojaVendaPromocaoList = new List<LojaVendaPromocao>();
                }
                return _LojaVendaPromocaoList;
            }
            set
            {
                if (_LojaVendaPromocaoList != value)
                {
                    _LojaVendaPromocaoList = value;
                    this.RaisePropertyChanged("LojaVendaPromocaoList");
                }
            }
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this sale the promotions of the change set that carry its keys and no parent yet, and has each
        /// link its own coupons (as a fiscal note links its items and they their tax lines).
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPromocao && ((LojaVendaPromocao)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null
                && ((LojaVendaPromocao)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaPromocao)e.Entity).Ticket == this.Ticket && ((LojaVendaPromocao)e.Entity).DataVenda == this.DataVenda).ToList();
            if (childrenEntities.Count > 0 && LojaVendaPromocaoList.Count() == 0)
            {
                LojaVendaPromocaoList = childrenEntities.Select(e => (LojaVendaPromocao)e.Entity).ToList();
                var childrenEntitiesIndexList = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childrenEntities)
                {
                    childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaVendaPromocao)childEntity.Entity).LojaVenda = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("LojaVenda", new int[] { parentIndex });
                    ((LojaVendaPromocao)childEntity.Entity).AdjustHierarchyForSaving(childEntity, changeSet);
                }
                returnValue = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaVendaPromocaoList", childrenEntitiesIndexList.ToArray());
            }
            return returnValue;
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the LOJA_VENDA columns they are saved to.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_VENDA),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFidelidadeResgate", Target = "COD_FIDELIDADE_RESGATE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoClienteFk", Target = "CODIGO_CLIENTE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialPgtoFk", Target = "CODIGO_FILIAL_PGTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Comissao", Target = "COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CpfCgcEcf", Target = "CPF_CGC_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fator", Target = "FATOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerenteLojaFk", Target = "GERENTE_LOJA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerentePeriodoFk", Target = "GERENTE_PERIODO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "HoraAcumuloFidelidade", Target = "HORA_ACUMULO_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "HoraResgateFidelidade", Target = "HORA_RESGATE_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancamentoCaixaFk", Target = "LANCAMENTO_CAIXA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxVendaOrigem", Target = "LX_VENDA_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NsuAcumuloFidelidade", Target = "NSU_ACUMULO_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NsuResgateFidelidade", Target = "NSU_RESGATE_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PgtoIntermediador", Target = "PGTO_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeIxranoAcumulados", Target = "QTDE_IXRANO_ACUMULADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeIxranoResgatados", Target = "QTDE_IXRANO_RESGATADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTrocaTotal", Target = "QTDE_TROCA_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SugestaoCodFormaPgto", Target = "SUGESTAO_COD_FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TerminalFk", Target = "TERMINAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TerminalPgtoFk", Target = "TERMINAL_PGTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TerminalVendaSuspensa", Target = "TERMINAL_VENDA_SUSPENSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TerminalVerndaSuspensa", Target = "TERMINAL_VERNDA_SUSPENSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TicketImpresso", Target = "TICKET_IMPRESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TotalQtdeCancelada", Target = "TOTAL_QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorFrete", Target = "VALOR_FRETE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorIpi", Target = "VALOR_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTiket", Target = "VALOR_TIKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTroca", Target = "VALOR_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VendedorFk", Target = "VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            return metaDataList;
        }
        #endregion
    }
}
