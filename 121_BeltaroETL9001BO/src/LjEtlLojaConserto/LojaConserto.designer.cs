namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
    using System.Collections.Generic;
	using System.Linq;
	using System.Collections;
	using System.Linq.Expressions;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;
    
    
    [DataContract(IsReference=false, Name="LojaConserto")]
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, PrimaryKeys="LOJA_CONSERTO.CODIGO_FILIAL,LOJA_CONSERTO.PROTOCOLO", EdmName="Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaConsertoDomainService:LxStatusConserto];CompositionHierarchy[LojaConserto,LojaConserto.LojaConsertoItem,LojaConsertoItem.LojaConsertoItemMotivo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaConserto : Beltaro.Data.Entity
    {
        private global::System.Nullable<int> _ChecksumOrigem;
        private string _CodigoClienteFk;
        private string _CodigoFilial;
        private global::System.Nullable<global::System.DateTime> _DataCancelamento;
        private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
        private global::System.Nullable<global::System.DateTime> _DataProtocolo;
        private global::System.Nullable<byte> _MotivoCancelamentoFk;
        private string _NfNumeroEntrada;
        private int _Protocolo;
        private string _SerieNfEntrada;
        private string _VendedorFk;
        private string _FiltroRep;
        private string _TabelaRep;
        private System.Collections.Generic.IEnumerable<LojaConsertoItem> _LojaConsertoItemList;
        private Beltaro.Tools.VisualStateRule _ChecksumOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoClienteFkStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private Beltaro.Tools.VisualStateRule _DataCancelamentoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DataProtocoloStateRule;
        private Beltaro.Tools.VisualStateRule _MotivoCancelamentoFkStateRule;
        private Beltaro.Tools.VisualStateRule _NfNumeroEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _ProtocoloStateRule;
        private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorFkStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        private LojaConsertoItemVisualStateRule _LojaConsertoItemListStateRule;

		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true)]
		[Display(AutoGenerateField=true, GroupName="", Name="", Order=0, Description="")]
		[BeltaroPublicationField(EdmKey = "\"PROTOCOLO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + \"{#}CODIGO_FILIAL=\" + LOJA_CONSERTO.CODIGO_FILIAL",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONSERTO.CODIGO_FILIAL]")]
        [RoundtripOriginal()]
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
                    RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true)]
		[Display(AutoGenerateField=true, GroupName="", Name="", Order=0, Description="")]
		[BeltaroPublicationField(EdmKey = "\"LOJA_CONSERTO\"",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CONSERTO']")]
        [RoundtripOriginal()]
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
                    RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
		[Include()]
		[Association("FK_LojaConserto_LojaConsertoItem", "Protocolo,CodigoFilial", "Protocolo,CodigoFilial", IsForeignKey = false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[DataMember()]
		[SoapIgnore()]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Collections.Generic.IEnumerable<LojaConsertoItem> LojaConsertoItemList
		{
			get
			{
                if (this._LojaConsertoItemList == null)
                {
                    this._LojaConsertoItemList = new System.Collections.Generic.List<LojaConsertoItem>();
                }
				return this._LojaConsertoItemList;
			}
			set
			{
                if ((this._LojaConsertoItemList != value))
                {
                    this._LojaConsertoItemList = value;
                    this.RaisePropertyChanged("LojaConsertoItemList");
                }
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.CHECKSUM_ORIGEM
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Checksum Origem", Order=1, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.CHECKSUM_ORIGEM",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CHECKSUM_ORIGEM]")]
        [RoundtripOriginal()]
		public global::System.Nullable<int> ChecksumOrigem
		{
			get
			{
				return this._ChecksumOrigem;
			}
			set
			{
                if ((this._ChecksumOrigem != value))
				{
					this.ValidateProperty("ChecksumOrigem", value);
                    RaiseDataMemberChanging("ChecksumOrigem");
					this._ChecksumOrigem = value;
                    RaiseDataMemberChanged("ChecksumOrigem");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.CODIGO_CLIENTE_FK
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true)]
		[Display(AutoGenerateField=true, GroupName="", Name="Codigo Cliente Fk", Order=2, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.CODIGO_CLIENTE_FK",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CODIGO_CLIENTE_FK]")]
        [RoundtripOriginal()]
		public string CodigoClienteFk
		{
			get
			{
				return this._CodigoClienteFk;
			}
			set
			{
                if ((this._CodigoClienteFk != value))
				{
					this.ValidateProperty("CodigoClienteFk", value);
                    RaiseDataMemberChanging("CodigoClienteFk");
					this._CodigoClienteFk = value;
                    RaiseDataMemberChanged("CodigoClienteFk");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.CODIGO_FILIAL
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true)]
		[Display(AutoGenerateField=true, GroupName="", Name="Codigo Filial", Order=3, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.CODIGO_FILIAL",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Key()]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CODIGO_FILIAL]")]
        [RoundtripOriginal()]
		public string CodigoFilial
		{
			get
			{
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = string.Empty;
				return this._CodigoFilial;
			}
			set
			{
                if ((this._CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.DATA_CANCELAMENTO
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Data Cancelamento", Order=4, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.DATA_CANCELAMENTO",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_CANCELAMENTO]")]
        [RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataCancelamento
		{
			get
			{
				return this._DataCancelamento;
			}
			set
			{
                if ((this._DataCancelamento != value))
				{
					this.ValidateProperty("DataCancelamento", value);
                    RaiseDataMemberChanging("DataCancelamento");
					this._DataCancelamento = value;
                    RaiseDataMemberChanged("DataCancelamento");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.DATA_PARA_TRANSFERENCIA
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Data Para Transferencia", Order=5, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.DATA_PARA_TRANSFERENCIA",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
                if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.DATA_PROTOCOLO
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Data Protocolo", Order=6, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.DATA_PROTOCOLO",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_PROTOCOLO]")]
        [RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataProtocolo
		{
			get
			{
				return this._DataProtocolo;
			}
			set
			{
                if ((this._DataProtocolo != value))
				{
					this.ValidateProperty("DataProtocolo", value);
                    RaiseDataMemberChanging("DataProtocolo");
					this._DataProtocolo = value;
                    RaiseDataMemberChanged("DataProtocolo");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.MOTIVO_CANCELAMENTO_FK
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Motivo Cancelamento Fk", Order=9, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.MOTIVO_CANCELAMENTO_FK",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.MOTIVO_CANCELAMENTO_FK]")]
        [RoundtripOriginal()]
		public global::System.Nullable<byte> MotivoCancelamentoFk
		{
			get
			{
				return this._MotivoCancelamentoFk;
			}
			set
			{
                if ((this._MotivoCancelamentoFk != value))
				{
					this.ValidateProperty("MotivoCancelamentoFk", value);
                    RaiseDataMemberChanging("MotivoCancelamentoFk");
					this._MotivoCancelamentoFk = value;
                    RaiseDataMemberChanged("MotivoCancelamentoFk");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.NF_NUMERO_ENTRADA
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Nf Numero Entrada", Order=10, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.NF_NUMERO_ENTRADA",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.NF_NUMERO_ENTRADA]")]
        [RoundtripOriginal()]
		public string NfNumeroEntrada
		{
			get
			{
				return this._NfNumeroEntrada;
			}
			set
			{
                if ((this._NfNumeroEntrada != value))
				{
					this.ValidateProperty("NfNumeroEntrada", value);
                    RaiseDataMemberChanging("NfNumeroEntrada");
					this._NfNumeroEntrada = value;
                    RaiseDataMemberChanged("NfNumeroEntrada");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.PROTOCOLO
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true)]
		[Display(AutoGenerateField=true, GroupName="", Name="Protocolo", Order=11, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.PROTOCOLO",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Key()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.PROTOCOLO]")]
        [RoundtripOriginal()]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.ValidateProperty("Protocolo", value);
                    RaiseDataMemberChanging("Protocolo");
					this._Protocolo = value;
                    RaiseDataMemberChanged("Protocolo");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.SERIE_NF_ENTRADA
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Serie Nf Entrada", Order=12, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.SERIE_NF_ENTRADA",  IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.SERIE_NF_ENTRADA]")]
        [RoundtripOriginal()]
		public string SerieNfEntrada
		{
			get
			{
				return this._SerieNfEntrada;
			}
			set
			{
                if ((this._SerieNfEntrada != value))
				{
					this.ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
					this._SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}
		
		/// <summary>
		/// LOJA_CONSERTO.VENDEDOR_FK
		/// </summary>		
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Name="Vendedor Fk", Order=13, Description="")]
		[BeltaroPublicationField(EdmKey = "LOJA_CONSERTO.VENDEDOR_FK",  IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.VENDEDOR_FK]")]
        [RoundtripOriginal()]
		public string VendedorFk
		{
			get
			{
				return this._VendedorFk;
			}
			set
			{
                if ((this._VendedorFk != value))
				{
					this.ValidateProperty("VendedorFk", value);
                    RaiseDataMemberChanging("VendedorFk");
					this._VendedorFk = value;
                    RaiseDataMemberChanged("VendedorFk");
				}
			}
		}
		
        #region Aditional

        public void OnBeforeDelete()
        {
        }

        #region IBusinessContextControlViewName Members

        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #endregion

        #region View & visual supports

        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChecksumOrigemStateRule
        {
            get { return _ChecksumOrigemStateRule; }
            set
            {
                if (_ChecksumOrigemStateRule != value)
                {
                    _ChecksumOrigemStateRule = value;
                    RaisePropertyChanged("ChecksumOrigemStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoClienteFkStateRule
        {
            get { return _CodigoClienteFkStateRule; }
            set
            {
                if (_CodigoClienteFkStateRule != value)
                {
                    _CodigoClienteFkStateRule = value;
                    RaisePropertyChanged("CodigoClienteFkStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataCancelamentoStateRule
        {
            get { return _DataCancelamentoStateRule; }
            set
            {
                if (_DataCancelamentoStateRule != value)
                {
                    _DataCancelamentoStateRule = value;
                    RaisePropertyChanged("DataCancelamentoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataProtocoloStateRule
        {
            get { return _DataProtocoloStateRule; }
            set
            {
                if (_DataProtocoloStateRule != value)
                {
                    _DataProtocoloStateRule = value;
                    RaisePropertyChanged("DataProtocoloStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MotivoCancelamentoFkStateRule
        {
            get { return _MotivoCancelamentoFkStateRule; }
            set
            {
                if (_MotivoCancelamentoFkStateRule != value)
                {
                    _MotivoCancelamentoFkStateRule = value;
                    RaisePropertyChanged("MotivoCancelamentoFkStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfNumeroEntradaStateRule
        {
            get { return _NfNumeroEntradaStateRule; }
            set
            {
                if (_NfNumeroEntradaStateRule != value)
                {
                    _NfNumeroEntradaStateRule = value;
                    RaisePropertyChanged("NfNumeroEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProtocoloStateRule
        {
            get { return _ProtocoloStateRule; }
            set
            {
                if (_ProtocoloStateRule != value)
                {
                    _ProtocoloStateRule = value;
                    RaisePropertyChanged("ProtocoloStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VendedorFkStateRule
        {
            get { return _VendedorFkStateRule; }
            set
            {
                if (_VendedorFkStateRule != value)
                {
                    _VendedorFkStateRule = value;
                    RaisePropertyChanged("VendedorFkStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public LojaConsertoItemVisualStateRule LojaConsertoItemListStateRule
        {
            get
            {
                if (_LojaConsertoItemListStateRule == null)
                {
                    _LojaConsertoItemListStateRule = new LojaConsertoItemVisualStateRule();
                }
                return _LojaConsertoItemListStateRule;
            }
        }

        public class LojaConsertoItemVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _ChecksumOrigem;
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            private Beltaro.Tools.VisualStateRule _CorProdutoFk;
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            private Beltaro.Tools.VisualStateRule _DataRetornoReal;
            private Beltaro.Tools.VisualStateRule _DescItemConserto;
            private Beltaro.Tools.VisualStateRule _ItemConserto;
            private Beltaro.Tools.VisualStateRule _NfNumeroDevolucao;
            private Beltaro.Tools.VisualStateRule _NfNumeroRemessa;
            private Beltaro.Tools.VisualStateRule _Obs;
            private Beltaro.Tools.VisualStateRule _PrecoLiquido;
            private Beltaro.Tools.VisualStateRule _PrevisaoRetorno;
            private Beltaro.Tools.VisualStateRule _ProdutoFk;
            private Beltaro.Tools.VisualStateRule _Protocolo;
            private Beltaro.Tools.VisualStateRule _Qtde;
            private Beltaro.Tools.VisualStateRule _SerieNfDevolucao;
            private Beltaro.Tools.VisualStateRule _SerieNfRemessa;
            private Beltaro.Tools.VisualStateRule _StatusConsertoFk;
            private Beltaro.Tools.VisualStateRule _Tamanho;

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler tmp;
                    do
                    {
                        tmp = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, tmp);
                    } while (handler != tmp);
                }
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler tmp;
                    do
                    {
                        tmp = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, tmp);
                    } while (handler != tmp);
                }
            }

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this._PropertyChanged.IsNull())
                {
                    this._PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #endregion
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ChecksumOrigem
            {
                get { return _ChecksumOrigem; }
                set
                {
                    if (_ChecksumOrigem != value)
                    {
                        _ChecksumOrigem = value;
                        RaisePropertyChanged("ChecksumOrigem");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CorProdutoFk
            {
                get { return _CorProdutoFk; }
                set
                {
                    if (_CorProdutoFk != value)
                    {
                        _CorProdutoFk = value;
                        RaisePropertyChanged("CorProdutoFk");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataRetornoReal
            {
                get { return _DataRetornoReal; }
                set
                {
                    if (_DataRetornoReal != value)
                    {
                        _DataRetornoReal = value;
                        RaisePropertyChanged("DataRetornoReal");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DescItemConserto
            {
                get { return _DescItemConserto; }
                set
                {
                    if (_DescItemConserto != value)
                    {
                        _DescItemConserto = value;
                        RaisePropertyChanged("DescItemConserto");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ItemConserto
            {
                get { return _ItemConserto; }
                set
                {
                    if (_ItemConserto != value)
                    {
                        _ItemConserto = value;
                        RaisePropertyChanged("ItemConserto");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NfNumeroDevolucao
            {
                get { return _NfNumeroDevolucao; }
                set
                {
                    if (_NfNumeroDevolucao != value)
                    {
                        _NfNumeroDevolucao = value;
                        RaisePropertyChanged("NfNumeroDevolucao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NfNumeroRemessa
            {
                get { return _NfNumeroRemessa; }
                set
                {
                    if (_NfNumeroRemessa != value)
                    {
                        _NfNumeroRemessa = value;
                        RaisePropertyChanged("NfNumeroRemessa");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Obs
            {
                get { return _Obs; }
                set
                {
                    if (_Obs != value)
                    {
                        _Obs = value;
                        RaisePropertyChanged("Obs");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido
            {
                get { return _PrecoLiquido; }
                set
                {
                    if (_PrecoLiquido != value)
                    {
                        _PrecoLiquido = value;
                        RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PrevisaoRetorno
            {
                get { return _PrevisaoRetorno; }
                set
                {
                    if (_PrevisaoRetorno != value)
                    {
                        _PrevisaoRetorno = value;
                        RaisePropertyChanged("PrevisaoRetorno");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ProdutoFk
            {
                get { return _ProdutoFk; }
                set
                {
                    if (_ProdutoFk != value)
                    {
                        _ProdutoFk = value;
                        RaisePropertyChanged("ProdutoFk");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Protocolo
            {
                get { return _Protocolo; }
                set
                {
                    if (_Protocolo != value)
                    {
                        _Protocolo = value;
                        RaisePropertyChanged("Protocolo");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Qtde
            {
                get { return _Qtde; }
                set
                {
                    if (_Qtde != value)
                    {
                        _Qtde = value;
                        RaisePropertyChanged("Qtde");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule SerieNfDevolucao
            {
                get { return _SerieNfDevolucao; }
                set
                {
                    if (_SerieNfDevolucao != value)
                    {
                        _SerieNfDevolucao = value;
                        RaisePropertyChanged("SerieNfDevolucao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule SerieNfRemessa
            {
                get { return _SerieNfRemessa; }
                set
                {
                    if (_SerieNfRemessa != value)
                    {
                        _SerieNfRemessa = value;
                        RaisePropertyChanged("SerieNfRemessa");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule StatusConsertoFk
            {
                get { return _StatusConsertoFk; }
                set
                {
                    if (_StatusConsertoFk != value)
                    {
                        _StatusConsertoFk = value;
                        RaisePropertyChanged("StatusConsertoFk");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Tamanho
            {
                get { return _Tamanho; }
                set
                {
                    if (_Tamanho != value)
                    {
                        _Tamanho = value;
                        RaisePropertyChanged("Tamanho");
                    }
                }
            }
        }
        #endregion
        #endregion

        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var isModified = false;

            var lstEntityChanged =
                changeSet.ChangeSetEntries.Where(
                    e =>
                    e.Entity is LojaConsertoItem && ((LojaConsertoItem) e.Entity).LojaConserto == null &&
                    e.Associations == null && e.OriginalAssociations == null &&
                    ((LojaConsertoItem) e.Entity).Protocolo == Protocolo && ((LojaConsertoItem) e.Entity).CodigoFilial == CodigoFilial).ToList();

            if ((lstEntityChanged.Count > 0) && (LojaConsertoItemList.Count() == 0))
            {
                LojaConsertoItemList = lstEntityChanged.Select(e => (LojaConsertoItem)e.Entity).ToList();

                var lstOfIndex = new List<int>();
                var indexOfCurrent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var entityChange in lstEntityChanged)
                {
                    lstOfIndex.Add(changeSet.ChangeSetEntries.IndexOf((ChangeSetEntry)entityChange));

                    ((LojaConsertoItem)entityChange.Entity).LojaConserto = this;
                    entityChange.Associations = new Dictionary<string, int[]>();
                    entityChange.Associations.Add("LojaConserto", new[] { indexOfCurrent });
                    ((LojaConsertoItem)entityChange.Entity).AdjustHierarchyForSaving(entityChange, changeSet);
                }
                isModified = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaConsertoItemList", lstOfIndex.ToArray());
            }

            return isModified;
        }
        public virtual void FillDetailsExtended(LjEtlLojaConsertoDomainService context, string serializedEntitySearch = null)
        {
            this.LojaConsertoItemList = context.GetLojaConsertoItemByEntitySearch(serializedEntitySearch).Where(r => r.Protocolo == this.Protocolo && r.CodigoFilial == this.CodigoFilial).ToArray();
        }

        public virtual void FillDetails(LjEtlLojaConsertoDomainService context, string serializedEntitySearch = null)
        {
            this.LojaConsertoItemList = context.GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Protocolo == this.Protocolo && r.CodigoFilial == this.CodigoFilial).ToArray();
            
            foreach (LojaConsertoItem item in this.LojaConsertoItemList)
            {
                item.FillDetails(context, serializedEntitySearch);
            }
        }
        
        /// <summary>
        /// Returns the metadata map for the EF entity
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entitiesMap = base.CreateMetaDataMaps();

            var loja_CONSERTO = entitiesMap.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_CONSERTO").FirstOrDefault();
            if (loja_CONSERTO == null)
            {
                loja_CONSERTO = new EdmEntityMetaData
				{
					CheckExistence = false,
					QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",
					EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_CONSERTO)
				};
                entitiesMap.Add(loja_CONSERTO);
            }
            
            loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = true,
				Source = "Protocolo",
				Target = "PROTOCOLO",
				TargetKeyName = "",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "VendedorFk",
				Target = "VENDEDOR_FK",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = true,
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "DataProtocolo",
				Target = "DATA_PROTOCOLO",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "ChecksumOrigem",
				Target = "CHECKSUM_ORIGEM",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "SerieNfEntrada",
				Target = "SERIE_NF_ENTRADA",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "CodigoClienteFk",
				Target = "CODIGO_CLIENTE_FK",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "DataCancelamento",
				Target = "DATA_CANCELAMENTO",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "NfNumeroEntrada",
				Target = "NF_NUMERO_ENTRADA",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "MotivoCancelamentoFk",
				Target = "MOTIVO_CANCELAMENTO_FK",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			loja_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap
			{IsKey = false,
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CONSERTO",	
				RelationPropertyName = "LOJA_CONSERTO"});
			
			return entitiesMap;
		}

        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// CHAMADO PARA CONSULTA ADAPTATIVA E RELATORIOS ADAPTATIVOS
        /// Invocado antes da agregacao com outras entidades
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9531.EDM.ExtendedPOS9531;

            //Verifica se foi passada a variavel de exporting (séries - POS9531)
            var searchItemExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var isFirstCarga = false;
            var pageSizeCarga = 0;

            if (!searchItemExporting.IsNullOrEmpty())
            {
                isFirstCarga = (bool)searchItemExporting.GetExpressionValue("CARGA", 1);
                pageSizeCarga = (int)searchItemExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if (!searchItemExporting.IsNullOrEmpty() && !isFirstCarga)
            {
                var dtHrLeituraRepositorio = (DateTime)searchItemExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (String)searchItemExporting.GetExpressionValue("VERSAO", 1);

                searchDefinition = (from entity0 in searchDefinition
                                    join entity1 in
                                        (from entityA0 in context.LJ_ETL_REPOSITORIO
                                         where
                                             entityA0.TABELA == "LOJA_CONSERTO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                             (entityA0.VERSAO == versao)
                                         orderby entityA0.ID
                                         select new
                                             {
                                                 entityA0.FILTRO,
                                                 entityA0.TABELA
                                             })
                                         .GroupBy(rg0 => new
                                                             {
                                                                 FiltroRep = rg0.FILTRO,
                                                                 TabelaRep = rg0.TABELA
                                                             }).Select(rg0 => new
                                                                                  {
                                                                                      FILTRO = rg0.Key.FiltroRep,
                                                                                      TABELA = rg0.Key.TabelaRep
                                                                                  })
                                                                                  .Take(pageSizeCarga)
                                    on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                    select entity0);
            }
        }

        #region Importacao/Exportacao [AutoGen.Attributes] 
        public void OnAfterAdd()
        {
            this.Protocolo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion Importacao/Exportacao [AutoGen.Attributes]
    }
}
