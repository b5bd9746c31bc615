/*
 * Represents one LOJA_CICLO_CONSERTO row, keyed by CodigoFilial plus Protocolo, through sixteen
 * data properties whose setters validate and raise changing/changed notifications only when the
 * incoming value differs from the stored one. CreateMetaDataMaps links fourteen of those
 * properties to columns of the POS9502.LOJA_CICLO_CONSERTO entity set; FiltroRep and TabelaRep are
 * left out. The constructor and OnAfterAdd both set TituloGerado to false, and OnAfterAdd also
 * draws a non-negative Protocolo from a new GUID. OnSearching narrows an incoming query for export
 * by joining it to LJ_ETL_REPOSITORIO on the FiltroRep/TabelaRep pair, unless the Exporting search
 * sets CARGA. A parallel set of VisualStateRule properties holds per-field state outside
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlLojaCicloConserto;
using Beltaro.Tools;
        
namespace Beltaro.ETL9002.BO.LjEtlLojaCicloConserto
{
    /// <summary>
    /// The class-level attributes declare the composite key CODIGO_FILIAL plus PROTOCOLO and mark
    /// the publication view as not updatable. The same two columns carry [Key] on their properties
    /// and IsKey = true in CreateMetaDataMaps, so a key change has to be made in all three places.
    /// The DataContract name fixes the serialized type name as LojaCicloConserto whatever the CLR
    /// class is called.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaCicloConserto")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaCicloConsertoDomainService:LxStatusRegistro];CompositionHierarchy[LojaCicloConserto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CICLO_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_CICLO_CONSERTO.CODIGO_FILIAL,LOJA_CICLO_CONSERTO.PROTOCOLO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    public class LojaCicloConserto :  Beltaro.Data.Entity
    {
		
        /// <summary>
        /// Backing fields for the data properties. Every write to them goes through the property
        /// setters, except the CodigoFilial getter, which may overwrite _CodigoFilial with an empty
        /// string without raising any notification.
        /// </summary>
        private string _CodigoFilial;
        private System.DateTime? _DataParaTransferencia;
        /// <summary>
        /// A non-nullable DateTime, so until something assigns DataProtocolo it holds
        /// default(DateTime). The BeltaroRequired attribute on the property does not change that
        /// initial value.
        /// </summary>
        private System.DateTime _DataProtocolo;
        private string _Fornecedor;
        private int? _Lancamento;
        private string _NfNumeroEntrada;
        private string _NfNumeroEntradaTerceiro;
        private string _NfNumeroSaidaTerceiro;
        /// <summary>
        /// A non-nullable int that stays 0 until OnAfterAdd or a caller assigns a Protocolo.
        /// Because it is half of the key, two new instances that are never assigned share the value
        /// 0.
        /// </summary>
        private int _Protocolo;
        private string _SerieNfEntrada;
        private string _SerieNfEntradaTerceiro;
        private string _SerieNfSaidaTerceiro;
        /// <summary>
        /// Starts as null. The default constructor and OnAfterAdd move it to false through the
        /// TituloGerado setter.
        /// </summary>
        private bool? _TituloGerado;
        private decimal? _Valor;
        /// <summary>
        /// These two fields carry the values OnSearching joins on. FiltroRep holds the composite
        /// filter text built from PROTOCOLO and CODIGO_FILIAL, and TabelaRep holds the table name.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
		
        /// <summary>
        /// State rules, one per data property, each exposed by a matching property further down.
        /// Both the fields and their properties are excluded from XML and data-contract
        /// serialization, so a serialized copy of the entity arrives with all of them null.
        /// </summary>
        Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        Beltaro.Tools.VisualStateRule _DataProtocoloStateRule;
        Beltaro.Tools.VisualStateRule _FornecedorStateRule;
        Beltaro.Tools.VisualStateRule _LancamentoStateRule;
        Beltaro.Tools.VisualStateRule _NfNumeroEntradaStateRule;
        Beltaro.Tools.VisualStateRule _NfNumeroEntradaTerceiroStateRule;
        Beltaro.Tools.VisualStateRule _NfNumeroSaidaTerceiroStateRule;
        Beltaro.Tools.VisualStateRule _ProtocoloStateRule;
        Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
        Beltaro.Tools.VisualStateRule _SerieNfEntradaTerceiroStateRule;
        Beltaro.Tools.VisualStateRule _SerieNfSaidaTerceiroStateRule;
        Beltaro.Tools.VisualStateRule _TituloGeradoStateRule;
        Beltaro.Tools.VisualStateRule _ValorStateRule;
        Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        #region Construtores
		
        /// <summary>
        /// Chains to the bool overload with true, so an instance built without arguments always
        /// starts with TituloGerado = false.
        /// </summary>
        public LojaCicloConserto() : this(true) 
        {
        }

        /// <summary>
        /// Passing false skips the default, which leaves TituloGerado null and raises no
        /// notification during construction.
        /// </summary>
        public LojaCicloConserto(bool setDefaults)
        {
            if (setDefaults)
            {
                // Assigns through the property, not the field. Since _TituloGerado starts null and
                // null != false, the setter's change branch runs, calling ValidateProperty and the
                // changing/changed notifications for TituloGerado from inside the constructor.
                this.TituloGerado = false;
            }
        }

        #endregion
		
		
        /// <summary>
        /// First half of the composite key. It is required, limited to 6 characters and marked for
        /// round-tripping of its original value.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                // Runs on every read. Whenever the IsNullOrEmpty check holds, the field is
                // replaced with an empty string, so a never-set CodigoFilial reads as "" rather
                // than null, and no change notification is raised for this rewrite.
                if ((_CodigoFilial.IsNullOrEmpty()))
                {
                    this._CodigoFilial = Convert.ToString(string.Empty);
                }
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by value, so assigning an equal string, for example "0001"
                // over "0001", skips validation and both notifications. The same guard appears in
                // every data setter below.
                if ((this._CodigoFilial != value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. During RaiseDataMemberChanging, listeners therefore still read the
                    // previous value, and only after the assignment does RaiseDataMemberChanged
                    // run with the new value in place.
                    this.ValidateProperty("CodigoFilial", value);						
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
		
		
        /// <summary>
        /// Optional date (IsNull[true]), so unlike DataProtocolo it can be cleared to null.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.DATA_PARA_TRANSFERENCIA")]
        public System.DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Lifted nullable comparison: null against null is equal and raises nothing, while
                // null against any date, or one date against another, enters the change branch.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		
        /// <summary>
        /// Required non-nullable date. A freshly built entity keeps default(DateTime) here until it
        /// is set, and the first assignment of any other date passes the inequality check.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Protocolo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="DataProtocolo", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.DATA_PROTOCOLO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.DATA_PROTOCOLO")]
        public System.DateTime DataProtocolo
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
                    this.RaiseDataMemberChanging("DataProtocolo");
                    this._DataProtocolo = value;
                    this.RaiseDataMemberChanged("DataProtocolo");
                }
            }
        }
		
		
        /// <summary>
        /// Optional text capped at 6 characters by BeltaroStringLength. Unlike CodigoFilial, a null
        /// stored value is returned unchanged by the getter.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [DataMember(Name="Fornecedor", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.FORNECEDOR")]
        public string Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }
		
        /// <summary>
        /// Optional integer with a declared precision of 12. The int? type still bounds it to the
        /// Int32 range.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lancamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Lancamento", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.LANCAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.LANCAMENTO")]
        public int? Lancamento
        {
            get
            {
                return this._Lancamento;
            }
            set
            {
                // For int?, 5 != null is true and null != null is false, so clearing an
                // already-null Lancamento raises no notification.
                if ((this._Lancamento != value))
                {
                    this.ValidateProperty("Lancamento", value);
                    this.RaiseDataMemberChanging("Lancamento");
                    this._Lancamento = value;
                    this.RaiseDataMemberChanged("Lancamento");
                }
            }
        }
		
        /// <summary>
        /// The three NF number properties from here on share one pattern: optional text capped at
        /// 15 characters, mapped one-to-one to their NF_NUMERO_* columns in CreateMetaDataMaps.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nf Numero Entrada", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [DataMember(Name="NfNumeroEntrada", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA")]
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
                    this.RaiseDataMemberChanging("NfNumeroEntrada");
                    this._NfNumeroEntrada = value;
                    this.RaiseDataMemberChanged("NfNumeroEntrada");
                }
            }
        }
		
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nf Numero Entrada Terceiro", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [DataMember(Name="NfNumeroEntradaTerceiro", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.NF_NUMERO_ENTRADA_TERCEIRO")]
        public string NfNumeroEntradaTerceiro
        {
            get
            {
                return this._NfNumeroEntradaTerceiro;
            }
            set
            {
                if ((this._NfNumeroEntradaTerceiro != value))
                {
                    this.ValidateProperty("NfNumeroEntradaTerceiro", value);
                    this.RaiseDataMemberChanging("NfNumeroEntradaTerceiro");
                    this._NfNumeroEntradaTerceiro = value;
                    this.RaiseDataMemberChanged("NfNumeroEntradaTerceiro");
                }
            }
        }
		
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nf Numero Saida Terceiro", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [DataMember(Name="NfNumeroSaidaTerceiro", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.NF_NUMERO_SAIDA_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.NF_NUMERO_SAIDA_TERCEIRO")]
        public string NfNumeroSaidaTerceiro
        {
            get
            {
                return this._NfNumeroSaidaTerceiro;
            }
            set
            {
                if ((this._NfNumeroSaidaTerceiro != value))
                {
                    this.ValidateProperty("NfNumeroSaidaTerceiro", value);
                    this.RaiseDataMemberChanging("NfNumeroSaidaTerceiro");
                    this._NfNumeroSaidaTerceiro = value;
                    this.RaiseDataMemberChanged("NfNumeroSaidaTerceiro");
                }
            }
        }
		
			
        /// <summary>
        /// Second half of the composite key, required, with IsKey = true in the metadata map.
        /// OnAfterAdd overwrites it with a value drawn from a GUID, so any Protocolo set before
        /// that call is replaced.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="Protocolo", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.PROTOCOLO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.PROTOCOLO")]
        public int Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                // Comparing ints here means OnAfterAdd triggers validation and notifications only
                // when the drawn number differs from the current value; for a fresh entity, that
                // happens whenever the draw is not 0.
                if ((this._Protocolo != value))
                {
                    this.ValidateProperty("Protocolo", value);						
                    this.RaiseDataMemberChanging("Protocolo");
                    this._Protocolo = value;
                    this.RaiseDataMemberChanged("Protocolo");
                }
            }
        }
		
        /// <summary>
        /// The three series properties from here on are optional text capped at 6 characters and
        /// mapped to their SERIE_NF_* columns.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf Entrada", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [DataMember(Name="SerieNfEntrada", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA")]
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
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
		
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf Entrada Terceiro", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [DataMember(Name="SerieNfEntradaTerceiro", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.SERIE_NF_ENTRADA_TERCEIRO")]
        public string SerieNfEntradaTerceiro
        {
            get
            {
                return this._SerieNfEntradaTerceiro;
            }
            set
            {
                if ((this._SerieNfEntradaTerceiro != value))
                {
                    this.ValidateProperty("SerieNfEntradaTerceiro", value);
                    this.RaiseDataMemberChanging("SerieNfEntradaTerceiro");
                    this._SerieNfEntradaTerceiro = value;
                    this.RaiseDataMemberChanged("SerieNfEntradaTerceiro");
                }
            }
        }
		
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf Saida Terceiro", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [DataMember(Name="SerieNfSaidaTerceiro", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.SERIE_NF_SAIDA_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.SERIE_NF_SAIDA_TERCEIRO")]
        public string SerieNfSaidaTerceiro
        {
            get
            {
                return this._SerieNfSaidaTerceiro;
            }
            set
            {
                if ((this._SerieNfSaidaTerceiro != value))
                {
                    this.ValidateProperty("SerieNfSaidaTerceiro", value);
                    this.RaiseDataMemberChanging("SerieNfSaidaTerceiro");
                    this._SerieNfSaidaTerceiro = value;
                    this.RaiseDataMemberChanged("SerieNfSaidaTerceiro");
                }
            }
        }
		
        /// <summary>
        /// Nullable flag whose declared default is false. Both the default constructor and
        /// OnAfterAdd enforce that default in code, while an instance built with setDefaults =
        /// false keeps null.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Titulo Gerado", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="TituloGerado", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.TITULO_GERADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.TITULO_GERADO")]
        public bool? TituloGerado
        {
            get
            {
                return this._TituloGerado;
            }
            set
            {
                if ((this._TituloGerado != value))
                {
                    this.ValidateProperty("TituloGerado", value);
                    this.RaiseDataMemberChanging("TituloGerado");
                    this._TituloGerado = value;
                    this.RaiseDataMemberChanged("TituloGerado");
                }
            }
        }
		
        /// <summary>
        /// Optional amount with declared precision 14:2 and display format N2. The decimal? type
        /// itself does not round, so a value such as 10.125 is kept as is unless validation rejects
        /// it.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Valor", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CICLO_CONSERTO.VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CICLO_CONSERTO.VALOR")]
        public decimal? Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                if ((this._Valor != value))
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
		
        /// <summary>
        /// Holds the composite filter string the FilterDataKey/EdmKey expression builds. For
        /// Protocolo 42 and CodigoFilial "000123" it reads PROTOCOLO=42{#}CODIGO_FILIAL=000123,
        /// because Trim strips the padding StringConvert adds to the number. OnSearching matches
        /// this text exactly against LJ_ETL_REPOSITORIO.FILTRO, so any change to the format breaks
        /// the join.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CICLO_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CICLO_CONSERTO.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PROTOCOLO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CICLO_CONSERTO.PROTOCOLO)).Trim() + \"{#}CODIGO_FILIAL=\" + LOJA_CICLO_CONSERTO.CODIGO_FILIAL")]
        public string FiltroRep
        {
            // Plain pass-through getter: unlike CodigoFilial, a null FiltroRep is returned as
            // null. The property is required and marked not editable in its FunctionalPoint
            // metadata.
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
		
        /// <summary>
        /// Holds the constant table name LOJA_CICLO_CONSERTO, per its FilterDataKey and EdmKey.
        /// OnSearching joins on it together with FiltroRep and compares it with repository TABELA
        /// values filtered to that same literal.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CICLO_CONSERTO']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_CICLO_CONSERTO\"")]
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
        /// <summary>
        /// Starts from the base list of entity maps, finds or creates the map for
        /// POS9502.LOJA_CICLO_CONSERTO, and appends one property map per persisted property.
        /// FiltroRep and TabelaRep are not added, so they never map to a column.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> ReturnValue = base.CreateMetaDataMaps();
            // Matches on the exact qualified name. If the base list already holds an entry with
            // that name, the property maps below are appended to that same object.
            Beltaro.Data.EdmEntityMetaData MapToEdit = ReturnValue.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CICLO_CONSERTO").FirstOrDefault();
            // When the base supplies no map for this entity set, a new one is created for the
            // LOJA_CICLO_CONSERTO EDM type with CheckExistence = false and added to the returned
            // list, so the additions below always have a target.
            if(MapToEdit == null)
            {
                MapToEdit = new Beltaro.Data.EdmEntityMetaData {EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO),
                    QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                    CheckExistence = false};
                ReturnValue.Add(MapToEdit);
            }
            // Each entry pairs a property name (Source) with its column (Target). Entries are
            // appended without checking whether the map already holds them, so running this twice
            // against the same map object would list each pair twice.
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Valor",
                Target = "VALOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            // One of the two entries flagged IsKey = true. It matches [Key] on Protocolo, with
            // TargetKeyName given as empty.
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Protocolo",
                Target = "PROTOCOLO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Fornecedor",
                Target = "FORNECEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Lancamento",
                Target = "LANCAMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            // The other key entry, for CodigoFilial. Together with PROTOCOLO, it makes up the same
            // two-column key named in the class's PrimaryKeys.
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "TituloGerado",
                Target = "TITULO_GERADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            // DataProtocolo is mapped as a plain column. Its required status comes from the
            // property attributes, not from this map.
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "DataProtocolo",
                Target = "DATA_PROTOCOLO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "SerieNfEntrada",
                Target = "SERIE_NF_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "NfNumeroEntrada",
                Target = "NF_NUMERO_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "SerieNfSaidaTerceiro",
                Target = "SERIE_NF_SAIDA_TERCEIRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "NfNumeroSaidaTerceiro",
                Target = "NF_NUMERO_SAIDA_TERCEIRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "SerieNfEntradaTerceiro",
                Target = "SERIE_NF_ENTRADA_TERCEIRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            MapToEdit.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "NfNumeroEntradaTerceiro",
                Target = "NF_NUMERO_ENTRADA_TERCEIRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CICLO_CONSERTO",
                RelationPropertyName = "LOJA_CICLO_CONSERTO"
            });
            // Returns the base list with this entity's map added or extended, covering fourteen
            // property entries, two of them keys.
            return ReturnValue;
        }
        /// <summary>
        /// Only forwards to the base implementation, so property-changed handling is the same as in
        /// Entity.
        /// </summary>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Receives the query by ref and may replace it. Without an Exporting entry, or when CARGA
        /// is true, the caller's query is left exactly as it came in.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaCicloConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property through GetPropertyValue. The as cast yields null
            // when the value is not an ExtendedPOS9502, and the repository query further down
            // depends on this context.
            Beltaro.POS9502.EDM.ExtendedPOS9502 extendedContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Takes the first search entry named Exporting. When several exist, later ones are
            // ignored.
            EntitySearch searchExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            // Defaults used when there is no Exporting entry. In that case neither value is read
            // again, because the filtering branch also needs the entry.
            int take = 0;
            if (!(searchExporting.IsNullOrEmpty()))
            {
                // Both values are unboxed with direct casts, so a stored value of another type,
                // such as a long in PAGINACAO_TAKE, throws InvalidCastException instead of being
                // converted.
                carga            = (bool) searchExporting.GetExpressionValue("CARGA", 1);
                take             = (int) searchExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Filtering applies only when an Exporting entry exists and CARGA is false. With CARGA
            // true, every row of the incoming query stays, without consulting the repository.
            if ((!(searchExporting.IsNullOrEmpty())) && (!carga) )
            {
                // The cutoff time and version read here restrict the repository rows below to
                // those created at or before DATA_HORA_CRIACAO and carrying exactly this VERSAO.
                DateTime dtHrLeituraRepositorio  = (DateTime) searchExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao                    = (string) searchExporting.GetExpressionValue("VERSAO", 1);

                // Grouping by FILTRO and TABELA collapses repeated log entries for
                // the same record into one, whatever their ID_ETL_TIPO, so the join below
                // returns the record once.
                var repPrincipal = extendedContext.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => (((entityA0.TABELA == "LOJA_CICLO_CONSERTO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))).OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => (new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA}))
                    .Select(rg0 => (new {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}))
                    .Take(take);

                // Joins each entity's (FiltroRep, TabelaRep) pair to the distinct repository
                // pairs, so an entity survives only if a matching log pair exists. Take(take)
                // applies to distinct pairs, not to entities: with PAGINACAO_TAKE = 500, at most
                // 500 pairs are considered, and a value of 0 yields no rows at all.
                var results = searchDefinition
                    .Join(repPrincipal, entity0 => (new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep}), entity1 => (new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA}), (entity0, entity1) => (new {entity0 = entity0, entity1 = entity1}))
                    .Where(joined => ((joined.entity1.TABELA == joined.entity0.TabelaRep)))
                    .Select(joined => joined.entity0);

                // Overwrites the caller's query through the ref parameter. From here on, the
                // caller holds the joined and filtered query, not the original one.
                searchDefinition = results;		
            }
            
        }
        /// <summary>
        /// Excluded from both XML and data-contract serialization, and its getter returns null in
        /// every case.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        #region Controlador de estado de tela
        /// <summary>
        /// Each state-rule property below follows the same pattern: it is excluded from
        /// serialization, compares the new rule with the stored one, and on a difference stores it
        /// and calls RaisePropertyChanged. The RaiseDataMemberChanging/Changed pair the data
        /// properties use is not called.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                // The inequality check means re-assigning the same rule raises no notification,
                // which mirrors the guard in the data setters.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern as CodigoFilialStateRule, here for DataParaTransferencia. The notification
        /// uses the property's own name with the StateRule suffix.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for DataProtocolo. The name passed to RaisePropertyChanged must match the
        /// property name exactly for bindings to react.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for Fornecedor.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FornecedorStateRule
        {
            get { return _FornecedorStateRule; }
            set
            {
                if (_FornecedorStateRule != value)
                {
                    _FornecedorStateRule = value;
                    RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for Lancamento.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LancamentoStateRule
        {
            get { return _LancamentoStateRule; }
            set
            {
                if (_LancamentoStateRule != value)
                {
                    _LancamentoStateRule = value;
                    RaisePropertyChanged("LancamentoStateRule");
                }
            }
        }
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for NfNumeroEntrada.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for NfNumeroEntradaTerceiro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NfNumeroEntradaTerceiroStateRule
        {
            get { return _NfNumeroEntradaTerceiroStateRule; }
            set
            {
                if (_NfNumeroEntradaTerceiroStateRule != value)
                {
                    _NfNumeroEntradaTerceiroStateRule = value;
                    RaisePropertyChanged("NfNumeroEntradaTerceiroStateRule");
                }
            }
        }
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for NfNumeroSaidaTerceiro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NfNumeroSaidaTerceiroStateRule
        {
            get { return _NfNumeroSaidaTerceiroStateRule; }
            set
            {
                if (_NfNumeroSaidaTerceiroStateRule != value)
                {
                    _NfNumeroSaidaTerceiroStateRule = value;
                    RaisePropertyChanged("NfNumeroSaidaTerceiroStateRule");
                }
            }
        }
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for Protocolo, one of the two key properties.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for SerieNfEntrada.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for SerieNfEntradaTerceiro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaTerceiroStateRule
        {
            get { return _SerieNfEntradaTerceiroStateRule; }
            set
            {
                if (_SerieNfEntradaTerceiroStateRule != value)
                {
                    _SerieNfEntradaTerceiroStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaTerceiroStateRule");
                }
            }
        }
        #endregion
        
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for SerieNfSaidaTerceiro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfSaidaTerceiroStateRule
        {
            get { return _SerieNfSaidaTerceiroStateRule; }
            set
            {
                if (_SerieNfSaidaTerceiroStateRule != value)
                {
                    _SerieNfSaidaTerceiroStateRule = value;
                    RaisePropertyChanged("SerieNfSaidaTerceiroStateRule");
                }
            }
        }
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for TituloGerado.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TituloGeradoStateRule
        {
            get { return _TituloGeradoStateRule; }
            set
            {
                if (_TituloGeradoStateRule != value)
                {
                    _TituloGeradoStateRule = value;
                    RaisePropertyChanged("TituloGeradoStateRule");
                }
            }
        }
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for Valor.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for FiltroRep, the composite filter property used by OnSearching.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        #region Controlador de estado de tela
        /// <summary>
        /// Same pattern, for TabelaRep, the last of the sixteen state-rule properties.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
        #endregion
        /// <summary>
        /// Assigns a new Protocolo and resets TituloGerado to false, both through their setters, so
        /// validation and change notifications run for each value that actually differs.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new GUID as an Int32 and masks it with int.MaxValue,
            // which clears the sign bit and keeps the result between 0 and 2147483647. For
            // example, bytes that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643.
            // Nothing here checks the result against existing Protocolo values.
            Protocolo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;            
            // Resets the flag even when the constructor already set it, so an instance created
            // with setDefaults = false also ends up with false here.
            TituloGerado = false;
        }
        /// <summary>
        /// Has an empty body, so calling it changes nothing on the entity.
        /// </summary>
        public void OnBeforeDelete(){}
    }
}
