/*
 * Defines the ClassifFiscal entity, one row of the CLASSIF_FISCAL table in the POS9531 model. It
 * holds four deduction flags, a key, a short code, a description, three withholding rates, an IPI
 * rate and a transfer date, plus two derived fields, FiltroRep and TabelaRep, that link a row to
 * the LJ_ETL_REPOSITORIO log. Each data property validates the new value and raises changing and
 * changed events around the write. A parallel set of VisualStateRule properties holds per-field UI
 * rules and is kept out of serialization. OnSearching narrows a search to logged rows when an
 * incremental export asks for it, and CreateMetaDataMaps tells the data layer which property feeds
 * which CLASSIF_FISCAL column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{
    /// <summary>
    /// The view is published with IsUpdatable false and keyed by CLASSIF_FISCAL.CLASSIF_FISCAL_PK.
    /// The same column is the one mapped with IsKey true in CreateMetaDataMaps and the one marked
    /// Key on ClassifFiscalPk, so all three must change together.
    /// </summary>
    [BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "CLASSIF_FISCAL.CLASSIF_FISCAL_PK", EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(Name = "ClassifFiscal", IsReference = false)]
    [FunctionalPoint(Tags="ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClassifFiscalDomainService:LxStatusRegistro];CompositionHierarchy[ClassifFiscal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLASSIF_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode(MethodName = "GetIdentity",ClientsideCode="\r\n            if (_classifFiscalPk == null) _classifFiscalPk =  String.Empty;")]
    [Serializable()]
    public class ClassifFiscal: Beltaro.Data.Entity 
    {

		/// <summary>
		/// Backing fields for the four required CheckBox flags. As bool fields they start false,
		/// and EmitDefaultValue=true on their DataMember attributes writes that false value out as
		/// well.
		/// </summary>
		private bool _AbaterCofinsNoMedio;
        private bool _AbaterIcmsNoMedio;
        private bool _AbaterIpiNoMedio;
        private bool _AbaterPisNoMedio;

        /// <summary>
        /// Backing field for the key. It can be null after construction or deserialization, until
        /// the ClassifFiscalPk getter first replaces a null or empty value with String.Empty.
        /// </summary>
        private string _ClassifFiscalPk;

        private string _ClassifReduzida;

        /// <summary>
        /// Nullable because the transfer date is optional; its tags declare IsNull[true].
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        private string _DescClassificacao;

        /// <summary>
        /// Nullable rates. A null value means no rate was set, which is different from a rate of
        /// zero, and the setters treat a change between the two as a real change.
        /// </summary>
        private System.Nullable<decimal> _Ipi;

        private System.Nullable<decimal> _ReteFuente;

        private System.Nullable<decimal> _ReteIca;

        private System.Nullable<decimal> _ReteIva;
        /// <summary>
        /// Derived values matched against LJ_ETL_REPOSITORIO in OnSearching. They are filled
        /// through their publication expressions, not through a column pair in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

		/// <summary>
		/// One rule field for each of the fourteen data properties. They stay null until the
		/// VisualStateRule properties below are assigned.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AbaterCofinsNoMedioStateRule;        
		private Beltaro.Tools.VisualStateRule _AbaterIcmsNoMedioStateRule;        
		private Beltaro.Tools.VisualStateRule _AbaterIpiNoMedioStateRule;        
		private Beltaro.Tools.VisualStateRule _AbaterPisNoMedioStateRule;        
		private Beltaro.Tools.VisualStateRule _ClassifFiscalPkStateRule;        
		private Beltaro.Tools.VisualStateRule _ClassifReduzidaStateRule;        
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;        
		private Beltaro.Tools.VisualStateRule _DescClassificacaoStateRule;        
		private Beltaro.Tools.VisualStateRule _IpiStateRule;        
		private Beltaro.Tools.VisualStateRule _ReteFuenteStateRule;        
		private Beltaro.Tools.VisualStateRule _ReteIcaStateRule;        
		private Beltaro.Tools.VisualStateRule _ReteIvaStateRule;        
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;        
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

		/// <summary>
		/// Static search hook that can replace the caller's query through the ref parameter. It
		/// looks for a search entry named Exporting. With no such entry, or with CARGA true, the
		/// query is left unchanged, so a full load gets every row. With CARGA false the query is
		/// joined to the repository log. The work is deferred: nothing runs against the database
		/// here, and the caller executes the rewritten query. noAssociations is never read.
		/// </summary>
		public static void OnSearching(ref IQueryable<ClassifFiscal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
		    // The incremental branch needs this value to be an ExtendedPOS9531. If the cast fails,
		    // ctx is null, and building the join throws a NullReferenceException. This happens
		    // because the join's inner sequence, ctx.LJ_ETL_REPOSITORIO, is evaluated as a method
		    // argument while the query is being composed, not later when it runs.
		    ExtendedPOS9531 ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
		            
		    // The null-conditional makes exporting null when searchList is null. FirstOrDefault
		    // also gives null when no entity name equals "Exporting" exactly, compared ordinally
		    // and case-sensitively. If several entries match, only the first is used.
		    var exporting = searchList?.Where(e=>e.EntityName == "Exporting").FirstOrDefault();
            
            // These defaults remain only when no export entry is present, and in that case the
            // filtering branch never reads them.
            var carga = false;
            var take = 0;
            
            if (!(exporting.IsNullOrEmpty()))
            {
                // These are unboxing casts. CARGA must hold a bool and PAGINACAO_TAKE an int. A
                // value of another type throws InvalidCastException and a null value throws
                // NullReferenceException, both before the query is touched.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                // This becomes the page size passed to Take inside the join. For example, with
                // take = 200 and 350 matching groups, at most 200 groups are joined. A take of 0
                // yields no groups, so the join returns no rows at all.
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            
            // This is the incremental path: an export entry exists and CARGA is false. For
            // example, CARGA=false with PAGINACAO_TAKE=100 enters here, while CARGA=true skips the
            // block and leaves the query as it was passed in.
            if ((!(exporting.IsNullOrEmpty())) && (!carga))
            {
                // Cut-off time for the log. Repository rows created after this moment are excluded
                // from the match in this call. The value is captured by the query expression, so
                // the database filter uses the value read here.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
				// The string cast accepts a null value without throwing, unlike the casts above.
				// The log rows must carry exactly this VERSAO to be joined.
				var versao = (string)exporting.GetExpressionValue("VERSAO");
                // Incremental export: keep only rows that have an entry in LJ_ETL_REPOSITORIO for
                // table CLASSIF_FISCAL, created at or before the read time and carrying the same
                // VERSAO. Repository rows are grouped by filter and table, so several
                // log entries for one record yield one group, and Take(take) caps how many groups
                // are joined, which pages the export.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
                                         where entityA0.TABELA == "CLASSIF_FISCAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                               orderby entityA0.ID
                               group entityA0 by new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA} into rg0
                              select new {
                                         // The join matches FILTRO to FiltroRep and TABELA to
                                         // TabelaRep, the same columns as the grouping key, so
                                         // one filter logged under two ETL types forms one group,
                                         // and the entity row comes back once.
                                         FILTRO = rg0.Key.FiltroRep,
                                         TABELA = rg0.Key.TabelaRep}).Take(take)
                                   on new {entity0.FiltroRep, entity0.TabelaRep} equals new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA}
 select entity0;
            }
        }

		#region "Propriedades Acrescentadas"
        
		/// <summary>
		/// IsRequired on the DataMember makes DataContractSerializer reject input that lacks this
		/// member. The same IsRequired and EmitDefaultValue pair appears on every property that
		/// also carries BeltaroRequired.
		/// </summary>
		[DataMember(IsRequired = true, Name="AbaterCofinsNoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.ABATER_COFINS_NO_MEDIO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.ABATER_COFINS_NO_MEDIO]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Abater Cofins No Medio", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool AbaterCofinsNoMedio
        {
             get
             {
                // Plain read of the field. Unlike the key getter, this getter never writes the
                // field.
                return _AbaterCofinsNoMedio;
             }
             set 
             {
                // Only a real change proceeds. Validation runs first, then the changing event, the
                // write, and finally the changed event, so handlers of the changing event still
                // read the old value. Assigning the value already stored validates nothing and
                // raises no events.
                if ((_AbaterCofinsNoMedio != value))
                {
						ValidateProperty("AbaterCofinsNoMedio", value);
                     RaiseDataMemberChanging("AbaterCofinsNoMedio");
                    _AbaterCofinsNoMedio = value;
                    RaiseDataMemberChanged("AbaterCofinsNoMedio");
                }
             }
        }

		[DataMember(IsRequired = true, Name="AbaterIcmsNoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.ABATER_ICMS_NO_MEDIO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.ABATER_ICMS_NO_MEDIO]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Abater Icms No Medio", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool AbaterIcmsNoMedio
        {
             get
             {
                // A plain read; the flag has no lazy default because a bool field is never null.
                return _AbaterIcmsNoMedio;
             }
             set 
             {
                // If ValidateProperty throws, neither event fires and the field keeps its old
                // value, because the write comes after the validation call.
                if ((_AbaterIcmsNoMedio != value))
                {
						ValidateProperty("AbaterIcmsNoMedio", value);
                     RaiseDataMemberChanging("AbaterIcmsNoMedio");
                    _AbaterIcmsNoMedio = value;
                    RaiseDataMemberChanged("AbaterIcmsNoMedio");
                }
             }
        }

		[DataMember(IsRequired = true, Name="AbaterIpiNoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.ABATER_IPI_NO_MEDIO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.ABATER_IPI_NO_MEDIO]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Abater Ipi No Medio", Description="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool AbaterIpiNoMedio
        {
             get
             {
                return _AbaterIpiNoMedio;
             }
             set 
             {
                // A bool has only two values, so every assignment that passes this test flips the
                // flag and raises both events.
                if ((_AbaterIpiNoMedio != value))
                {
						ValidateProperty("AbaterIpiNoMedio", value);
                     RaiseDataMemberChanging("AbaterIpiNoMedio");
                    _AbaterIpiNoMedio = value;
                    RaiseDataMemberChanged("AbaterIpiNoMedio");
                }
             }
        }

		[DataMember(IsRequired = true, Name="AbaterPisNoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.ABATER_PIS_NO_MEDIO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.ABATER_PIS_NO_MEDIO]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Abater Pis No Medio", Description="", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool AbaterPisNoMedio
        {
             get
             {
                return _AbaterPisNoMedio;
             }
             set 
             {
                if ((_AbaterPisNoMedio != value))
                {
						// RaiseDataMemberChanging receives only the property name, not the
						// incoming value. Handlers that need the new value must wait for
						// RaiseDataMemberChanged.
						ValidateProperty("AbaterPisNoMedio", value);
                     RaiseDataMemberChanging("AbaterPisNoMedio");
                    _AbaterPisNoMedio = value;
                    RaiseDataMemberChanged("AbaterPisNoMedio");
                }
             }
        }

		/// <summary>
		/// This is the only property marked Key and the only one mapped with IsKey true below. Its
		/// tags are also the only ones with IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired = true, Name="ClassifFiscalPk", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.CLASSIF_FISCAL_PK", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.CLASSIF_FISCAL_PK]")]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Display(Name="Classif Fiscal Pk", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string ClassifFiscalPk
        {
             get
             {
                // When IsNullOrEmpty holds, the backing field is overwritten with String.Empty
                // directly, bypassing the setter, so no validation or change event fires. The
                // client-side GetIdentity code injected by the class attribute performs the same
                // null-to-empty step.
                if ((_ClassifFiscalPk.IsNullOrEmpty()))
                {
                    _ClassifFiscalPk =  String.Empty;
                }
                return _ClassifFiscalPk;
             }
             set 
             {
                // The comparison reads the raw field, not the getter. Assigning String.Empty while
                // the field is still null therefore counts as a change and raises both events.
                if ((_ClassifFiscalPk != value))
                {
						ValidateProperty("ClassifFiscalPk", value);
                     RaiseDataMemberChanging("ClassifFiscalPk");
                    _ClassifFiscalPk = value;
                    RaiseDataMemberChanged("ClassifFiscalPk");
                }
             }
        }

		/// <summary>
		/// Limited to 6 characters by BeltaroStringLength and required.
		/// </summary>
		[DataMember(IsRequired = true, Name="ClassifReduzida", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.CLASSIF_REDUZIDA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.CLASSIF_REDUZIDA]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Classif Reduzida", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroStringLength(6)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string ClassifReduzida
        {
             get
             {
                return _ClassifReduzida;
             }
             set 
             {
                // The setter does no length check of its own. The value reaches the field after
                // ValidateProperty, which is the only validation step in the setter.
                if ((_ClassifReduzida != value))
                {
						ValidateProperty("ClassifReduzida", value);
                     RaiseDataMemberChanging("ClassifReduzida");
                    _ClassifReduzida = value;
                    RaiseDataMemberChanged("ClassifReduzida");
                }
             }
        }

		/// <summary>
		/// This property is optional: it has no IsRequired and no BeltaroRequired. Its tags are the
		/// only ones with OrderBySequence[1] instead of -1, and DataFormatString[d] is the standard
		/// short-date pattern.
		/// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.DATA_PARA_TRANSFERENCIA]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Para Transferencia", Description="", Order = 7, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
             get
             {
                return _DataParaTransferencia;
             }
             set 
             {
                // The comparison is lifted to nullable values: null against null is equal, and
                // null against a date is a change. DateTime equality compares ticks only, so a new
                // value that differs from the stored one only in Kind is ignored, and the old Kind
                // stays.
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
		/// Required, with a 40-character length attribute that matches the Precision[40:0] tag.
		/// </summary>
		[DataMember(IsRequired = true, Name="DescClassificacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.DESC_CLASSIFICACAO", IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(Tags="Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.DESC_CLASSIFICACAO]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Desc Classificacao", Description="", Order = 8, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string DescClassificacao
        {
             get
             {
                return _DescClassificacao;
             }
             set 
             {
                // String != compares content ordinally. Null and the empty string are different,
                // so replacing null with "" raises both events.
                if ((_DescClassificacao != value))
                {
						ValidateProperty("DescClassificacao", value);
                     RaiseDataMemberChanging("DescClassificacao");
                    _DescClassificacao = value;
                    RaiseDataMemberChanged("DescClassificacao");
                }
             }
        }

		/// <summary>
		/// Optional decimal. Its tags give Precision[8:5] and the standard N5 format, which shows
		/// five decimal places.
		/// </summary>
		[DataMember(Name="Ipi", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.IPI", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.IPI]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Ipi", Description="", Order = 10, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<decimal> Ipi
        {
             get
             {
                return _Ipi;
             }
             set 
             {
                // Decimal equality ignores scale. Replacing 0.5m with 0.50000m counts as no
                // change, so the stored value keeps its old scale. Going from null to 0 is a
                // change.
                if ((_Ipi != value))
                {
						ValidateProperty("Ipi", value);
                     RaiseDataMemberChanging("Ipi");
                    _Ipi = value;
                    RaiseDataMemberChanged("Ipi");
                }
             }
        }

		/// <summary>
		/// Shares Precision[13:10] and the N10 format, ten decimal places on display, with ReteIca
		/// and ReteIva.
		/// </summary>
		[DataMember(Name="ReteFuente", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.RETE_FUENTE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.RETE_FUENTE]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Rete Fuente", Description="", Order = 11, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<decimal> ReteFuente
        {
             get
             {
                return _ReteFuente;
             }
             set 
             {
                // Same guard as Ipi: values equal by decimal comparison leave the field and its
                // scale as they are.
                if ((_ReteFuente != value))
                {
						ValidateProperty("ReteFuente", value);
                     RaiseDataMemberChanging("ReteFuente");
                    _ReteFuente = value;
                    RaiseDataMemberChanged("ReteFuente");
                }
             }
        }

		/// <summary>
		/// Optional withholding rate, null when no value has been set.
		/// </summary>
		[DataMember(Name="ReteIca", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.RETE_ICA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.RETE_ICA]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Rete Ica", Description="", Order = 12, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<decimal> ReteIca
        {
             get
             {
                return _ReteIca;
             }
             set 
             {
                if ((_ReteIca != value))
                {
						ValidateProperty("ReteIca", value);
                     RaiseDataMemberChanging("ReteIca");
                    _ReteIca = value;
                    RaiseDataMemberChanged("ReteIca");
                }
             }
        }

		/// <summary>
		/// Optional withholding rate; the setter below follows the same decimal change rule as Ipi.
		/// </summary>
		[DataMember(Name="ReteIva", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="CLASSIF_FISCAL.RETE_IVA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL.RETE_IVA]")]
        [System.ComponentModel.DataAnnotations.Display(Name="Rete Iva", Description="", Order = 13, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<decimal> ReteIva
        {
             get
             {
                return _ReteIva;
             }
             set 
             {
                if ((_ReteIva != value))
                {
						ValidateProperty("ReteIva", value);
                     RaiseDataMemberChanging("ReteIva");
                    _ReteIva = value;
                    RaiseDataMemberChanged("ReteIva");
                }
             }
        }

		/// <summary>
		/// Derived field. Its publication EdmKey is the expression "CLASSIF_FISCAL=" +
		/// CLASSIF_FISCAL_PK, so a row with key 1234 carries "CLASSIF_FISCAL=1234". OnSearching
		/// matches this value against FILTRO in LJ_ETL_REPOSITORIO. The tags mark it
		/// ExcludedAsFilter[true], and CreateMetaDataMaps gives it no column pair.
		/// </summary>
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="\"CLASSIF_FISCAL=\" + CLASSIF_FISCAL.CLASSIF_FISCAL_PK", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLASSIF_FISCAL=' + CLASSIF_FISCAL.CLASSIF_FISCAL_PK]")]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string FiltroRep
        {
             get
             {
                return _FiltroRep;
             }
             set 
             {
                // Change detection works as for the other strings. The value normally comes from
                // the publication expression rather than from user input.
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
		/// Its EdmKey is the constant "CLASSIF_FISCAL", the same literal OnSearching uses to filter
		/// TABELA. The second join key therefore matches every log row the table filter has already
		/// selected.
		/// </summary>
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(EdmKey="\"CLASSIF_FISCAL\"", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint(Tags="Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLASSIF_FISCAL']")]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string TabelaRep
        {
             get
             {
                return _TabelaRep;
             }
             set 
             {
                if ((_TabelaRep != value))
                {
						ValidateProperty("TabelaRep", value);
                     RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
             }
        }

                #endregion

		          #region "Conversão de Entidades"

        /// <summary>
        /// Extends the base maps with one entry for the set POS9531.CLASSIF_FISCAL, listing twelve
        /// property-to-column pairs. FiltroRep and TabelaRep get no pair. The list returned is the
        /// same one the base produced, with this entry added or extended.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
		    var maps = base.CreateMetaDataMaps();
            // The lookup uses the exact set name. If the base already supplies this set, its map
            // is reused and the pairs below are appended to its existing PropertiesMap without
            // checking for pairs already present.
            var beltaroMap = maps.Where(e => e.QualifiedEntitySetName == "POS9531.CLASSIF_FISCAL").FirstOrDefault();
            if (beltaroMap == null)
            {
                // The new map has CheckExistence false and is tied to the generated CLASSIF_FISCAL
                // EDM type.
                beltaroMap = new EdmEntityMetaData()
                { 
                    CheckExistence =  false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.CLASSIF_FISCAL),
                    QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL"
                };
                // Added to the same list that is returned, so the caller sees the new entry.
                maps.Add(beltaroMap);
            }
			
            // Source is a property name and Target a column name, both given as strings. Renaming
            // either one without editing these strings is not caught by the compiler.
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Ipi",
                Target = "IPI",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ReteIca",
                Target = "RETE_ICA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ReteIva",
                Target = "RETE_IVA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ReteFuente",
                Target = "RETE_FUENTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ClassifReduzida",
                Target = "CLASSIF_REDUZIDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            // Only this pair sets IsKey true and a TargetKeyName, which is empty. This agrees with
            // the PrimaryKeys of the class attribute and with the Key attribute on
            // ClassifFiscalPk.
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ClassifFiscalPk",
                Target = "CLASSIF_FISCAL_PK",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DescClassificacao",
                Target = "DESC_CLASSIFICACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AbaterIpiNoMedio",
                Target = "ABATER_IPI_NO_MEDIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AbaterPisNoMedio",
                Target = "ABATER_PIS_NO_MEDIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AbaterIcmsNoMedio",
                Target = "ABATER_ICMS_NO_MEDIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AbaterCofinsNoMedio",
                Target = "ABATER_COFINS_NO_MEDIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
			
            beltaroMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL",
				RelationPropertyName = "CLASSIF_FISCAL"
            });
            // Returns the base list itself, now holding the extended or new CLASSIF_FISCAL entry.
            return maps;
         }

         #endregion
        /// <summary>
        /// Delegates straight to the base and adds no behaviour.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }


        public void OnAfterAdd()
        {

        }

        public void OnBeforeDelete()
        {

        }

		#region In Runtime

		/// <summary>
		/// Always returns null. It has no setter and is excluded from both XML and data-contract
		/// serialization.
		/// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
             get
             {
                return null;
             }
        }
        
        
        #region VisualStateRules

        /// <summary>
        /// Per-field UI rule holders. IgnoreDataMember and XmlIgnore keep them out of both
        /// serializers. Their setters call RaisePropertyChanged instead of the data-member events
        /// and skip ValidateProperty.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AbaterCofinsNoMedioStateRule
        {
            get { return _AbaterCofinsNoMedioStateRule; }
            set
            {
                // The != test runs before storing, so setting the same rule again raises nothing.
                if (_AbaterCofinsNoMedioStateRule != value)
                {
                    _AbaterCofinsNoMedioStateRule = value;
                    RaisePropertyChanged("AbaterCofinsNoMedioStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AbaterIcmsNoMedioStateRule
        {
            get { return _AbaterIcmsNoMedioStateRule; }
            set
            {
                if (_AbaterIcmsNoMedioStateRule != value)
                {
                    _AbaterIcmsNoMedioStateRule = value;
                    RaisePropertyChanged("AbaterIcmsNoMedioStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AbaterIpiNoMedioStateRule
        {
            get { return _AbaterIpiNoMedioStateRule; }
            set
            {
                if (_AbaterIpiNoMedioStateRule != value)
                {
                    _AbaterIpiNoMedioStateRule = value;
                    RaisePropertyChanged("AbaterIpiNoMedioStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AbaterPisNoMedioStateRule
        {
            get { return _AbaterPisNoMedioStateRule; }
            set
            {
                if (_AbaterPisNoMedioStateRule != value)
                {
                    _AbaterPisNoMedioStateRule = value;
                    RaisePropertyChanged("AbaterPisNoMedioStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ClassifFiscalPkStateRule
        {
            get { return _ClassifFiscalPkStateRule; }
            set
            {
                // The key's rule works like the others; setting it never touches the key value.
                if (_ClassifFiscalPkStateRule != value)
                {
                    _ClassifFiscalPkStateRule = value;
                    RaisePropertyChanged("ClassifFiscalPkStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ClassifReduzidaStateRule
        {
            get { return _ClassifReduzidaStateRule; }
            set
            {
                if (_ClassifReduzidaStateRule != value)
                {
                    _ClassifReduzidaStateRule = value;
                    RaisePropertyChanged("ClassifReduzidaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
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
        [XmlIgnore()]
        public VisualStateRule DescClassificacaoStateRule
        {
            get { return _DescClassificacaoStateRule; }
            set
            {
                if (_DescClassificacaoStateRule != value)
                {
                    _DescClassificacaoStateRule = value;
                    RaisePropertyChanged("DescClassificacaoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IpiStateRule
        {
            get { return _IpiStateRule; }
            set
            {
                if (_IpiStateRule != value)
                {
                    _IpiStateRule = value;
                    RaisePropertyChanged("IpiStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ReteFuenteStateRule
        {
            get { return _ReteFuenteStateRule; }
            set
            {
                if (_ReteFuenteStateRule != value)
                {
                    _ReteFuenteStateRule = value;
                    RaisePropertyChanged("ReteFuenteStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ReteIcaStateRule
        {
            get { return _ReteIcaStateRule; }
            set
            {
                if (_ReteIcaStateRule != value)
                {
                    _ReteIcaStateRule = value;
                    RaisePropertyChanged("ReteIcaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ReteIvaStateRule
        {
            get { return _ReteIvaStateRule; }
            set
            {
                if (_ReteIvaStateRule != value)
                {
                    _ReteIvaStateRule = value;
                    RaisePropertyChanged("ReteIvaStateRule");
                }
            }
        }
		/// <summary>
		/// Rules also exist for the two derived repository fields, which makes fourteen rule
		/// properties, one for each data property.
		/// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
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
        [XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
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

        #endregion VisualStateRules

        #endregion In Runtime

        /// <summary>
        /// Leaves every field at its default: the flags are false, and the strings, dates, decimals
        /// and rules are null. The key changes from null to empty only on its first read.
        /// </summary>
        public ClassifFiscal()
        {
        }
    }

}
