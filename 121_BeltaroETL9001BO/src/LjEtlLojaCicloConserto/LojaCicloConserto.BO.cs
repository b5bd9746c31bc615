/*
 * Defines the entity for the LOJA_CICLO_CONSERTO table of the POS9502 model. Its key is
 * CodigoFilial plus Protocolo, and it feeds an export that can run as a full load or
 * incrementally. Each data property stores into a private field, and a real change goes through
 * validation and a changing/changed notification pair. A parallel set of VisualStateRule
 * properties carries per-field UI state outside serialization and outside the column maps.
 * CreateMetaDataMaps binds the plain properties to table columns, and OnSearching narrows
 * incremental exports using the computed FiltroRep and TabelaRep values. OnAfterAdd assigns a
 * random non-negative Protocolo to a newly added row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCicloConserto
{
    
    /// <summary>
    /// Classe: LojaCicloConserto
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name = "LojaCicloConserto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaCicloConsertoDomainService:LxStatusRegistro];CompositionHierarchy[LojaCicloConserto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CICLO_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_CICLO_CONSERTO.CODIGO_FILIAL,LOJA_CICLO_CONSERTO.PROTOCOLO", IsUpdatable= false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public class LojaCicloConserto : Entity
    {
        /// <summary>
        /// Backing fields for the data properties. In the shown code only the property setters and
        /// the CodigoFilial getter write them. Value-type fields sit at their defaults until
        /// assigned: DataProtocolo at DateTime.MinValue, Protocolo at 0 and TituloGerado at false.
        /// </summary>
        private String _CodigoFilial;
        private Nullable<DateTime> _DataParaTransferencia;
        private DateTime _DataProtocolo;
        private String _Fornecedor;
        private Nullable<Int32> _Lancamento;
        private String _NfNumeroEntrada;
        private String _NfNumeroEntradaTerceiro;
        private String _NfNumeroSaidaTerceiro;
        private Int32 _Protocolo;
        private String _SerieNfEntrada;
        private String _SerieNfEntradaTerceiro;
        private String _SerieNfSaidaTerceiro;
        private Boolean _TituloGerado;
        private Nullable<Decimal> _Valor;
        /// <summary>
        /// Backing fields for the two replication properties. CreateMetaDataMaps gives them no
        /// column map, because their EdmKey attributes hold expressions rather than column names.
        /// </summary>
        private String _FiltroRep;
        private String _TabelaRep;
        /// <summary>
        /// One UI state holder per data property, including the two replication properties. None of
        /// them is serialized, and none appears in CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataProtocoloStateRule;
        private VisualStateRule _FornecedorStateRule;
        private VisualStateRule _LancamentoStateRule;
        private VisualStateRule _NfNumeroEntradaStateRule;
        private VisualStateRule _NfNumeroEntradaTerceiroStateRule;
        private VisualStateRule _NfNumeroSaidaTerceiroStateRule;
        private VisualStateRule _ProtocoloStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _SerieNfEntradaTerceiroStateRule;
        private VisualStateRule _SerieNfSaidaTerceiroStateRule;
        private VisualStateRule _TituloGeradoStateRule;
        private VisualStateRule _ValorStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// First half of the composite key. CODIGO_FILIAL is also flagged IsKey in
        /// CreateMetaDataMaps, so the [Key] attribute and that map entry must be kept in agreement
        /// if the key ever changes.
        /// </summary>
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.CODIGO_FILIAL")]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.CODIGO_FILIAL]")]
        public String CodigoFilial
        {
            get
            {
                // Lazy normalization: when ObjectExtension.IsNullOrEmpty reports the field empty,
                // the field itself is overwritten with String.Empty. This write skips
                // ValidateProperty and the change notifications, so reading the key never yields
                // null and raises nothing. The class-level InjectClientsideCode attribute carries
                // the same null-to-empty rule for its GetIdentity code.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilial))
                    this._CodigoFilial = String.Empty;
                
                return this._CodigoFilial;
            }
            set
            {
                // String != compares values, so assigning an equal string raises nothing. Once a
                // read has turned a null field into String.Empty, a later assignment of null does
                // count as a change and goes through the full setter path.
                if (this._CodigoFilial != value)
                {
                    // The incoming value reaches ValidateProperty while the field still holds the
                    // old value. RaiseDataMemberChanging and RaiseDataMemberChanged then bracket
                    // the assignment, and every data property setter below keeps this same
                    // four-step order.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
		
        /// <summary>
        /// Optional date with no column default; the getter returns null while it is unset.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // This uses the lifted != for Nullable<DateTime>. A null versus a date counts as a
                // change, and two nulls count as equal, so clearing an already empty value raises
                // nothing.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		
        /// <summary>
        /// Required date stored in a non-nullable DateTime. It can never be null in memory; a row
        /// that was never assigned carries DateTime.MinValue.
        /// </summary>
        [Display(Name="Data Protocolo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="DataProtocolo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.DATA_PROTOCOLO]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.DATA_PROTOCOLO")]
        public DateTime DataProtocolo
        {
            get
            {
                return this._DataProtocolo;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a value with
                // one that differs only in Kind (Local versus Utc with the same ticks) is
                // therefore not a change, and the old Kind is kept.
                if (this._DataProtocolo != value)
                {
                    this.ValidateProperty("DataProtocolo", value);
                    this.RaiseDataMemberChanging("DataProtocolo");
                    this._DataProtocolo = value;
                    this.RaiseDataMemberChanged("DataProtocolo");
                }
            }
        }
		
        /// <summary>
        /// Optional text of up to 6 characters. Unlike CodigoFilial, its getter returns null as
        /// stored, with no normalization.
        /// </summary>
        [DataMember(Name="Fornecedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.FORNECEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fornecedor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.FORNECEDOR]")]
        public String Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if (this._Fornecedor != value)
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }
		
        /// <summary>
        /// Optional whole number. Nullable&lt;Int32&gt; lets a caller tell an unset value apart
        /// from 0.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.LANCAMENTO]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.LANCAMENTO")]
        [DataMember(Name="Lancamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lancamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<Int32> Lancamento
        {
            get
            {
                return this._Lancamento;
            }
            set
            {
                // Example of the lifted comparison: going from null to 0 is a change and raises
                // both notifications, while going from 0 to 0 or from null to null raises none.
                if (this._Lancamento != value)
                {
                    this.ValidateProperty("Lancamento", value);
                    this.RaiseDataMemberChanging("Lancamento");
                    this._Lancamento = value;
                    this.RaiseDataMemberChanged("Lancamento");
                }
            }
        }
		
        /// <summary>
        /// This property and the two after it hold NfNumero text of up to 15 characters. Each is
        /// optional and returned exactly as stored, null included.
        /// </summary>
        [DataMember(Name="NfNumeroEntrada", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nf Numero Entrada", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA]")]
        public String NfNumeroEntrada
        {
            get
            {
                return this._NfNumeroEntrada;
            }
            set
            {
                if (this._NfNumeroEntrada != value)
                {
                    this.ValidateProperty("NfNumeroEntrada", value);
                    this.RaiseDataMemberChanging("NfNumeroEntrada");
                    this._NfNumeroEntrada = value;
                    this.RaiseDataMemberChanged("NfNumeroEntrada");
                }
            }
        }
		
        /// <summary>
        /// Same rules as NfNumeroEntrada: optional, up to 15 characters, no normalization in the
        /// getter.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA_TERCEIRO]")]
        [DataMember(Name="NfNumeroEntradaTerceiro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nf Numero Entrada Terceiro", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA_TERCEIRO")]
        [BeltaroStringLength(15)]
        public String NfNumeroEntradaTerceiro
        {
            get
            {
                return this._NfNumeroEntradaTerceiro;
            }
            set
            {
                if (this._NfNumeroEntradaTerceiro != value)
                {
                    this.ValidateProperty("NfNumeroEntradaTerceiro", value);
                    this.RaiseDataMemberChanging("NfNumeroEntradaTerceiro");
                    this._NfNumeroEntradaTerceiro = value;
                    this.RaiseDataMemberChanged("NfNumeroEntradaTerceiro");
                }
            }
        }
		
        /// <summary>
        /// Same rules as the other NfNumero fields. Its column is NF_NUMERO_SAIDA_TERCEIRO, and the
        /// map in CreateMetaDataMaps must keep that name.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_SAIDA_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.NF_NUMERO_SAIDA_TERCEIRO")]
        [DataMember(Name="NfNumeroSaidaTerceiro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nf Numero Saida Terceiro", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(15)]
        public String NfNumeroSaidaTerceiro
        {
            get
            {
                return this._NfNumeroSaidaTerceiro;
            }
            set
            {
                if (this._NfNumeroSaidaTerceiro != value)
                {
                    this.ValidateProperty("NfNumeroSaidaTerceiro", value);
                    this.RaiseDataMemberChanging("NfNumeroSaidaTerceiro");
                    this._NfNumeroSaidaTerceiro = value;
                    this.RaiseDataMemberChanged("NfNumeroSaidaTerceiro");
                }
            }
        }
		
        /// <summary>
        /// Second half of the composite key, stored as a non-nullable Int32 that reads 0 until
        /// assigned. In the shown code, OnAfterAdd is what gives it a value.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="Protocolo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.PROTOCOLO")]
        [Display(Name="Protocolo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.PROTOCOLO]")]
        public Int32 Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                if (this._Protocolo != value)
                {
                    // A key change goes through ValidateProperty like any other field. The setter
                    // itself does not look for another row with the same CodigoFilial/Protocolo
                    // pair.
                    this.ValidateProperty("Protocolo", value);
                    this.RaiseDataMemberChanging("Protocolo");
                    this._Protocolo = value;
                    this.RaiseDataMemberChanged("Protocolo");
                }
            }
        }
		
        /// <summary>
        /// This property and the two after it hold Serie text of up to 6 characters. Each is
        /// optional and returned as stored.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA")]
        [DataMember(Name="SerieNfEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Serie Nf Entrada", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        public String SerieNfEntrada
        {
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if (this._SerieNfEntrada != value)
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
		
        /// <summary>
        /// Same rules as SerieNfEntrada: optional, up to 6 characters, null returned as stored.
        /// </summary>
        [DataMember(Name="SerieNfEntradaTerceiro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA_TERCEIRO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Serie Nf Entrada Terceiro", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA_TERCEIRO]")]
        public String SerieNfEntradaTerceiro
        {
            get
            {
                return this._SerieNfEntradaTerceiro;
            }
            set
            {
                if (this._SerieNfEntradaTerceiro != value)
                {
                    this.ValidateProperty("SerieNfEntradaTerceiro", value);
                    this.RaiseDataMemberChanging("SerieNfEntradaTerceiro");
                    this._SerieNfEntradaTerceiro = value;
                    this.RaiseDataMemberChanged("SerieNfEntradaTerceiro");
                }
            }
        }
		
        /// <summary>
        /// Same rules as the other Serie fields, mapped to SERIE_NF_SAIDA_TERCEIRO.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_SAIDA_TERCEIRO]")]
        [Display(Name="Serie Nf Saida Terceiro", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="SerieNfSaidaTerceiro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.SERIE_NF_SAIDA_TERCEIRO")]
        public String SerieNfSaidaTerceiro
        {
            get
            {
                return this._SerieNfSaidaTerceiro;
            }
            set
            {
                if (this._SerieNfSaidaTerceiro != value)
                {
                    this.ValidateProperty("SerieNfSaidaTerceiro", value);
                    this.RaiseDataMemberChanging("SerieNfSaidaTerceiro");
                    this._SerieNfSaidaTerceiro = value;
                    this.RaiseDataMemberChanged("SerieNfSaidaTerceiro");
                }
            }
        }
		
        /// <summary>
        /// Required flag shown as a check box. Boolean has no null, so an entity that never had it
        /// set reads false, and a required check on it cannot see a missing value.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true, Name="TituloGerado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.TITULO_GERADO")]
        [Display(Name="Titulo Gerado", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.TITULO_GERADO]")]
        public Boolean TituloGerado
        {
            get
            {
                return this._TituloGerado;
            }
            set
            {
                if (this._TituloGerado != value)
                {
                    this.ValidateProperty("TituloGerado", value);
                    this.RaiseDataMemberChanging("TituloGerado");
                    this._TituloGerado = value;
                    this.RaiseDataMemberChanged("TituloGerado");
                }
            }
        }
		
        /// <summary>
        /// Optional amount with 14 digits of precision, 2 of them decimal places, and formatted as
        /// N2. Null is kept distinct from zero.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.VALOR]")]
        [DataMember(Name="Valor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "LOJA_CICLO_CONSERTO.VALOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<Decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // Decimal equality ignores scale. For example, assigning 1.00m when the field
                // holds 1.0m compares equal, so no notification fires and the field keeps 1.0m
                // with its original scale.
                if (this._Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
		
        /// <summary>
        /// Computed replication filter built by the EdmKey expression from the two key columns. For
        /// Protocolo 123 and CodigoFilial "000001", it is "PROTOCOLO=" plus the trimmed
        /// StringConvert of 123, plus "{#}CODIGO_FILIAL=000001", giving
        /// "PROTOCOLO=123{#}CODIGO_FILIAL=000001". StringConvert pads numbers on the left, so the
        /// Trim is what makes the text equal across rows. OnSearching joins this value against
        /// LJ_ETL_REPOSITORIO.FILTRO by plain equality, so the queued FILTRO text must have exactly
        /// this shape.
        /// </summary>
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= @"""PROTOCOLO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CICLO_CONSERTO.PROTOCOLO)).Trim() + ""{#}CODIGO_FILIAL="" + LOJA_CICLO_CONSERTO.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CICLO_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CICLO_CONSERTO.CODIGO_FILIAL]")]
        public String FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Computed constant: its EdmKey is the literal "LOJA_CICLO_CONSERTO", so every row carries
        /// that table name. OnSearching matches it against LJ_ETL_REPOSITORIO.TABELA.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "\"LOJA_CICLO_CONSERTO\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CICLO_CONSERTO']")]
        public String TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

		/// <summary>
		/// Customizes the Meta Data for the Entity.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps built by the base class and appends the mappings for this
			// entity to that same list.
			List<EdmEntityMetaData> listMaps = base.CreateMetaDataMaps();

			EdmEntityMetaData mdMaster;
			{
				// Looks up the entry for the POS9502.LOJA_CICLO_CONSERTO entity set by its
				// qualified name. If the base already supplied one, the property maps below are
				// added to it instead of to a new entry.
				mdMaster = listMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CICLO_CONSERTO").FirstOrDefault();        
			}
			// When no entry exists yet, a new one is created for the LOJA_CICLO_CONSERTO EDM type
			// under the same qualified name and appended. After this step mdMaster is never null.
			if (mdMaster == null)
			{
				mdMaster = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO), QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO" };
				listMaps.Add(mdMaster);
			}
			// Fourteen property-to-column pairs follow, one for each stored property. FiltroRep
			// and TabelaRep are left out because they are computed expressions with no column of
			// their own.
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			// Protocolo and CodigoFilial are the only entries marked IsKey. This matches the two
			// [Key] attributes and the PrimaryKeys listed on the class.
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Protocolo", Target = "PROTOCOLO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Lancamento", Target = "LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TituloGerado", Target = "TITULO_GERADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataProtocolo", Target = "DATA_PROTOCOLO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroEntrada", Target = "NF_NUMERO_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfSaidaTerceiro", Target = "SERIE_NF_SAIDA_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroSaidaTerceiro", Target = "NF_NUMERO_SAIDA_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntradaTerceiro", Target = "SERIE_NF_ENTRADA_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 
			mdMaster.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroEntradaTerceiro", Target = "NF_NUMERO_ENTRADA_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO", RelationPropertyName = "LOJA_CICLO_CONSERTO"}); 


			// Returns the list it received from the base, including any newly created entry and
			// the added maps.
			return listMaps;
		}

		#region Extensibility Method Definitions

		/// <summary>
		/// Pass-through to the base handler, with no extra behavior for this entity.
		/// </summary>
		protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
        
        /// <summary>
        /// Called before the IQueryable that defines the OnSearching gets the .AsQueryable() applied.
        /// When exporting incrementally, limits the results to the rows queued in the replication repository.
        /// </summary>
        /// <param name="searchDefinition">Defines what to search for.</param>
        /// <param name="noAssociations">If true no relations should be applied.</param>
        /// <param name="searchList">Contains the command (ex.:Exporting) and what information is requested by the client.</param>
        public static void OnSearching(ref IQueryable<LojaCicloConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// Reads the query's Context through GetPropertyValue. The as-cast yields null when the
			// context is not an ExtendedPOS9502.
			ExtendedPOS9502 dataSource = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // Only the first search entry named "Exporting" is used. Without one, searchInfo stays
            // null, no filter is added, and the caller's query is left unchanged.
            EntitySearch searchInfo = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults apply when no export entry exists: firstLoad false and take 0. These same
            // defaults are passed to GetExpressionValue below as fallbacks.
            bool firstLoad = false;
            int take = 0;
            if (!searchInfo.IsNullOrEmpty())
            {
                // A true CARGA marks a full load. The incremental branch is then skipped and every
                // row of the query is exported.
                firstLoad = (bool)searchInfo.GetExpressionValue("CARGA", firstLoad);
                // PAGINACAO_TAKE feeds the Take on the grouped queue entries. It limits how many
                // distinct FILTRO/TABELA pairs one incremental call can join, and so how many rows
                // it returns.
                take = (int) searchInfo.GetExpressionValue("PAGINACAO_TAKE", take);
            }


            // The restriction applies only to an export that is not a full load. Because
            // searchDefinition is passed by ref, the reassignment inside replaces the caller's
            // query rather than a local copy.
            if (!searchInfo.IsNullOrEmpty() && !firstLoad)
            {
                // DATA_HORA_CRIACAO is the inclusive cutoff for queue entries, and VERSAO must
                // match exactly. Both are cast straight from the expression values, with no
                // fallback given.
                DateTime dtHrLeituraRepositorio = (DateTime)searchInfo.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)searchInfo.GetExpressionValue("VERSAO");

                // Incremental export: the result is restricted to rows whose FiltroRep and
                // TabelaRep match a queued repository entry. Only entries for LOJA_CICLO_CONSERTO
                // are considered, created no later than DATA_HORA_CRIACAO, and carrying the same
                // VERSAO. Grouping on FILTRO and TABELA collapses repeated queue
                // entries for one row into one, so a row edited several times is not joined
                // several times, even when the entries differ in ID_ETL_TIPO.
                searchDefinition = (from lec in searchDefinition
                                   join ler in dataSource.LJ_ETL_REPOSITORIO.Where(e => e.TABELA == "LOJA_CICLO_CONSERTO" &&
                                                           e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                           e.VERSAO == versao).OrderBy(r => r.ID).GroupBy(r => new { r.FILTRO, r.TABELA }).Select(rg => new { rg.Key.FILTRO, rg.Key.TABELA }).Take(take)
                                    on new {FiltroRep = lec.FiltroRep, TabelaRep = lec.TabelaRep}
                                       equals new {FiltroRep = ler.FILTRO, TabelaRep = ler.TABELA } where lec.TabelaRep == ler.TABELA
                                    select lec);

            }

		}
        #endregion Extensibility Method Definitions
        #region AfterAdd and BeforeDelete

        /// <summary>
        /// Example of the mask: if the first four GUID bytes read as -5 (0xFFFFFFFB), then &amp;
        /// int.MaxValue clears the sign bit and gives 0x7FFFFFFB, which is 2147483643. The result
        /// runs from 0 to int.MaxValue. It is assigned through the Protocolo setter, so validation
        /// and both notifications fire, and any Protocolo set before the add is replaced.
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a key for a newly added row from the first four bytes of a new GUID, read as
            // an Int32. Masking off the sign bit keeps it non-negative. The value is random, not
            // sequential, so two adds can produce the same Protocolo; within one branch,
            // CodigoFilial plus Protocolo must stay unique because they form the key.
            this.Protocolo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Hook called by name before a delete; it does nothing for this entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so no business context control is available from this entity. It is
        /// kept out of both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

		#endregion

		/// <summary>
		/// Pattern for all the StateRule properties that follow: a change check with !=, then the
		/// assignment, then RaisePropertyChanged. They skip ValidateProperty and the
		/// RaiseDataMemberChanging/Changed pair that the data properties use. Being ignored by both
		/// serializers, their values stay local to the instance that set them.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DataProtocoloStateRule
		{
			get
			{
				return _DataProtocoloStateRule;
			}
			set
			{
				if (_DataProtocoloStateRule != value)
				{
					_DataProtocoloStateRule = value;
					this.RaisePropertyChanged("DataProtocoloStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FornecedorStateRule
		{
			get
			{
				return _FornecedorStateRule;
			}
			set
			{
				if (_FornecedorStateRule != value)
				{
					_FornecedorStateRule = value;
					this.RaisePropertyChanged("FornecedorStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule LancamentoStateRule
		{
			get
			{
				return _LancamentoStateRule;
			}
			set
			{
				if (_LancamentoStateRule != value)
				{
					_LancamentoStateRule = value;
					this.RaisePropertyChanged("LancamentoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule NfNumeroEntradaStateRule
		{
			get
			{
				return _NfNumeroEntradaStateRule;
			}
			set
			{
				if (_NfNumeroEntradaStateRule != value)
				{
					_NfNumeroEntradaStateRule = value;
					this.RaisePropertyChanged("NfNumeroEntradaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule NfNumeroEntradaTerceiroStateRule
		{
			get
			{
				return _NfNumeroEntradaTerceiroStateRule;
			}
			set
			{
				if (_NfNumeroEntradaTerceiroStateRule != value)
				{
					_NfNumeroEntradaTerceiroStateRule = value;
					this.RaisePropertyChanged("NfNumeroEntradaTerceiroStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule NfNumeroSaidaTerceiroStateRule
		{
			get
			{
				return _NfNumeroSaidaTerceiroStateRule;
			}
			set
			{
				if (_NfNumeroSaidaTerceiroStateRule != value)
				{
					_NfNumeroSaidaTerceiroStateRule = value;
					this.RaisePropertyChanged("NfNumeroSaidaTerceiroStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the key field Protocolo. Replacing it does not touch the key value
		/// itself.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule ProtocoloStateRule
		{
			get
			{
				return _ProtocoloStateRule;
			}
			set
			{
				if (_ProtocoloStateRule != value)
				{
					_ProtocoloStateRule = value;
					this.RaisePropertyChanged("ProtocoloStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SerieNfEntradaStateRule
		{
			get
			{
				return _SerieNfEntradaStateRule;
			}
			set
			{
				if (_SerieNfEntradaStateRule != value)
				{
					_SerieNfEntradaStateRule = value;
					this.RaisePropertyChanged("SerieNfEntradaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SerieNfEntradaTerceiroStateRule
		{
			get
			{
				return _SerieNfEntradaTerceiroStateRule;
			}
			set
			{
				if (_SerieNfEntradaTerceiroStateRule != value)
				{
					_SerieNfEntradaTerceiroStateRule = value;
					this.RaisePropertyChanged("SerieNfEntradaTerceiroStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SerieNfSaidaTerceiroStateRule
		{
			get
			{
				return _SerieNfSaidaTerceiroStateRule;
			}
			set
			{
				if (_SerieNfSaidaTerceiroStateRule != value)
				{
					_SerieNfSaidaTerceiroStateRule = value;
					this.RaisePropertyChanged("SerieNfSaidaTerceiroStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TituloGeradoStateRule
		{
			get
			{
				return _TituloGeradoStateRule;
			}
			set
			{
				if (_TituloGeradoStateRule != value)
				{
					_TituloGeradoStateRule = value;
					this.RaisePropertyChanged("TituloGeradoStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for Valor. Setting the same rule instance again raises nothing.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule ValorStateRule
		{
			get
			{
				return _ValorStateRule;
			}
			set
			{
				if (_ValorStateRule != value)
				{
					_ValorStateRule = value;
					this.RaisePropertyChanged("ValorStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the computed FiltroRep. It follows the same pattern even though FiltroRep
		/// has no column map.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the constant-valued TabelaRep. It is the last of the per-field state
		/// properties and follows the same pattern.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

    }
}
