/*
 * Holds one LJ_ETL_PROCESSO row together with columns read from its parent LJ_ETL_ARQUIVO and from
 * that parent's LJ_LX_ETL_TIPO, all as one flat entity. The EdmKey and FilterDataKey strings on
 * each property record which table the value comes from. Every property setter follows the same
 * sequence of calls inherited from Beltaro.Data.Entity: skip an unchanged value, then
 * ValidateProperty, RaiseDataMemberChanging, write the field, then RaiseDataMemberChanged.
 * CreateMetaDataMaps adds to the base metadata list an entry for SolsaDex.LJ_ETL_PROCESSO with
 * property maps for the five columns of that table only, so the parent-table values travel in the
 * entity but get no map from this class.
 */
namespace SolsaDex.BV.LjvEtl {
    using System.Linq;

    /// <summary>
    /// Business representation entity for table LJ_ETL_PROCESSO
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjEtlProcesso")]
    [global::System.Serializable()]
    /// <remarks>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_PROCESSO_LISTA as #Alias#];EdmEntityName[LJ_ETL_PROCESSO];EntityRelations[LJ_ETL_ARQUIVO(LJ_ETL_ARQUIVO)#LJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO)];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]
    /// </remarks>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_PROCESSO_LISTA as #Alias#];EdmEntityName[LJ_ETL_PROCESSO];EntityRelations[LJ_ETL_ARQUIVO(LJ_ETL_ARQUIVO)#LJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO)];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
    public class LjEtlProcessoParentComposition :
        Beltaro.Data.Entity {

        /// <summary>
        /// The backing fields from here through _IdEtlProcesso hold the five LJ_ETL_PROCESSO
        /// columns, the only ones CreateMetaDataMaps maps. Every field is private and is touched
        /// only by its own property, whose setter compares against the stored value before it does
        /// anything else.
        /// </summary>
        private int _CodRetorno;
        /// <summary>
        /// Starts as null, and the column allows null (IsNull[true]). Like _XmlArquivo, this string
        /// has no BeltaroStringLength attribute on its property.
        /// </summary>
        private string _CriticaProcesso;
        /// <summary>
        /// Starts at DateTime.MinValue, not null, so on a new instance a first assignment of
        /// DateTime.MinValue counts as no change and raises nothing.
        /// </summary>
        private System.DateTime _DataHoraProcesso;
        /// <summary>
        /// Holds the parent LJ_ETL_ARQUIVO id. A fresh instance reads 0 until it is set, and
        /// setting this value does not reload any of the parent columns kept in the fields further
        /// down.
        /// </summary>
        private int _IdEtlArquivo;
        /// <summary>
        /// The key value. Only its property carries KeyAttribute, and only its map has IsKey =
        /// true. The class remarks also name it as TemporaryKeyName and mark the column
        /// IsAutomaticSequency[true].
        /// </summary>
        private int _IdEtlProcesso;
        /// <summary>
        /// The fields from here through _XmlArquivo hold LJ_ETL_ARQUIVO columns, as the EdmKey
        /// prefixes of their properties show. CreateMetaDataMaps builds no property map for any of
        /// them.
        /// </summary>
        private string _CodigoFilial;
        private System.DateTime _DataHoraCriacao;
        /// <summary>
        /// Nullable because the column allows null. In the setter, null and any date always compare
        /// as unequal.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraProximoProcesso;
        /// <summary>
        /// Declared as short, so its range is -32768 to 32767. Its EdmKey path leads through
        /// LJ_LX_ETL_TIPO.
        /// </summary>
        private short _IdEtlTipo;
        private System.Nullable<int> _IdMsgEnsemble;
        private string _PrefixoErpOrigem;
        /// <summary>
        /// A short stored as a number (NumericTextBox in its remarks) rather than a bool, so any
        /// short value fits.
        /// </summary>
        private short _Processado;
        private string _Versao;
        /// <summary>
        /// Holds the file text as an ordinary string. Nothing in this class parses it or checks it
        /// as XML.
        /// </summary>
        private string _XmlArquivo;
        /// <summary>
        /// The fields from here to the end hold LJ_LX_ETL_TIPO columns, which the FilterDataKey
        /// paths reach through LJ_ETL_ARQUIVO.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraUltimoLote;
        private string _DescEad;
        private string _DescEadDestino;
        private string _DescEtlTipo;
        /// <summary>
        /// Both bool fields start as false, so assigning false to a new instance raises no events.
        /// </summary>
        private bool _ExcluiProcessoConcluido;
        private bool _Inativo;
        /// <summary>
        /// Both Nullable&lt;bool&gt; fields have three states: null, false and true. A new instance
        /// holds null, not false.
        /// </summary>
        private System.Nullable<bool> _IndicaSomenteMaster;
        private System.Nullable<bool> _IndSomenteEntidadePrincipal;
        /// <summary>
        /// Both byte fields are limited to 0 through 255 by their type, and both start at 0.
        /// </summary>
        private byte _Ordem;
        private byte _Origem;
        /// <summary>
        /// A nullable int. A new instance holds null, which the setter treats as a different value
        /// from 0.
        /// </summary>
        private System.Nullable<int> _PeriodoFechamentoLote;

        /// <summary>
        /// The CodRetorno property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodRetorno", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO")]
        /// <remarks>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO];IsMeasure[false]")]
        public int CodRetorno {
            // Maps to LJ_ETL_PROCESSO.COD_RETORNO, and CreateMetaDataMaps maps it with Source
            // CodRetorno and Target COD_RETORNO. Because DataMember has IsRequired set, a
            // DataContractSerializer payload without this member fails to deserialize instead of
            // leaving 0.
            get {
                return this._CodRetorno;
            }
            set {
                // Because of this guard, assigning the value already stored does nothing: there is
                // no validation and no event. Example: on a new instance the field is 0, so
                // CodRetorno = 0 is skipped, while CodRetorno = 5 runs all four steps below.
                if ((this._CodRetorno != value)) {
                    // Validation runs before anything changes, so if it throws, the field keeps
                    // its old value and neither event is raised. The property name is passed as a
                    // string literal, so renaming the property does not update it here or in the
                    // two Raise calls.
                    this.ValidateProperty("CodRetorno", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // CodRetorno at this point sees the value before the change.
                    this.RaiseDataMemberChanging("CodRetorno");
                    // The field write comes between the two events and is the only state the
                    // setter changes.
                    this._CodRetorno = value;
                    // Raised after the write, so handlers now read the new value. Every other
                    // setter in this class follows the same order and the same string-name
                    // convention.
                    this.RaiseDataMemberChanged("CodRetorno");
                }
            }
        }

        /// <summary>
        /// The CriticaProcesso property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CriticaProcesso", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Critica Processo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO];IsMeasure[false]")]
        public string CriticaProcesso {
            // Maps to LJ_ETL_PROCESSO.CRITICA_PROCESSO and gets a map in CreateMetaDataMaps. It is
            // not IsRequired, which matches IsNull[true] in its remarks, so a serialized payload
            // may leave it out and the property stays null.
            get {
                return this._CriticaProcesso;
            }
            set {
                // The string != operator compares characters ordinally. A change of letter case
                // therefore counts as a change and runs the setter, while a different string
                // instance with the same characters is skipped. Null compared with any non-null
                // string is always unequal.
                if ((this._CriticaProcesso != value)) {
                    this.ValidateProperty("CriticaProcesso", value);
                    this.RaiseDataMemberChanging("CriticaProcesso");
                    this._CriticaProcesso = value;
                    this.RaiseDataMemberChanged("CriticaProcesso");
                }
            }
        }

        /// <summary>
        /// The DataHoraProcesso property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataHoraProcesso", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]
        /// <remarks>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO];IsMeasure[false]")]
        public System.DateTime DataHoraProcesso {
            // Maps to LJ_ETL_PROCESSO.DATA_HORA_PROCESSO. As a non-nullable DateTime it reads
            // DateTime.MinValue when never set, and it is required in serialized form.
            get {
                return this._DataHoraProcesso;
            }
            set {
                // DateTime inequality compares only Ticks and ignores Kind. A new value with equal
                // Ticks but a different Kind counts as unchanged, so the old Kind is kept and no
                // event fires.
                if ((this._DataHoraProcesso != value)) {
                    this.ValidateProperty("DataHoraProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProcesso");
                    this._DataHoraProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProcesso");
                }
            }
        }

        /// <summary>
        /// The IdEtlArquivo property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        /// <remarks>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO];IsMeasure[false]")]
        public int IdEtlArquivo {
            // Carries ID_ETL_ARQUIVO under the three-part EdmKey
            // LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO. Its map in CreateMetaDataMaps has
            // IsFK = true and names SolsaDex.LJ_ETL_ARQUIVO. Its remarks give it a LookUpTextBox,
            // where CodRetorno has a plain NumericTextBox.
            get {
                return this._IdEtlArquivo;
            }
            set {
                // The setter writes only this field. Parent values such as CodigoFilial or
                // XmlArquivo keep whatever they held until they are set on their own, even when
                // this id points at a different parent.
                if ((this._IdEtlArquivo != value)) {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// The IdEtlProcesso property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdEtlProcesso", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Processo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
        /// <remarks>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO];IsMeasure[false]")]
        public int IdEtlProcesso {
            // Serves as the key: it is the only property with KeyAttribute, and CreateMetaDataMaps
            // marks its map IsKey = true. It is required in serialized form, so a payload without
            // the key fails to deserialize.
            get {
                return this._IdEtlProcesso;
            }
            set {
                // The setter gives the key no special handling. Reassigning it goes through
                // exactly the same guard, validation and events as any ordinary column.
                if ((this._IdEtlProcesso != value)) {
                    this.ValidateProperty("IdEtlProcesso", value);
                    this.RaiseDataMemberChanging("IdEtlProcesso");
                    this._IdEtlProcesso = value;
                    this.RaiseDataMemberChanged("IdEtlProcesso");
                }
            }
        }

        /// <summary>
        /// The CodigoFilial property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL")]
        /// <remarks>
        /// Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.CODIGO_FILIAL];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.CODIGO_FILIAL];IsMeasure[false]")]
        public string CodigoFilial {
            // The first of the LJ_ETL_ARQUIVO properties. Its EdmKey is
            // LJ_ETL_ARQUIVO.CODIGO_FILIAL, its filter key runs from LJ_ETL_PROCESSO through
            // LJ_ETL_ARQUIVO, and its remarks mark it ExcludedAsFilter[true]. CreateMetaDataMaps
            // gives it no map.
            get {
                return this._CodigoFilial;
            }
            set {
                // The setter checks only for equality. The 20-character limit comes from the
                // BeltaroStringLength attribute through ValidateProperty.
                if ((this._CodigoFilial != value)) {
                    // An over-long value reaches this call only when it differs from the stored
                    // one. Reassigning a value that is already stored never passes through
                    // validation again.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// The DataHoraCriacao property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
        /// <remarks>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO];IsMeasure[false]")]
        public System.DateTime DataHoraCriacao {
            // Parent column DATA_HORA_CRIACAO, required in serialized form. It has its own field,
            // separate from DataHoraProcesso, so setting one never changes the other.
            get {
                return this._DataHoraCriacao;
            }
            set {
                // When DataContractSerializer fills this property it goes through the setter. A
                // payload carrying DateTime.MinValue leaves the guard false, so nothing is
                // validated and no event is raised for that member.
                if ((this._DataHoraCriacao != value)) {
                    this.ValidateProperty("DataHoraCriacao", value);
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this._DataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }

        /// <summary>
        /// The DataHoraProximoProcesso property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
        /// <remarks>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO];IsMeasure[false]")]
        public System.Nullable<System.DateTime> DataHoraProximoProcesso {
            // Nullable parent column DATA_HORA_PROXIMO_PROCESSO. It is not IsRequired, so a
            // payload that omits it leaves the property at null.
            get {
                return this._DataHoraProximoProcesso;
            }
            set {
                // The lifted comparison on Nullable<DateTime> works like this: null against null
                // is equal and skipped, null against a date (either way) is unequal and runs the
                // setter, and two dates compare by Ticks as in DataHoraProcesso.
                if ((this._DataHoraProximoProcesso != value)) {
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this._DataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }

        /// <summary>
        /// The IdEtlTipo property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
        /// <remarks>
        /// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO];IsMeasure[false]")]
        public short IdEtlTipo {
            // A short id whose EdmKey runs LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO. Changing it
            // leaves DescEtlTipo, Ordem and the other LJ_LX_ETL_TIPO values in this object as they
            // were.
            get {
                return this._IdEtlTipo;
            }
            set {
                // The guard only ever sees values that fit in a short. A caller that casts a wider
                // int unchecked wraps it first; for example, (short)40000 becomes -25536 before it
                // reaches this comparison.
                if ((this._IdEtlTipo != value)) {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        /// <summary>
        /// The IdMsgEnsemble property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdMsgEnsemble", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Msg Ensemble", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE")]
        /// <remarks>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE];IsMeasure[false]")]
        public System.Nullable<int> IdMsgEnsemble {
            // Nullable int from parent column ID_MSG_ENSEMBLE, not required in serialized form.
            // Null means no value, and 0 is a separate non-null value, so moving from null to 0
            // counts as a change.
            get {
                return this._IdMsgEnsemble;
            }
            set {
                if ((this._IdMsgEnsemble != value)) {
                    this.ValidateProperty("IdMsgEnsemble", value);
                    this.RaiseDataMemberChanging("IdMsgEnsemble");
                    this._IdMsgEnsemble = value;
                    this.RaiseDataMemberChanged("IdMsgEnsemble");
                }
            }
        }

        /// <summary>
        /// The PrefixoErpOrigem property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Prefixo Erp Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]
        /// <remarks>
        /// Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM];IsMeasure[false]")]
        public string PrefixoErpOrigem {
            // Required parent string with BeltaroStringLength(5), the shortest limit in this
            // class. Precision[5:0] in its remarks gives the same width.
            get {
                return this._PrefixoErpOrigem;
            }
            set {
                // String comparison here is case-sensitive. Rewriting the same prefix in a
                // different case runs validation and both events and stores the new casing.
                if ((this._PrefixoErpOrigem != value)) {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// The Processado property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Processado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]
        /// <remarks>
        /// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.PROCESSADO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.PROCESSADO];IsMeasure[false]")]
        public short Processado {
            // A short column PROCESSADO from the parent, shown as a NumericTextBox rather than a
            // CheckBox. Nothing here limits it beyond the short range.
            get {
                return this._Processado;
            }
            set {
                // Example: a new instance holds 0, so assigning 0 raises nothing, while assigning
                // 1 runs validation, both events and the write.
                if ((this._Processado != value)) {
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }

        /// <summary>
        /// The Versao property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Versao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Versao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]
        /// <remarks>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.VERSAO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.VERSAO];IsMeasure[false]")]
        public string Versao {
            // Optional parent string with BeltaroStringLength(10). It is not IsRequired and has
            // IsNull[true], so null is an expected value and moving from null to text counts as a
            // change.
            get {
                return this._Versao;
            }
            set {
                if ((this._Versao != value)) {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }

        /// <summary>
        /// The XmlArquivo property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Xml Arquivo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.XML_ARQUIVO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.XML_ARQUIVO];IsMeasure[false]")]
        public string XmlArquivo {
            // Parent column XML_ARQUIVO, required and without BeltaroStringLength. With
            // XmlAttribute, XmlSerializer writes it as an attribute value and escapes its markup
            // characters there.
            get {
                return this._XmlArquivo;
            }
            set {
                // String inequality first compares references and lengths, then characters.
                // Assigning a large document of the same length as the stored one therefore costs
                // a full character comparison before the setter decides what to do.
                if ((this._XmlArquivo != value)) {
                    this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }

        /// <summary>
        /// The DataHoraUltimoLote property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraUltimoLote", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Ultimo Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE")]
        /// <remarks>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE];IsMeasure[false]")]
        public System.Nullable<System.DateTime> DataHoraUltimoLote {
            // The first LJ_LX_ETL_TIPO column, reached through LJ_ETL_ARQUIVO according to its
            // FilterDataKey. It is nullable and optional in serialized form.
            get {
                return this._DataHoraUltimoLote;
            }
            set {
                // Follows the same nullable rules as DataHoraProximoProcesso: null to null is
                // skipped, and null to a date or a date to null runs the setter.
                if ((this._DataHoraUltimoLote != value)) {
                    this.ValidateProperty("DataHoraUltimoLote", value);
                    this.RaiseDataMemberChanging("DataHoraUltimoLote");
                    this._DataHoraUltimoLote = value;
                    this.RaiseDataMemberChanged("DataHoraUltimoLote");
                }
            }
        }

        /// <summary>
        /// The DescEad property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescEad", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Ead", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(150)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD")]
        /// <remarks>
        /// Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD];IsMeasure[false]")]
        public string DescEad {
            // Optional LJ_LX_ETL_TIPO string with a 150-character limit, the same limit as
            // DescEadDestino. The two have separate fields and setters, so setting one never
            // changes the other.
            get {
                return this._DescEad;
            }
            set {
                if ((this._DescEad != value)) {
                    this.ValidateProperty("DescEad", value);
                    this.RaiseDataMemberChanging("DescEad");
                    this._DescEad = value;
                    this.RaiseDataMemberChanged("DescEad");
                }
            }
        }

        /// <summary>
        /// The DescEadDestino property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescEadDestino", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Ead Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(150)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]
        /// <remarks>
        /// Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO];IsMeasure[false]")]
        public string DescEadDestino {
            // Its change events carry the name DescEadDestino, kept distinct from DescEad's
            // events, so a handler that filters on one name does not react to the other property.
            get {
                return this._DescEadDestino;
            }
            set {
                if ((this._DescEadDestino != value)) {
                    this.ValidateProperty("DescEadDestino", value);
                    this.RaiseDataMemberChanging("DescEadDestino");
                    this._DescEadDestino = value;
                    this.RaiseDataMemberChanged("DescEadDestino");
                }
            }
        }

        /// <summary>
        /// The DescEtlTipo property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
        /// <remarks>
        /// Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO];IsMeasure[false]")]
        public string DescEtlTipo {
            // Required LJ_LX_ETL_TIPO text with BeltaroStringLength(40). It is stored separately
            // from IdEtlTipo, and neither setter checks that the two agree.
            get {
                return this._DescEtlTipo;
            }
            set {
                if ((this._DescEtlTipo != value)) {
                    this.ValidateProperty("DescEtlTipo", value);
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    this._DescEtlTipo = value;
                    this.RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }

        /// <summary>
        /// The ExcluiProcessoConcluido property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ExcluiProcessoConcluido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Exclui Processo Concluido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO];IsMeasure[false]")]
        public bool ExcluiProcessoConcluido {
            // Non-nullable bool from LJ_LX_ETL_TIPO, shown as a CheckBox. It reads false when
            // never set.
            get {
                return this._ExcluiProcessoConcluido;
            }
            set {
                // A bool has only two values, so every assignment that gets past this guard flips
                // the stored value.
                if ((this._ExcluiProcessoConcluido != value)) {
                    this.ValidateProperty("ExcluiProcessoConcluido", value);
                    this.RaiseDataMemberChanging("ExcluiProcessoConcluido");
                    this._ExcluiProcessoConcluido = value;
                    this.RaiseDataMemberChanged("ExcluiProcessoConcluido");
                }
            }
        }

        /// <summary>
        /// The Inativo property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INATIVO")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO];IsMeasure[false]")]
        public bool Inativo {
            // Required bool. Setting it changes only this object's copy of LJ_LX_ETL_TIPO.INATIVO,
            // since CreateMetaDataMaps builds no map for it.
            get {
                return this._Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// The IndicaSomenteMaster property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IndicaSomenteMaster", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indica Somente Master", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER];IsMeasure[false]")]
        public System.Nullable<bool> IndicaSomenteMaster {
            // Three-state Nullable<bool>. The guard treats null, false and true as three different
            // values, so moving from null to false runs the setter even though false is a plain
            // bool's default.
            get {
                return this._IndicaSomenteMaster;
            }
            set {
                if ((this._IndicaSomenteMaster != value)) {
                    this.ValidateProperty("IndicaSomenteMaster", value);
                    this.RaiseDataMemberChanging("IndicaSomenteMaster");
                    this._IndicaSomenteMaster = value;
                    this.RaiseDataMemberChanged("IndicaSomenteMaster");
                }
            }
        }

        /// <summary>
        /// The IndSomenteEntidadePrincipal property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IndSomenteEntidadePrincipal", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ind Somente Entidade Principal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL")]
        /// <remarks>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL];IsMeasure[false]")]
        public System.Nullable<bool> IndSomenteEntidadePrincipal {
            // Has the same three-state behaviour as IndicaSomenteMaster and is likewise not
            // IsRequired, so a payload without it leaves null.
            get {
                return this._IndSomenteEntidadePrincipal;
            }
            set {
                if ((this._IndSomenteEntidadePrincipal != value)) {
                    this.ValidateProperty("IndSomenteEntidadePrincipal", value);
                    this.RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
                    this._IndSomenteEntidadePrincipal = value;
                    this.RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
                }
            }
        }

        /// <summary>
        /// The Ordem property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Ordem", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ordem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORDEM")]
        /// <remarks>
        /// Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORDEM];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORDEM];IsMeasure[false]")]
        public byte Ordem {
            // A byte column ORDEM with a range of 0 to 255. Precision[3:0] in its remarks matches
            // a three-digit width.
            get {
                return this._Ordem;
            }
            set {
                // An unchecked cast of 256 to byte gives 0 before the value reaches this guard. On
                // a new instance that assignment is therefore a silent no-op.
                if ((this._Ordem != value)) {
                    this.ValidateProperty("Ordem", value);
                    this.RaiseDataMemberChanging("Ordem");
                    this._Ordem = value;
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// The Origem property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORIGEM")]
        /// <remarks>
        /// Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM];IsMeasure[false]")]
        public byte Origem {
            // A byte column ORIGEM, required in serialized form. A payload without it fails
            // DataContractSerializer deserialization rather than leaving 0.
            get {
                return this._Origem;
            }
            set {
                if ((this._Origem != value)) {
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }

        /// <summary>
        /// The PeriodoFechamentoLote property
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoFechamentoLote", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Periodo Fechamento Lote", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE")]
        /// <remarks>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE];IsMeasure[false]
        /// </remarks>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE];IsMeasure[false]")]
        public System.Nullable<int> PeriodoFechamentoLote {
            // The last LJ_LX_ETL_TIPO column, a nullable int for which null and 0 are different
            // values. Neither it nor any other LJ_LX_ETL_TIPO property gets a map in
            // CreateMetaDataMaps.
            get {
                return this._PeriodoFechamentoLote;
            }
            set {
                // Example: going from null to 0 runs the whole setter, and going from 0 back to
                // null does too. Only null to null or an equal number is skipped.
                if ((this._PeriodoFechamentoLote != value)) {
                    this.ValidateProperty("PeriodoFechamentoLote", value);
                    this.RaiseDataMemberChanging("PeriodoFechamentoLote");
                    this._PeriodoFechamentoLote = value;
                    this.RaiseDataMemberChanged("PeriodoFechamentoLote");
                }
            }
        }

        /// <summary>
        /// Takes the base metadata list and makes sure it holds an entry for
        /// SolsaDex.LJ_ETL_PROCESSO with property maps for the five own-table columns. Each map
        /// links a property name (Source) to a column (Target) and repeats the EdmKey from that
        /// property's BeltaroPublicationFieldAttribute. Renaming a property or column therefore
        /// means editing the strings here and the attribute together.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // The base must return a non-null list: Enumerable.Where throws ArgumentNullException
            // on a null source, and the Add below needs the list itself.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> PaiDoMaps = base.CreateMetaDataMaps();
            // Finds the entry by an exact, case-sensitive match on the set name. If several
            // entries share that name, only the first receives the maps added below.
            Beltaro.Data.EdmEntityMetaData FilhoDoMap = PaiDoMaps.Where((e) => (e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_PROCESSO")).FirstOrDefault();
            // When the base list has no such entry, this method creates one. An existing entry is
            // reused as it is, with whatever CheckExistence and EdmEntityType it already has.
            if ((FilhoDoMap == null)) {
                // The created entry has CheckExistence set to false and uses the
                // SolsaDex.BM.LJ_ETL_PROCESSO type. Its set name equals the lookup string, so a
                // later search for that name finds this entry.
                FilhoDoMap = new Beltaro.Data.EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.BM.LJ_ETL_PROCESSO),
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_PROCESSO"};
                // Adding the entry to PaiDoMaps puts it in the list that is returned, so the maps
                // attached below reach the caller whether the entry was found or created.
                PaiDoMaps.Add(FilhoDoMap);
            }
            // Maps are appended without checking for existing maps with the same Source, so an
            // entry reused from the base keeps any earlier maps alongside these. This plain column
            // map sets no TargetKeyName; only the key and foreign-key maps do.
            FilhoDoMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                    EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO",
                    Source = "CodRetorno",
                    Target = "COD_RETORNO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_PROCESSO",
                    RelationPropertyName = "LJ_ETL_PROCESSO"});
            // The only map with IsKey = true, matching KeyAttribute on IdEtlProcesso.
            // TargetKeyName is assigned only here and on the IdEtlArquivo map.
            FilhoDoMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                    EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO",
                    Source = "IdEtlProcesso",
                    Target = "ID_ETL_PROCESSO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_PROCESSO",
                    RelationPropertyName = "LJ_ETL_PROCESSO"});
            // Optional column CRITICA_PROCESSO. Like every map in this method it has NoUpdatable =
            // false and belongs to SolsaDex.LJ_ETL_PROCESSO.
            FilhoDoMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                    EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO",
                    Source = "CriticaProcesso",
                    Target = "CRITICA_PROCESSO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_PROCESSO",
                    RelationPropertyName = "LJ_ETL_PROCESSO"});
            // Date column DATA_HORA_PROCESSO. Like the CodRetorno and CriticaProcesso maps, it is
            // neither key nor foreign key.
            FilhoDoMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                    EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO",
                    Source = "DataHoraProcesso",
                    Target = "DATA_HORA_PROCESSO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_PROCESSO",
                    RelationPropertyName = "LJ_ETL_PROCESSO"});
            // The foreign-key map has IsFK = true. Unlike the other four maps, its
            // QualifiedEntitySetName and RelationPropertyName name LJ_ETL_ARQUIVO, yet it is still
            // stored on the LJ_ETL_PROCESSO entry. Its EdmKey keeps the three-part path used on
            // the IdEtlArquivo property.
            FilhoDoMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                    EdmKey = "LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO",
                    Source = "IdEtlArquivo",
                    Target = "ID_ETL_ARQUIVO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                    RelationPropertyName = "LJ_ETL_ARQUIVO"});
            // Returns the same list object the base produced, now holding the LJ_ETL_PROCESSO
            // entry, not a separate copy.
            return PaiDoMaps;
        }
    }
}
