/*
 * Defines the record for one invoice series row of SERIES_NF, identified by a branch and a series
 * code, for an ETL export that reads these rows page by page. Every data property uses the same
 * setter path: skip when the value is unchanged, validate, raise a changing notice, write the
 * field, then raise a changed notice. If validation throws, the field and the notices are left
 * untouched. The two key properties never return null, and the client-side identity snippet
 * applies the same rule. Each data property has a companion visual-state rule that is kept out of
 * serialization. OnSearching narrows a query to series found in the ETL change log for a given
 * read time and version, unless a full load is requested.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// The publication view lists two sources, the branch column and the series column, which are
    /// exactly the publication sources of the two [Key] properties, Filial and SerieNf. The
    /// injected GetIdentity snippet turns a null key field into String.Empty before the rest of
    /// GetIdentity runs. The Filial and SerieNf getters do the same, so both the client side and
    /// this class treat a key that was never set as an empty string.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView("FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL,SERIES_NF.SERIE_NF", false, "")]
    [DataContract(IsReference = false, Name = "wSeriesNf")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlSeriesNFDomainService:LxStatusRegistro];CompositionHierarchy[wSeriesNf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class wSeriesNf : Entity
    {
    #region Propriedades
        
        /// <summary>
        /// AnoFiscal is limited to 4 characters by BeltaroStringLength, which matches the declared
        /// DbLength.
        /// </summary>
        private string _AnoFiscal;
        /// <summary>
        /// Atributo _AnoFiscal com cardinalidade Optional
        /// Description:
        /// DbLength: 4
        /// Precision: 4
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.ANO_FISCAL]")]
        [DataMember(IsRequired=true, Name="AnoFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ano Fiscal", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(false, "", "SERIES_NF.ANO_FISCAL")]
        public string AnoFiscal
        {
            // The fiscal year is optional, so this getter returns the raw field and reads as null
            // until something is assigned. Only Filial and SerieNf replace null with String.Empty.
            get
            {
                return _AnoFiscal;
            }
            set
            {
                // String != compares characters, not references. Assigning a different string
                // instance with the same text skips validation and both notices, and so does
                // assigning null over null.
                if ((_AnoFiscal != value))
                {
                    // Validation runs on the incoming value before any notice or write. If it
                    // throws, neither notice is raised and _AnoFiscal keeps its previous value.
                    ValidateProperty("AnoFiscal", value);
                    // Raised while _AnoFiscal still holds the old value, so anything this notice
                    // triggers sees the state before the change.
                    RaiseDataMemberChanging("AnoFiscal");
                    // The write sits between the two notices. Moving it above
                    // RaiseDataMemberChanging would let change tracking see the new value as the
                    // original.
                    _AnoFiscal = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // AnoFiscal get what was just assigned.
                    RaiseDataMemberChanged("AnoFiscal");
                }
            }
        }
        
        /// <summary>
        /// No BeltaroStringLength attribute is applied here and DbLength is 0, so no length figure
        /// is declared for this code. Five string properties do declare one: AnoFiscal, Descricao,
        /// Filial, Sequencial and SerieNf.
        /// </summary>
        private string _CodSerieSintegra;
        /// <summary>
        /// Atributo _CodSerieSintegra com cardinalidade Optional
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.COD_SERIE_SINTEGRA]")]
        [DataMember(IsRequired=true, Name="CodSerieSintegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Serie Sintegra", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.COD_SERIE_SINTEGRA")]
        public string CodSerieSintegra
        {
            get
            {
                return _CodSerieSintegra;
            }
            set
            {
                // Same skip rule as the other string properties: equal text, or null over null,
                // leaves the entity unchanged and raises nothing.
                if ((_CodSerieSintegra != value))
                {
                    // Runs the validation attached to CodSerieSintegra before the value is stored.
                    // A throw here stops the assignment and both notices.
                    ValidateProperty("CodSerieSintegra", value);
                    RaiseDataMemberChanging("CodSerieSintegra");
                    _CodSerieSintegra = value;
                    RaiseDataMemberChanged("CodSerieSintegra");
                }
            }
        }
        
        /// <summary>
        /// End date of the series. Being nullable, null stands for no end date rather than a
        /// default date. The FunctionalPoint asks for date-only display ("d") in a date text box.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFim;
        /// <summary>
        /// Atributo _DataFim com cardinalidade Optional
        /// Description:
        /// DbLength: 10
        /// Precision: 10
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_FIM]")]
        [DataMember(IsRequired=true, Name="DataFim", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Fim", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.DATA_FIM")]
        public System.Nullable<System.DateTime> DataFim
        {
            get
            {
                return _DataFim;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats null and null as equal, and null
                // versus any date as different. Clearing a set date or setting a cleared one
                // therefore both count as changes, while assigning the same instant again does
                // not.
                if ((_DataFim != value))
                {
                    // Validation sees the nullable value itself, so a null end date reaches the
                    // validator as null, not as DateTime.MinValue.
                    ValidateProperty("DataFim", value);
                    RaiseDataMemberChanging("DataFim");
                    _DataFim = value;
                    RaiseDataMemberChanged("DataFim");
                }
            }
        }
        
        /// <summary>
        /// Start date of the series, nullable like DataFim. No code in this class compares the two
        /// dates, so setting either one never checks the other.
        /// </summary>
        private System.Nullable<System.DateTime> _DataInicio;
        /// <summary>
        /// Atributo _DataInicio com cardinalidade Optional
        /// Description:
        /// DbLength: 10
        /// Precision: 10
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_INICIO]")]
        [DataMember(IsRequired=true, Name="DataInicio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Inicio", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.DATA_INICIO")]
        public System.Nullable<System.DateTime> DataInicio
        {
            get
            {
                return _DataInicio;
            }
            set
            {
                // Same lifted comparison as DataFim: a null start date and a set start date are
                // always treated as different values.
                if ((_DataInicio != value))
                {
                    ValidateProperty("DataInicio", value);
                    RaiseDataMemberChanging("DataInicio");
                    _DataInicio = value;
                    RaiseDataMemberChanged("DataInicio");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored and published from DATA_PARA_TRANSFERENCIA. Like the other dates,
        /// it has a date-only display format and no link to the other date fields in this class.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Atributo _DataParaTransferencia com cardinalidade Optional
        /// Description:
        /// DbLength: 10
        /// Precision: 10
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(IsRequired=true, Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Only a real change of the nullable date, including to or from null, goes on to
                // validation and the two notices.
                if ((_DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Description text with a declared length figure of 25, the same as its DbLength. Unlike
        /// the key strings, its getter returns null when nothing was assigned.
        /// </summary>
        private string _Descricao;
        /// <summary>
        /// Atributo _Descricao com cardinalidade Optional
        /// Description:
        /// DbLength: 25
        /// Precision: 25
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DESCRICAO]")]
        [DataMember(IsRequired=true, Name="Descricao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descricao", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(false, "", "SERIES_NF.DESCRICAO")]
        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                // Equal text skips the update, so repeatedly binding the same description raises
                // no changing or changed notices.
                if ((_Descricao != value))
                {
                    ValidateProperty("Descricao", value);
                    RaiseDataMemberChanging("Descricao");
                    _Descricao = value;
                    RaiseDataMemberChanged("Descricao");
                }
            }
        }
        
        /// <summary>
        /// Optional integer code for the series kind, with a declared precision of 12. It is the
        /// only nullable int in the class and uses an explicit comparison in its setter.
        /// </summary>
        private System.Nullable<int> _EspecieSerie;
        /// <summary>
        /// Atributo _EspecieSerie com cardinalidade Optional
        /// Description:
        /// DbLength: 12
        /// Precision: 12
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.ESPECIE_SERIE]")]
        [DataMember(IsRequired=true, Name="EspecieSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Especie Serie", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.ESPECIE_SERIE")]
        public System.Nullable<int> EspecieSerie
        {
            get
            {
                return _EspecieSerie;
            }
            set
            {
                // Two values count as equal only when both the underlying value and HasValue
                // match. Comparing GetValueOrDefault alone would miss null versus 0. For example,
                // with stored null and new 0, both defaults are 0, but HasValue is false versus
                // true, so the condition is true and the change is applied.
                if (((_EspecieSerie.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (_EspecieSerie.HasValue == value.HasValue)) == false)
                {
                    // Reached only for a real change, including a null to 0 change, which the
                    // value comparison alone would have hidden.
                    ValidateProperty("EspecieSerie", value);
                    RaiseDataMemberChanging("EspecieSerie");
                    _EspecieSerie = value;
                    RaiseDataMemberChanged("EspecieSerie");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key, published from FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL,
        /// with a declared length of 25. Its pair is SerieNf.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Atributo _Filial com cardinalidade 1..1 (Propriedade chave)
        /// Description:
        /// DbLength: 25
        /// Precision: 25
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL]")]
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(false, "", "FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL")]
        public string Filial
        {
            get
            {
                // A key must never read as null. When IsNullOrEmpty reports the field as null or
                // empty, the getter stores String.Empty in it. This write happens without any
                // changing or changed notice.
                if (_Filial.IsNullOrEmpty())
                {
                    // Writing the normalized value back means a read changes the field from null
                    // to String.Empty. This affects the comparison in the setter below.
                    _Filial = String.Empty;
                }

                return _Filial;
            }
            set
            {
                // The comparison uses the raw field, not the getter. If Filial was never read, the
                // field is still null, so assigning String.Empty counts as a change and raises
                // both notices. After one read has normalized the field to String.Empty, the same
                // assignment is skipped.
                if ((_Filial != value))
                {
                    // Key changes go through the same validation as any other property, before any
                    // notice is raised.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Holds the change-log filter for this series. It is published as the text "SERIE_NF="
        /// followed by the series code, so series "01" gives "SERIE_NF=01". OnSearching joins this
        /// value to the FILTRO column of the change log, so its exact text decides whether a series
        /// is exported.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Atributo _FiltroRep com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['SERIE_NF=' + SERIES_NF.SERIE_NF]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="FiltroRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "\"SERIE_NF=\" + SERIES_NF.SERIE_NF")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // A plain string comparison. A filter with different casing or extra spaces counts
                // as a change and would also fail to match FILTRO in the join.
                if ((_FiltroRep != value))
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Sequence text with a declared length of 7, matching its DbLength. It is stored as a
        /// string, so leading zeros are kept.
        /// </summary>
        private string _Sequencial;
        /// <summary>
        /// Atributo _Sequencial com cardinalidade Optional
        /// Description:
        /// DbLength: 7
        /// Precision: 7
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SEQUENCIAL]")]
        [DataMember(IsRequired=true, Name="Sequencial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Sequencial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(7)]
        [BeltaroPublicationField(false, "", "SERIES_NF.SEQUENCIAL")]
        public string Sequencial
        {
            get
            {
                return _Sequencial;
            }
            set
            {
                // Equal text skips validation and notices. For example, "0000010" and "10" are
                // different values here, even though both stand for the same number.
                if ((_Sequencial != value))
                {
                    ValidateProperty("Sequencial", value);
                    RaiseDataMemberChanging("Sequencial");
                    _Sequencial = value;
                    RaiseDataMemberChanged("Sequencial");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable flag, so it starts as false and can never be null. The CheckBox object
        /// class matches this two-state value.
        /// </summary>
        private bool _SequencialPorFilial;
        /// <summary>
        /// Atributo _SequencialPorFilial com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SEQUENCIAL_POR_FILIAL]")]
        [DataMember(IsRequired=true, Name="SequencialPorFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Sequencial Por Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.SEQUENCIAL_POR_FILIAL")]
        public bool SequencialPorFilial
        {
            get
            {
                return _SequencialPorFilial;
            }
            set
            {
                // A bool has only two states, so this check passes only when the flag actually
                // flips.
                if ((_SequencialPorFilial != value))
                {
                    ValidateProperty("SequencialPorFilial", value);
                    RaiseDataMemberChanging("SequencialPorFilial");
                    _SequencialPorFilial = value;
                    RaiseDataMemberChanged("SequencialPorFilial");
                }
            }
        }
        
        /// <summary>
        /// Another non-nullable flag stored in SERIE_EXPORTACAO. It defaults to false on a new
        /// entity.
        /// </summary>
        private bool _SerieExportacao;
        /// <summary>
        /// Atributo _SerieExportacao com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SERIE_EXPORTACAO]")]
        [DataMember(IsRequired=true, Name="SerieExportacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Serie Exportacao", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.SERIE_EXPORTACAO")]
        public bool SerieExportacao
        {
            get
            {
                return _SerieExportacao;
            }
            set
            {
                // Flipping the flag is the only way past this check, which means validation and
                // notices run only on a real toggle.
                if ((_SerieExportacao != value))
                {
                    ValidateProperty("SerieExportacao", value);
                    RaiseDataMemberChanging("SerieExportacao");
                    _SerieExportacao = value;
                    RaiseDataMemberChanged("SerieExportacao");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, with a declared length of 2. It is the only property
        /// whose FunctionalPoint gives a non-negative OrderBySequence (1) and the only one marked
        /// IsAutomaticSequency true.
        /// </summary>
        private string _SerieNf;
        /// <summary>
        /// Atributo _SerieNf com cardinalidade 1..1 (Propriedade chave)
        /// Description:
        /// DbLength: 2
        /// Precision: 2
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SERIE_NF]")]
        [DataMember(IsRequired=true, Name="SerieNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Serie Nf", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(false, "", "SERIES_NF.SERIE_NF")]
        public string SerieNf
        {
            get
            {
                // Same normalization as Filial: a null or empty series code is stored and returned
                // as String.Empty, with no notices raised.
                if (_SerieNf.IsNullOrEmpty())
                {
                    _SerieNf = String.Empty;
                }

                return _SerieNf;
            }
            set
            {
                // As with Filial, the setter compares against the raw field. Before any read,
                // assigning String.Empty over a null field counts as a change.
                if ((_SerieNf != value))
                {
                    // Validation of the key runs before the field changes. A rejected series code
                    // leaves the previous key in place.
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        
        /// <summary>
        /// Holds the table name used in the change-log join. It is published as the constant
        /// "SERIES_NF", the same literal that OnSearching uses to filter LJ_ETL_REPOSITORIO by
        /// TABELA.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// Atributo _TabelaRep com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['SERIES_NF']")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="TabelaRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "\"SERIES_NF\"")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Only a different table name goes through. If the text differs from "SERIES_NF",
                // the series no longer matches change-log rows in the join.
                if ((_TabelaRep != value))
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable flag stored in USO_PROPRIO, false by default.
        /// </summary>
        private bool _UsoProprio;
        /// <summary>
        /// Atributo _UsoProprio com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.USO_PROPRIO]")]
        [DataMember(IsRequired=true, Name="UsoProprio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Uso Proprio", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.USO_PROPRIO")]
        public bool UsoProprio
        {
            get
            {
                return _UsoProprio;
            }
            set
            {
                // As with the other flags, only a real toggle reaches validation and the notices.
                if ((_UsoProprio != value))
                {
                    ValidateProperty("UsoProprio", value);
                    RaiseDataMemberChanging("UsoProprio");
                    _UsoProprio = value;
                    RaiseDataMemberChanged("UsoProprio");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in UTILIZA_ANO_FISCAL. No code in this class links it to AnoFiscal, so
        /// AnoFiscal accepts values whether this flag is true or false.
        /// </summary>
        private bool _UtilizaAnoFiscal;
        /// <summary>
        /// Atributo _UtilizaAnoFiscal com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_ANO_FISCAL]")]
        [DataMember(IsRequired=true, Name="UtilizaAnoFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Utiliza Ano Fiscal", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.UTILIZA_ANO_FISCAL")]
        public bool UtilizaAnoFiscal
        {
            get
            {
                return _UtilizaAnoFiscal;
            }
            set
            {
                // Toggling this flag neither clears nor revalidates AnoFiscal. Only this
                // property's own validation runs.
                if ((_UtilizaAnoFiscal != value))
                {
                    ValidateProperty("UtilizaAnoFiscal", value);
                    RaiseDataMemberChanging("UtilizaAnoFiscal");
                    _UtilizaAnoFiscal = value;
                    RaiseDataMemberChanged("UtilizaAnoFiscal");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in UTILIZA_NA_ENTRADA. It is independent of UtilizaNaSaida, so both can be
        /// true or both false.
        /// </summary>
        private bool _UtilizaNaEntrada;
        /// <summary>
        /// Atributo _UtilizaNaEntrada com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NA_ENTRADA]")]
        [DataMember(IsRequired=true, Name="UtilizaNaEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Utiliza Na Entrada", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.UTILIZA_NA_ENTRADA")]
        public bool UtilizaNaEntrada
        {
            get
            {
                return _UtilizaNaEntrada;
            }
            set
            {
                // Only a flip of the flag raises the changing and changed notices.
                if ((_UtilizaNaEntrada != value))
                {
                    ValidateProperty("UtilizaNaEntrada", value);
                    RaiseDataMemberChanging("UtilizaNaEntrada");
                    _UtilizaNaEntrada = value;
                    RaiseDataMemberChanged("UtilizaNaEntrada");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in UTILIZA_NA_SAIDA. No setter here checks it against UtilizaNaEntrada or
        /// UtilizaNoRecibo.
        /// </summary>
        private bool _UtilizaNaSaida;
        /// <summary>
        /// Atributo _UtilizaNaSaida com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NA_SAIDA]")]
        [DataMember(IsRequired=true, Name="UtilizaNaSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Utiliza Na Saida", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.UTILIZA_NA_SAIDA")]
        public bool UtilizaNaSaida
        {
            get
            {
                return _UtilizaNaSaida;
            }
            set
            {
                // A real toggle is required before validation runs and the notices are raised.
                if ((_UtilizaNaSaida != value))
                {
                    ValidateProperty("UtilizaNaSaida", value);
                    RaiseDataMemberChanging("UtilizaNaSaida");
                    _UtilizaNaSaida = value;
                    RaiseDataMemberChanged("UtilizaNaSaida");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in UTILIZA_NO_RECIBO, the last data property. Like the other flags, it
        /// cannot be null and starts as false.
        /// </summary>
        private bool _UtilizaNoRecibo;
        /// <summary>
        /// Atributo _UtilizaNoRecibo com cardinalidade 1..1
        /// Description:
        /// DbLength: 0
        /// Precision: 0
        /// Scale: 0
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NO_RECIBO]")]
        [DataMember(IsRequired=true, Name="UtilizaNoRecibo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Utiliza No Recibo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(false, "", "SERIES_NF.UTILIZA_NO_RECIBO")]
        public bool UtilizaNoRecibo
        {
            get
            {
                return _UtilizaNoRecibo;
            }
            set
            {
                // Same toggle-only rule as the other flags.
                if ((_UtilizaNoRecibo != value))
                {
                    ValidateProperty("UtilizaNoRecibo", value);
                    RaiseDataMemberChanging("UtilizaNoRecibo");
                    _UtilizaNoRecibo = value;
                    RaiseDataMemberChanged("UtilizaNoRecibo");
                }
            }
        }

    #endregion
    
        
        /// <summary>
        /// Método em ação após a inserção.
        /// </summary>
        public void OnAfterAdd()
        {
        }
    	
        /// <summary>
        /// Método em ação antes da deleção.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        
        /// <summary>
        /// Kept out of both data-contract and XML serialization, so it never travels with the
        /// entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null. Any caller reading BusinessControl must handle a null
                // context.
                return null;
            }
        }
        
        #region Propriedades de estados visuais
        
        /// <summary>
        /// Visual state for the AnoFiscal input. These rule properties are never serialized, so
        /// each side of the wire keeps its own value.
        /// </summary>
        private VisualStateRule _AnoFiscalStateRule;
        /// <summary>
        /// With both ignore attributes, these rules leave both the data contract and the XML
        /// output. A rule set on one side is not seen on the other.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AnoFiscalStateRule
        {
            get
            {
                return _AnoFiscalStateRule;
            }
            set
            {
                // Assigning the rule instance that is already stored raises nothing, so rebinding
                // the same rule does not trigger a refresh.
                if (_AnoFiscalStateRule != value)
                {
                    // These setters skip ValidateProperty and the data-member notices. Changing a
                    // visual rule does not go through the changing and changed notices that the
                    // data properties raise.
                    _AnoFiscalStateRule = value;
                    // Only a plain property-change notice is raised, under the name of the rule
                    // property, so only bindings to this rule refresh.
                    RaisePropertyChanged("AnoFiscalStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the CodSerieSintegra input, with the same unserialized, notice-only
        /// setter as the other rules.
        /// </summary>
        private VisualStateRule _CodSerieSintegraStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodSerieSintegraStateRule
        {
            get
            {
                return _CodSerieSintegraStateRule;
            }
            set
            {
                if (_CodSerieSintegraStateRule != value)
                {
                    _CodSerieSintegraStateRule = value;
                    RaisePropertyChanged("CodSerieSintegraStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the DataFim input. Replacing the rule instance raises one
        /// property-change notice.
        /// </summary>
        private VisualStateRule _DataFimStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataFimStateRule
        {
            get
            {
                return _DataFimStateRule;
            }
            set
            {
                if (_DataFimStateRule != value)
                {
                    _DataFimStateRule = value;
                    RaisePropertyChanged("DataFimStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the DataInicio input. It is independent of DataFimStateRule, so each
        /// date input can be set separately.
        /// </summary>
        private VisualStateRule _DataInicioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataInicioStateRule
        {
            get
            {
                return _DataInicioStateRule;
            }
            set
            {
                if (_DataInicioStateRule != value)
                {
                    _DataInicioStateRule = value;
                    RaisePropertyChanged("DataInicioStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the DataParaTransferencia input.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the Descricao input.
        /// </summary>
        private VisualStateRule _DescricaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescricaoStateRule
        {
            get
            {
                return _DescricaoStateRule;
            }
            set
            {
                if (_DescricaoStateRule != value)
                {
                    _DescricaoStateRule = value;
                    RaisePropertyChanged("DescricaoStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the EspecieSerie input.
        /// </summary>
        private VisualStateRule _EspecieSerieStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EspecieSerieStateRule
        {
            get
            {
                return _EspecieSerieStateRule;
            }
            set
            {
                if (_EspecieSerieStateRule != value)
                {
                    _EspecieSerieStateRule = value;
                    RaisePropertyChanged("EspecieSerieStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the Filial key input. Changing it has no effect on the key value or its
        /// normalization.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the FiltroRep input.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the Sequencial input.
        /// </summary>
        private VisualStateRule _SequencialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SequencialStateRule
        {
            get
            {
                return _SequencialStateRule;
            }
            set
            {
                if (_SequencialStateRule != value)
                {
                    _SequencialStateRule = value;
                    RaisePropertyChanged("SequencialStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the SequencialPorFilial checkbox.
        /// </summary>
        private VisualStateRule _SequencialPorFilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SequencialPorFilialStateRule
        {
            get
            {
                return _SequencialPorFilialStateRule;
            }
            set
            {
                if (_SequencialPorFilialStateRule != value)
                {
                    _SequencialPorFilialStateRule = value;
                    RaisePropertyChanged("SequencialPorFilialStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the SerieExportacao checkbox.
        /// </summary>
        private VisualStateRule _SerieExportacaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieExportacaoStateRule
        {
            get
            {
                return _SerieExportacaoStateRule;
            }
            set
            {
                if (_SerieExportacaoStateRule != value)
                {
                    _SerieExportacaoStateRule = value;
                    RaisePropertyChanged("SerieExportacaoStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the SerieNf key input.
        /// </summary>
        private VisualStateRule _SerieNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            get
            {
                return _SerieNfStateRule;
            }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the TabelaRep input.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the UsoProprio checkbox.
        /// </summary>
        private VisualStateRule _UsoProprioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UsoProprioStateRule
        {
            get
            {
                return _UsoProprioStateRule;
            }
            set
            {
                if (_UsoProprioStateRule != value)
                {
                    _UsoProprioStateRule = value;
                    RaisePropertyChanged("UsoProprioStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the UtilizaAnoFiscal checkbox. No code here links it to
        /// AnoFiscalStateRule.
        /// </summary>
        private VisualStateRule _UtilizaAnoFiscalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UtilizaAnoFiscalStateRule
        {
            get
            {
                return _UtilizaAnoFiscalStateRule;
            }
            set
            {
                if (_UtilizaAnoFiscalStateRule != value)
                {
                    _UtilizaAnoFiscalStateRule = value;
                    RaisePropertyChanged("UtilizaAnoFiscalStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the UtilizaNaEntrada checkbox.
        /// </summary>
        private VisualStateRule _UtilizaNaEntradaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UtilizaNaEntradaStateRule
        {
            get
            {
                return _UtilizaNaEntradaStateRule;
            }
            set
            {
                if (_UtilizaNaEntradaStateRule != value)
                {
                    _UtilizaNaEntradaStateRule = value;
                    RaisePropertyChanged("UtilizaNaEntradaStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the UtilizaNaSaida checkbox.
        /// </summary>
        private VisualStateRule _UtilizaNaSaidaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UtilizaNaSaidaStateRule
        {
            get
            {
                return _UtilizaNaSaidaStateRule;
            }
            set
            {
                if (_UtilizaNaSaidaStateRule != value)
                {
                    _UtilizaNaSaidaStateRule = value;
                    RaisePropertyChanged("UtilizaNaSaidaStateRule");
                }
            }
        }
         
        /// <summary>
        /// Visual state for the UtilizaNoRecibo checkbox, the last of the rule properties.
        /// </summary>
        private VisualStateRule _UtilizaNoReciboStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UtilizaNoReciboStateRule
        {
            get
            {
                return _UtilizaNoReciboStateRule;
            }
            set
            {
                if (_UtilizaNoReciboStateRule != value)
                {
                    _UtilizaNoReciboStateRule = value;
                    RaisePropertyChanged("UtilizaNoReciboStateRule");
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Adjusts a series query before it runs. The query is passed by ref, so when the method
        /// replaces it with the joined query, the caller's variable points to the new one. There
        /// are three outcomes. With no "Exporting" entry, the query is left as it is. With CARGA
        /// true, it is also left as it is. With CARGA false, it is limited to series in the change
        /// log.
        /// </summary>
        public static void OnSearching(ref IQueryable<wSeriesNf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and casts it with as, so context is null when the
            // property holds another type. It is used only in the CARGA-false branch, to reach
            // LJ_ETL_REPOSITORIO.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;        
            // Only the first entry named "Exporting" is used, and any later entries with that name
            // are ignored. FirstOrDefault returns null when no entry has the name, which selects
            // the leave-the-query-alone path below.
            var entityExporting = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
            // Default for when no Exporting entry exists. Since both later branches also require
            // the entry, these defaults are never used to filter.
            var carga = false;
            // Page size of the change-log groups. It stays 0 only when there is no Exporting
            // entry, and in that case no join is built.
            var take = 0;
            
            // The two values are read only when the Exporting entry is present, so no expression
            // is read from a missing entry.
            if (!entityExporting.IsNullOrEmpty())
            {
                // CARGA is unboxed to bool. True means the full series list is wanted, so the
                // change-log filter below is skipped.
                carga = (bool) entityExporting.GetExpressionValue("CARGA");
                // PAGINACAO_TAKE is unboxed to int and later caps how many change-log groups one
                // page may hold.
                take = (int) entityExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            // Both conditions must hold. A missing entry or a full-load request each return the
            // query unchanged. Only an incremental export with CARGA false is narrowed.
            if (!entityExporting.IsNullOrEmpty() && !carga)
            {
                // The read time and version are captured once in an anonymous object, and the
                // filter below compares against these fixed values. DATA_HORA_CRIACAO is compared
                // with <=, so a log row created exactly at the read time is included, and rows
                // created after it wait for a later read. The VERSAO text must match exactly.
                var pag1 = new {dtHrLeituraRepositorio = (DateTime) entityExporting.GetExpressionValue("DATA_HORA_CRIACAO"), versao = (string) entityExporting.GetExpressionValue("VERSAO")};
                // This builds one page of distinct change keys for table SERIES_NF. Grouping by
                // filter and table merges repeated log rows for the same series into one
                // key. For example, five log rows for "SERIE_NF=01" under two ETL types become one
                // group. Take(take) then limits the page to that many groups, so a take of 0
                // yields an empty page and therefore no series.
                var pag2 = context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => entityA0.TABELA == "SERIES_NF" && entityA0.DATA_HORA_CRIACAO <= pag1.dtHrLeituraRepositorio && entityA0.VERSAO == pag1.versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA})
                    .Select(rg0 => new {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep})
                    .Take(take);
                // The join matches each series on its computed FiltroRep and TabelaRep against the
                // page's FILTRO and TABELA. Series without a logged change drop out. ID_ETL_TIPO
                // is part of neither the grouping nor the join key. So a series logged under two
                // ETL types forms one group, and the join returns that series once.
                searchDefinition = searchDefinition
                    .Join(pag2,
                          entity0 => new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep},
                          entity1 => new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},
                          (entity0, entity1) => entity0);
            }
        }
    }
}
