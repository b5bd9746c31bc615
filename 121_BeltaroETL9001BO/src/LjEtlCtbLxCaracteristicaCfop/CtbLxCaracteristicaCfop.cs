/*
 * Defines the record for the CTB_LX_CARACTERISTICA_CFOP table, identified by the three-part key
 * CtbTipoOperacao, IndicadorCfop and IndicadorFiscalTerceiro. When an "Exporting" search that is
 * not a full load is present, OnSearching narrows the query to rows whose computed FiltroRep and
 * TabelaRep match a page of distinct entries from LJ_ETL_REPOSITORIO. The data properties share
 * one setter pattern: skip unchanged values, validate, raise changing, store, raise changed.
 * CreateMetaDataMaps links each persisted property to its column in the POS9531 model. OnAfterAdd
 * fills CtbTipoOperacao for a new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop
{
    /// <summary>
    /// The publication view lists the same three columns as the [Key] properties below as its
    /// primary key. It is marked not updatable, although the properties themselves are editable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "CtbLxCaracteristicaCfop")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxCaracteristicaCfopDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxCaracteristicaCfop];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_CARACTERISTICA_CFOP];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO,CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP,CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class CtbLxCaracteristicaCfop : Entity
    {
        #region Limpeza Tabelas Repositorio

        /// <summary>
        /// Replaces searchDefinition, which is passed by ref, with a narrowed query in one case
        /// only. That case is an "Exporting" entry whose CARGA value is false. With no such entry,
        /// or with CARGA true, the caller's query comes back unchanged and is not filtered against
        /// the repository.
        /// </summary>
        public static void OnSearching(ref IQueryable<CtbLxCaracteristicaCfop> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The "as" cast yields null when the Context value is not an ExtendedPOS9531. ctx is
            // read only inside the join branch, so a null there only matters when that branch
            // runs.
            var ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // The null-conditional operator makes E null when searchList is null. Only the first
            // entry named "Exporting" is used; any later ones are ignored.
            EntitySearch E = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults stand when there is no Exporting entry: no full load and a page size
            // of 0.
            Boolean isCarga = false;
            Int32 takeSize = 0;
            if (!E.IsNullOrEmpty())
            {
                // These are unboxing casts. If the stored value is not a boxed Boolean or Int32
                // they throw InvalidCastException, and if it is null they throw
                // NullReferenceException.
                isCarga = (Boolean) E.GetExpressionValue("CARGA", 1);
                takeSize = (Int32) E.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // A non-null Exporting entry with CARGA false means only rows listed in the repository
            // are read. With CARGA true every row passes through.
            if (!E.IsNullOrEmpty() && !isCarga)
            {
                // Repository entries count only if they were created at or before this moment and
                // carry exactly this version string. Entries written after the read started are
                // therefore left for a later pass.
                var dtHrLeituraRepositorio = (DateTime)E.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (String)E.GetExpressionValue("VERSAO", 1);

                // This is an inner join on an anonymous (FiltroRep, TabelaRep) pair, which
                // compares both members by value. The result selector returns entity0, so the
                // query keeps its element type and only loses the rows without a match. Grouping
                // by FILTRO and TABELA removes duplicate repository entries, so each entity
                // matches a pair at most once. The table literal "CTB_LX_CARACTERISTICA_CFOP "
                // ends in a space, as does the TabelaRep expression, and the two must stay
                // identical or nothing matches. Take(takeSize) caps the number of distinct pairs,
                // so a take of 0 returns no rows.
                searchDefinition = searchDefinition.Join(
                    (from entityA0 in ctx.LJ_ETL_REPOSITORIO
                     where entityA0.TABELA == "CTB_LX_CARACTERISTICA_CFOP " &&
                     entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                     entityA0.VERSAO == versao
                     orderby entityA0.ID
                     group entityA0 by new { entityA0.FILTRO, entityA0.TABELA } into rg0
                     select new
                     {
                         // Only the group key is projected, so the set being joined holds one row
                         // per distinct (FILTRO, TABELA) pair.
                         FILTRO = rg0.Key.FILTRO,
                         TABELA = rg0.Key.TABELA
                     }
                    ).Take(takeSize),
                    entity0 =>
                    new
                    {
                        FiltroRep = entity0.FiltroRep,
                        TabelaRep = entity0.TabelaRep
                    }
                    ,
                    entity1 =>
                    new
                    {
                        FiltroRep = entity1.FILTRO,
                        TabelaRep = entity1.TABELA
                    }
                    ,
                    (entity0, entity1) => entity0
                    );

            }
        }
        #endregion

        #region Atributos

        /// <summary>
        /// These are backing fields for the data properties. Each is written only through its
        /// property setter, so validation and change notifications always run.
        /// </summary>
        private String _CodigoFiscalExteriorFk;
        private String _CodigoFiscalInterestadualFk;
        private String _CodigoFiscalOperacaoFk;
        /// <summary>
        /// This field and the two Byte fields below form the composite key. Their defaults are 0
        /// until they are set.
        /// </summary>
        private Int32 _CtbTipoOperacao;
        private DateTime? _DataParaTransferencia;
        private Boolean _Inativo;
        private Byte _IndicadorCfop;
        private Byte _IndicadorFiscalTerceiro;
        /// <summary>
        /// The values for these two fields come from the expressions in their publication
        /// attributes and not from table columns. OnSearching joins on them.
        /// </summary>
        private String _FiltroRep;
        private String _TabelaRep;
        /// <summary>
        /// These back the StateRule properties further down. They are excluded from serialization
        /// and are not part of the EDM mapping.
        /// </summary>
        private VisualStateRule _CodigoFiscalExteriorFkStateRule;
        private VisualStateRule _CodigoFiscalInterestadualFkStateRule;
        private VisualStateRule _CodigoFiscalOperacaoFkStateRule;
        private VisualStateRule _CtbTipoOperacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _IndicadorFiscalTerceiroStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #endregion

        #region Propriedades

        /// <summary>
        /// This nullable text column is listed in CreateMetaDataMaps with IsFK false, despite its
        /// name. AllowInitialValue lets a value be supplied when the entity is created.
        /// </summary>
        [Editable(true, AllowInitialValue = true)]
		[Display(Name = "Codigo Fiscal Exterior Fk", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_EXTERIOR_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_EXTERIOR_FK")]
        [RoundtripOriginal]
        [XmlAttribute]		
        public String CodigoFiscalExteriorFk
        {
            get
            {
                return _CodigoFiscalExteriorFk;
            }
            set
            {
                // An unchanged value returns early, so neither validation nor change events fire.
                // ValidateProperty runs before the field is written, so if it throws, the old
                // value stays in place and no events are raised.
                if (_CodigoFiscalExteriorFk != value)
                {
                    ValidateProperty("CodigoFiscalExteriorFk", value);
                    RaiseDataMemberChanging("CodigoFiscalExteriorFk");
                    _CodigoFiscalExteriorFk = value;
                    RaiseDataMemberChanged("CodigoFiscalExteriorFk");
                }
            }
        }

        /// <summary>
        /// This property follows the same setter order as CodigoFiscalExteriorFk: compare,
        /// validate, raise changing, assign, raise changed.
        /// </summary>
        [Editable(true, AllowInitialValue = true)]
		[Display(Name = "Codigo Fiscal Interestadual Fk", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [DataMember()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_INTERESTADUAL_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_INTERESTADUAL_FK")]
        [RoundtripOriginal]
        [XmlAttribute]		
        public String CodigoFiscalInterestadualFk
        {
            get
            {
                return _CodigoFiscalInterestadualFk;
            }
            set
            {
                if (_CodigoFiscalInterestadualFk != value)
                {
                    ValidateProperty("CodigoFiscalInterestadualFk", value);
                    RaiseDataMemberChanging("CodigoFiscalInterestadualFk");
                    _CodigoFiscalInterestadualFk = value;
                    RaiseDataMemberChanged("CodigoFiscalInterestadualFk");
                }
            }
        }

        /// <summary>
        /// This is another nullable text column with the same setter pattern. It maps to
        /// CODIGO_FISCAL_OPERACAO_FK.
        /// </summary>
        [Editable(true, AllowInitialValue = true)]
		[Display(Name = "Codigo Fiscal Operacao Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [DataMember()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_OPERACAO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.CODIGO_FISCAL_OPERACAO_FK")]
        [RoundtripOriginal]
        [XmlAttribute]		
        public String CodigoFiscalOperacaoFk
        {
            get
            {
                return _CodigoFiscalOperacaoFk;
            }
            set
            {
                if (_CodigoFiscalOperacaoFk != value)
                {
                    ValidateProperty("CodigoFiscalOperacaoFk", value);
                    RaiseDataMemberChanging("CodigoFiscalOperacaoFk");
                    _CodigoFiscalOperacaoFk = value;
                    RaiseDataMemberChanged("CodigoFiscalOperacaoFk");
                }
            }
        }

        /// <summary>
        /// This is the first part of the composite key, a required 32-bit value. Its metadata marks
        /// it as automatically sequenced, and OnAfterAdd fills it for new rows.
        /// </summary>
        [Editable(true)]
		[Display(Name = "Ctb Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        public Int32 CtbTipoOperacao
        {
            get
            {
                return _CtbTipoOperacao;
            }
            set
            {
                // Int32 comparison is by value, so setting the current number again raises no
                // events.
                if (_CtbTipoOperacao != value)
                {
                    ValidateProperty("CtbTipoOperacao", value);
                    RaiseDataMemberChanging("CtbTipoOperacao");
                    _CtbTipoOperacao = value;
                    RaiseDataMemberChanged("CtbTipoOperacao");
                }
            }
        }

        /// <summary>
        /// This is a nullable date. The lifted != operator treats null and a date as different and
        /// two nulls as equal, so clearing an already null value does nothing.
        /// </summary>
        [Editable(true, AllowInitialValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [DataMember()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal]
        [XmlAttribute]		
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
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// This is a required flag mapped to INATIVO. EmitDefaultValue means a false value is still
        /// written when serialized.
        /// </summary>
        [Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.INATIVO")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// This is the second part of the composite key. As a Byte it holds 0 to 255, which matches
        /// the Precision[3:0] in its metadata.
        /// </summary>
        [Editable(true)]
		[Display(Name = "Indicador Cfop", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        public Byte IndicadorCfop
        {
            get
            {
                return _IndicadorCfop;
            }
            set
            {
                if (_IndicadorCfop != value)
                {
                    ValidateProperty("IndicadorCfop", value);
                    RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }

        /// <summary>
        /// This is the third part of the composite key, also a Byte in the range 0 to 255, and
        /// mapped with IsKey true.
        /// </summary>
        [Editable(true)]
		[Display(Name = "Indicador Fiscal Terceiro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        public Byte IndicadorFiscalTerceiro
        {
            get
            {
                return _IndicadorFiscalTerceiro;
            }
            set
            {
                if (_IndicadorFiscalTerceiro != value)
                {
                    ValidateProperty("IndicadorFiscalTerceiro", value);
                    RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    _IndicadorFiscalTerceiro = value;
                    RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }

        /// <summary>
        /// This property is computed from the three key columns joined by "{#}". For a key of 5, 1
        /// and 2 it yields "CTB_TIPO_OPERACAO=5{#}INDICADOR_CFOP=1{#}INDICADOR_FISCAL_TERCEIRO=2".
        /// SqlFunctions.StringConvert right-justifies numbers with leading spaces, and Trim removes
        /// them. This format must match the repository FILTRO values for OnSearching to find rows.
        /// ExcludedAsFilter keeps it out of user filters.
        /// </summary>
        [Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_TIPO_OPERACAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO)).Trim() + '{#}INDICADOR_CFOP=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP)).Trim() + '{#}INDICADOR_FISCAL_TERCEIRO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO)).Trim()]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_TIPO_OPERACAO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO)).Trim() + \"{#}INDICADOR_CFOP=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP)).Trim() + \"{#}INDICADOR_FISCAL_TERCEIRO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO)).Trim()")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// This is a constant table name with a trailing space, the same literal OnSearching
        /// compares against TABELA. It is not mapped to any column in CreateMetaDataMaps.
        /// </summary>
        [Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [DataMember(EmitDefaultValue = true, IsRequired= true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_LX_CARACTERISTICA_CFOP ']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_LX_CARACTERISTICA_CFOP \"")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// This starts from the base list and reuses the entry for
        /// "POS9531.CTB_LX_CARACTERISTICA_CFOP" if one exists, otherwise it adds a new one. It then
        /// appends one property map for each of the eight persisted properties. FiltroRep and
        /// TabelaRep get no map because they are computed values. Every call appends to
        /// PropertiesMap rather than replacing it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();

            var map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_CARACTERISTICA_CFOP").FirstOrDefault();
            if (map == null)
            {
                // A new entry is bound to the generated CTB_LX_CARACTERISTICA_CFOP entity type
                // with CheckExistence turned off.
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.CTB_LX_CARACTERISTICA_CFOP), QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP" };
                maps.Add(map);
            }
            // Non-key columns are mapped with IsKey false and no TargetKeyName.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="Inativo",
				 Target="INATIVO",
				 IsKey = false, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            // Exactly three entries set IsKey true: INDICADOR_CFOP, CTB_TIPO_OPERACAO and
            // INDICADOR_FISCAL_TERCEIRO. They match the [Key] properties and the publication
            // primary keys, and a change to the key must be made in all three places.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="IndicadorCfop",
				 Target="INDICADOR_CFOP",
				 TargetKeyName="",
				 IsKey = true, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="CtbTipoOperacao",
				 Target="CTB_TIPO_OPERACAO",
				 TargetKeyName="",
				 IsKey = true, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="DataParaTransferencia",
				 Target="DATA_PARA_TRANSFERENCIA",
				 IsKey = false, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="CodigoFiscalExteriorFk",
				 Target="CODIGO_FISCAL_EXTERIOR_FK",
				 IsKey = false, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="CodigoFiscalOperacaoFk",
				 Target="CODIGO_FISCAL_OPERACAO_FK",
				 IsKey = false, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            // This is the last key column mapping. The order of the entries differs from the
            // property order but carries the same source and target pairs.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="IndicadorFiscalTerceiro",
				 Target="INDICADOR_FISCAL_TERCEIRO",
				 TargetKeyName="",
				 IsKey = true, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				 Source="CodigoFiscalInterestadualFk",
				 Target="CODIGO_FISCAL_INTERESTADUAL_FK",
				 IsKey = false, 
				 IsFK = false, 
				 QualifiedEntitySetName = "POS9531.CTB_LX_CARACTERISTICA_CFOP", RelationPropertyName = "CTB_LX_CARACTERISTICA_CFOP"
				}); 
            // The returned list is the base list with the map for this entity added or extended.
            return maps;
        }


        /// <summary>
        /// This only forwards to the base implementation and adds no handling of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Gives a new row a pseudo-random non-negative key taken from the first four bytes of a
        /// new Guid. Uniqueness is not checked, so collisions are possible though unlikely.
        /// </summary>
        public void OnAfterAdd()
        {
            // Masking with int.MaxValue clears the sign bit so the key is never negative. For
            // example, bytes reading as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643.
            // The other two key parts keep whatever value they already hold.
            CtbTipoOperacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// This always returns null. It is excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// The StateRule properties hold per-field visual state. Their setters raise only
        /// PropertyChanged and skip ValidateProperty and the data member changing and changed
        /// events, so changing them does not touch the entity's data.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFiscalExteriorFkStateRule
        {
            get { return _CodigoFiscalExteriorFkStateRule; }
            set
            {
                if (_CodigoFiscalExteriorFkStateRule != value)
                {
                    _CodigoFiscalExteriorFkStateRule = value;
                    RaisePropertyChanged("CodigoFiscalExteriorFkStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFiscalInterestadualFkStateRule
        {
            get { return _CodigoFiscalInterestadualFkStateRule; }
            set
            {
                if (_CodigoFiscalInterestadualFkStateRule != value)
                {
                    _CodigoFiscalInterestadualFkStateRule = value;
                    RaisePropertyChanged("CodigoFiscalInterestadualFkStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFiscalOperacaoFkStateRule
        {
            get { return _CodigoFiscalOperacaoFkStateRule; }
            set
            {
                if (_CodigoFiscalOperacaoFkStateRule != value)
                {
                    _CodigoFiscalOperacaoFkStateRule = value;
                    RaisePropertyChanged("CodigoFiscalOperacaoFkStateRule");
                }
            }
        }

        /// <summary>
        /// This holds the state rule for the first key part. A reference comparison decides whether
        /// assigning it raises an event.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CtbTipoOperacaoStateRule
        {
            get { return _CtbTipoOperacaoStateRule; }
            set
            {
                if (_CtbTipoOperacaoStateRule != value)
                {
                    _CtbTipoOperacaoStateRule = value;
                    RaisePropertyChanged("CtbTipoOperacaoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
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

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// This is the state rule for IndicadorCfop. Assigning the same instance again raises no
        /// PropertyChanged.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicadorCfopStateRule
        {
            get { return _IndicadorCfopStateRule; }
            set
            {
                if (_IndicadorCfopStateRule != value)
                {
                    _IndicadorCfopStateRule = value;
                    RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get { return _IndicadorFiscalTerceiroStateRule; }
            set
            {
                if (_IndicadorFiscalTerceiroStateRule != value)
                {
                    _IndicadorFiscalTerceiroStateRule = value;
                    RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }

        /// <summary>
        /// This is the state rule for the computed FiltroRep. Like the others, it is excluded from
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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

        /// <summary>
        /// This is the state rule for the computed TabelaRep. It raises PropertyChanged only when a
        /// different instance is assigned.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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

        #endregion    

	}
}
