using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    /// <summary>
    /// The LOJA_VENDA members of the retail sale that its slices use and none declares: the backing fields of the
    /// properties other slices hold, the value and seller columns and the replication key its query fills
    /// (_DataServices.g.cs), in the shape of Comissao (LojaVenda.cs), and its child lists, which its change-set
    /// hooks (LojaVenda.cs) and blank template (ClearLojaVenda) fill, linked as the children's own associations name them.
    /// </summary>
    public partial class LojaVenda
    {
        private string _CodigoFilial;
        private string _Ticket;
        private Nullable<decimal> _Comissao;
        private string _CodigoCliente;
        private string _Terminal;
        private int _PrefixoErpOrigem;
        private string _LancamentoCaixa;
        private System.DateTime _DataVenda;
        private Nullable<System.DateTime> _DataParaTransferencia;

        private string _Vendedor;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VENDEDOR")]
        [DataMember(EmitDefaultValue = true, Name = "Vendedor")]
        [XmlAttribute()]
        [Display(Name = "Vendedor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VENDEDOR]")]
        public string Vendedor
        {
            get
            {
                return this._Vendedor;
            }
            set
            {
                if ((this._Vendedor != value))
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        private Nullable<decimal> _ValorCancelado;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_CANCELADO")]
        [DataMember(EmitDefaultValue = true, Name = "ValorCancelado")]
        [XmlAttribute()]
        [Display(Name = "ValorCancelado", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_CANCELADO]")]
        public Nullable<decimal> ValorCancelado
        {
            get
            {
                return this._ValorCancelado;
            }
            set
            {
                if ((this._ValorCancelado != value))
                {
                    this.ValidateProperty("ValorCancelado", value);
                    this.RaiseDataMemberChanging("ValorCancelado");
                    this._ValorCancelado = value;
                    this.RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }

        private Nullable<decimal> _ValorIpi;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_IPI")]
        [DataMember(EmitDefaultValue = true, Name = "ValorIpi")]
        [XmlAttribute()]
        [Display(Name = "ValorIpi", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_IPI]")]
        public Nullable<decimal> ValorIpi
        {
            get
            {
                return this._ValorIpi;
            }
            set
            {
                if ((this._ValorIpi != value))
                {
                    this.ValidateProperty("ValorIpi", value);
                    this.RaiseDataMemberChanging("ValorIpi");
                    this._ValorIpi = value;
                    this.RaiseDataMemberChanged("ValorIpi");
                }
            }
        }

        private Nullable<decimal> _ValorPago;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_PAGO")]
        [DataMember(EmitDefaultValue = true, Name = "ValorPago")]
        [XmlAttribute()]
        [Display(Name = "ValorPago", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_PAGO]")]
        public Nullable<decimal> ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                if ((this._ValorPago != value))
                {
                    this.ValidateProperty("ValorPago", value);
                    this.RaiseDataMemberChanging("ValorPago");
                    this._ValorPago = value;
                    this.RaiseDataMemberChanged("ValorPago");
                }
            }
        }

        private Nullable<decimal> _ValorTiket;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_TIKET")]
        [DataMember(EmitDefaultValue = true, Name = "ValorTiket")]
        [XmlAttribute()]
        [Display(Name = "ValorTiket", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TIKET]")]
        public Nullable<decimal> ValorTiket
        {
            get
            {
                return this._ValorTiket;
            }
            set
            {
                if ((this._ValorTiket != value))
                {
                    this.ValidateProperty("ValorTiket", value);
                    this.RaiseDataMemberChanging("ValorTiket");
                    this._ValorTiket = value;
                    this.RaiseDataMemberChanged("ValorTiket");
                }
            }
        }

        private Nullable<decimal> _ValorTroca;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_TROCA")]
        [DataMember(EmitDefaultValue = true, Name = "ValorTroca")]
        [XmlAttribute()]
        [Display(Name = "ValorTroca", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TROCA]")]
        public Nullable<decimal> ValorTroca
        {
            get
            {
                return this._ValorTroca;
            }
            set
            {
                if ((this._ValorTroca != value))
                {
                    this.ValidateProperty("ValorTroca", value);
                    this.RaiseDataMemberChanging("ValorTroca");
                    this._ValorTroca = value;
                    this.RaiseDataMemberChanged("ValorTroca");
                }
            }
        }

        private Nullable<decimal> _ValorVendaBruta;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.VALOR_VENDA_BRUTA")]
        [DataMember(EmitDefaultValue = true, Name = "ValorVendaBruta")]
        [XmlAttribute()]
        [Display(Name = "ValorVendaBruta", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_VENDA_BRUTA]")]
        public Nullable<decimal> ValorVendaBruta
        {
            get
            {
                return this._ValorVendaBruta;
            }
            set
            {
                if ((this._ValorVendaBruta != value))
                {
                    this.ValidateProperty("ValorVendaBruta", value);
                    this.RaiseDataMemberChanging("ValorVendaBruta");
                    this._ValorVendaBruta = value;
                    this.RaiseDataMemberChanged("ValorVendaBruta");
                }
            }
        }

        private string _FiltroRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""CODIGO_FILIAL="" + LOJA_VENDA.CODIGO_FILIAL + ""{#}TICKET="" + LOJA_VENDA.TICKET + ""{#}DATA_VENDA="" + (SqlFunctions.DateName(""year"", LOJA_VENDA.DATA_VENDA) + ""/"" + SqlFunctions.DateName(""month"", LOJA_VENDA.DATA_VENDA) + ""/"" + SqlFunctions.DateName(""day"", LOJA_VENDA.DATA_VENDA)).Trim()")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_VENDA.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA.TICKET + '{#}DATA_VENDA=' + (SqlFunctions.DateName('year', LOJA_VENDA.DATA_VENDA) + '/' + SqlFunctions.DateName('month', LOJA_VENDA.DATA_VENDA) + '/' + SqlFunctions.DateName('day', LOJA_VENDA.DATA_VENDA)).Trim()]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _TabelaRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LOJA_VENDA""")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_VENDA']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        private List<LojaVendaParcelas> _LojaVendaParcelasList;
        [Composition()]
        [Association("FK_LojaVenda_LojaVendaParcelas", "PrefixoErpOrigem,CodigoFilial,Terminal,LancamentoCaixa", "PrefixoErpOrigem,CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey = false)]
        [DataMember(Name = "LojaVendaParcelasList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        public List<LojaVendaParcelas> LojaVendaParcelasList
        {
            get
            {
                if ((this._LojaVendaParcelasList == null))
                {
                    this._LojaVendaParcelasList = new List<LojaVendaParcelas>();
                }
                return this._LojaVendaParcelasList;
            }
            set
            {
                if ((this._LojaVendaParcelasList != value))
                {
                    this._LojaVendaParcelasList = value;
                    this.RaisePropertyChanged("LojaVendaParcelasList");
                }
            }
        }

        private List<LojaVendaProduto> _LojaVendaProdutoList;
        [Composition()]
        [Association("FK_LojaVenda_LojaVendaProduto", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey = false)]
        [DataMember(Name = "LojaVendaProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        public List<LojaVendaProduto> LojaVendaProdutoList
        {
            get
            {
                if ((this._LojaVendaProdutoList == null))
                {
                    this._LojaVendaProdutoList = new List<LojaVendaProduto>();
                }
                return this._LojaVendaProdutoList;
            }
            set
            {
                if ((this._LojaVendaProdutoList != value))
                {
                    this._LojaVendaProdutoList = value;
                    this.RaisePropertyChanged("LojaVendaProdutoList");
                }
            }
        }

        private List<LojaVendaTroca> _LojaVendaTrocaList;
        [Composition()]
        [Association("FK_LojaVenda_LojaVendaTroca", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey = false)]
        [DataMember(Name = "LojaVendaTrocaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        public List<LojaVendaTroca> LojaVendaTrocaList
        {
            get
            {
                if ((this._LojaVendaTrocaList == null))
                {
                    this._LojaVendaTrocaList = new List<LojaVendaTroca>();
                }
                return this._LojaVendaTrocaList;
            }
            set
            {
                if ((this._LojaVendaTrocaList != value))
                {
                    this._LojaVendaTrocaList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaList");
                }
            }
        }

        private List<LojaVendaVendedores> _LojaVendaVendedoresList;
        [Composition()]
        [Association("FK_LojaVenda_LojaVendaVendedores", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey = false)]
        [DataMember(Name = "LojaVendaVendedoresList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        public List<LojaVendaVendedores> LojaVendaVendedoresList
        {
            get
            {
                if ((this._LojaVendaVendedoresList == null))
                {
                    this._LojaVendaVendedoresList = new List<LojaVendaVendedores>();
                }
                return this._LojaVendaVendedoresList;
            }
            set
            {
                if ((this._LojaVendaVendedoresList != value))
                {
                    this._LojaVendaVendedoresList = value;
                    this.RaisePropertyChanged("LojaVendaVendedoresList");
                }
            }
        }
    }
}
