/*
 * Represents one operation nature record of the CTB_LX_NATUREZAS_OPERACAO table as a serializable
 * entity that the ETL layer queries and publishes. Each data property keeps its value in a private
 * field. On a real change, the setter validates the new value and raises a changing notification
 * before the assignment and a changed notification after it. OnSearching receives the query for
 * this entity along with the search list, and for an incremental export it narrows the query by
 * joining it to the LJ_ETL_REPOSITORIO rows recorded for this table. CreateMetaDataMaps links the
 * entity and its properties to the CTB_LX_NATUREZAS_OPERACAO set of the POS9531 model, with
 * CodigoFiscalOperacao as the only key. The StateRule properties hold per-field visual rules that
 * are kept out of serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao
{
	/// <summary>
	/// The publication view names CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO as the primary
	/// key and is marked not updatable. The injected GetIdentity snippet turns a null
	/// _codigoFiscalOperacao into String.Empty, which matches what the CodigoFiscalOperacao getter
	/// below does, so the identity value it produces is not null.
	/// </summary>
	[DataContract(IsReference = false, Name="CtbLxNaturezasOperacao")]
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxNaturezaOperacaoDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxNaturezasOperacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_NATUREZAS_OPERACAO];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFiscalOperacao == null) _codigoFiscalOperacao =  String.Empty;")]
	public class CtbLxNaturezasOperacao : Entity
	{
		#region Extensibility Method

		/// <summary>
        /// No Metodo OnSearching você pode redefinir onde a pesquisa será realizada e quais parametros serão utilizados na pesquisa
        /// Com esse método você também pode redefinir qual a entidade que será utilizada na pesquisa 
        /// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<CtbLxNaturezasOperacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property. The as cast yields null when
			// that value is not an ExtendedPOS9531, and the incremental branch below needs a real
			// context to reach LJ_ETL_REPOSITORIO, so that branch depends on the query coming from
			// this model's context.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

			// ********** BEGIN Exporting ********** //
			var exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// These defaults only matter when no Exporting entry exists. In that case carga stays
			// false and pagina stays 0, but the filter condition below also requires an entry, so
			// no filtering happens.
			bool carga = false;
			int pagina = 0;
			// The Exporting entry is tested with the IsNullOrEmpty extension before any value is
			// read from it, so a null entry never has GetExpressionValue called on it.
			if(!exporting.IsNullOrEmpty())
			{
				// CARGA and PAGINACAO_TAKE are both read from the entry with argument 1. The
				// direct casts expect a bool and an int, so a missing or differently typed value
				// raises an exception here instead of falling back to the defaults above.
				carga = (bool)exporting.GetExpressionValue("CARGA", 1);
				pagina = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
            // A CARGA value of true means a full load: the query is returned whole, with no
            // repository filter. The filtered branch runs only when an Exporting entry exists and
            // CARGA is false.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // DATA_HORA_CRIACAO is the cutoff, so repository rows created after it are left
                // for a later read. VERSAO must match exactly. Both values are unboxed with direct
                // casts and follow the same type rule as CARGA and PAGINACAO_TAKE.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                // The replacement query works in steps. It selects repository rows for this table
                // that were created up to the cutoff and carry the given version, orders them by
                // ID, and reduces them to distinct filter/table pairs. It takes the first pagina
                // pairs and inner-joins the entities whose FiltroRep and TabelaRep equal one of
                // those pairs. Entities without a matching pair drop out, and a pagina of 0 makes
                // Take return nothing, so the result is empty. The query stays deferred until the
                // caller enumerates it.
                searchDefinition = from entity in searchDefinition
								                   join  aux in 
                                       (
                                                    from entityA0 in context.LJ_ETL_REPOSITORIO
                                                     where entityA0.TABELA == "CTB_LX_NATUREZAS_OPERACAO"
                                                            && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                            && entityA0.VERSAO == versao
                                                      orderby entityA0.ID
                                                      group entityA0 by new
                                                                        { 
                                                          // Grouping on both FILTRO and TABELA collapses
                                                          // repeated repository entries. For example, three
                                                          // rows with FILTRO "CODIGO_FISCAL_OPERACAO=5102" and
                                                          // one with "CODIGO_FISCAL_OPERACAO=6102" become two
                                                          // pairs, so the Take counts distinct filters rather
                                                          // than raw rows. With pagina 1, only one of those
                                                          // two pairs survives.
                                                          FiltroRep = entityA0.FILTRO
                                                        , TabelaRep = entityA0.TABELA
                                                        } into rg0
                                                       select new
                                                             { 
                                                          // The projection exposes the key as FILTRO and
                                                          // TABELA. The join then rebuilds both sides as new {
                                                          // FiltroRep, TabelaRep }, because anonymous types
                                                          // compare equal only when their member names, types
                                                          // and order match. Renaming a member on only one
                                                          // side would break the join.
                                                          FILTRO = rg0.Key.FiltroRep
                                                        , TABELA = rg0.Key.TabelaRep
                                                        }).Take(pagina)
                                       on new { FiltroRep = entity.FiltroRep, TabelaRep = entity.TabelaRep  }
                                   equals new { FiltroRep = aux.FILTRO, TabelaRep = aux.TABELA }
                                   select entity; 
			}
			// ********** END Exporting ********** //
		}
		#endregion
		#region Entity DataMemberChanging

		/// <summary>
		/// This is an optional column (IsNull true) with no length attribute, mapped to
		/// CFOP_RETORNO_DEVOLUCAO_FK. Despite the Fk suffix, CreateMetaDataMaps registers it with
		/// IsFK false, so it is mapped as a plain column.
		/// </summary>
		[DataMember(Name = "CfopRetornoDevolucaoFk", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Cfop Retorno Devolucao Fk", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.CFOP_RETORNO_DEVOLUCAO_FK]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.CFOP_RETORNO_DEVOLUCAO_FK")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CfopRetornoDevolucaoFk
        {
            get
            {
                return _CfopRetornoDevolucaoFk;
            }
            set
            {
                // Assigning the value the property already holds does nothing: there is no
                // validation and no events. The string != operator compares content, so an equal
                // string built elsewhere also counts as no change.
                if (_CfopRetornoDevolucaoFk != value)
                {
                    // The order is validate, then raise changing, then assign, then raise changed.
                    // Listeners to the changing notification still see the old value in the field,
                    // and listeners to the changed notification see the new one. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    ValidateProperty("CfopRetornoDevolucaoFk", value);
                    RaiseDataMemberChanging("CfopRetornoDevolucaoFk");
                    _CfopRetornoDevolucaoFk = value;
                    RaiseDataMemberChanged("CfopRetornoDevolucaoFk");
                }
            }
        }
        /// <summary>
        /// This backing field stays null until the property is first set, and the getter returns it
        /// as is. Only CodigoFiscalOperacao replaces null with an empty string.
        /// </summary>
        private string _CfopRetornoDevolucaoFk;

		/// <summary>
		/// This property uses the same setter sequence as CfopRetornoDevolucaoFk. It is optional,
		/// mapped to CFOP_RETORNO_SIMBOLICO_FK, and registered with IsFK false.
		/// </summary>
		[DataMember(Name = "CfopRetornoSimbolicoFk", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Cfop Retorno Simbolico Fk", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.CFOP_RETORNO_SIMBOLICO_FK]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.CFOP_RETORNO_SIMBOLICO_FK")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CfopRetornoSimbolicoFk
        {
            get
            {
                return _CfopRetornoSimbolicoFk;
            }
            set
            {
                if (_CfopRetornoSimbolicoFk != value)
                {
                    ValidateProperty("CfopRetornoSimbolicoFk", value);
                    RaiseDataMemberChanging("CfopRetornoSimbolicoFk");
                    _CfopRetornoSimbolicoFk = value;
                    RaiseDataMemberChanged("CfopRetornoSimbolicoFk");
                }
            }
        }
        private string _CfopRetornoSimbolicoFk;

		/// <summary>
		/// This is the entity key. It is required, limited to 4 characters by BeltaroStringLength,
		/// and the only map marked IsKey in CreateMetaDataMaps. Its value, for example "5102", also
		/// forms FiltroRep, which is how OnSearching matches records to repository entries.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoFiscalOperacao", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Codigo Fiscal Operacao", Order = 4, AutoGenerateField = true, ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
		public string CodigoFiscalOperacao
		{
			get 
			{
				// Null and empty are normalized to String.Empty and written back into the field
				// without raising events. As a result, the setter's comparison depends on whether
				// the getter has run. On a fresh entity, setting "" compares null with "", so
				// validation and both notifications happen. If the getter was read first, the
				// field already holds "" and the same assignment does nothing.
				if (_CodigoFiscalOperacao.IsNullOrEmpty()) { _CodigoFiscalOperacao = String.Empty; }
				return _CodigoFiscalOperacao;
			}
			set
			{
				 // The setter compares against the raw field, not the getter, so it never triggers
				 // the normalization above.
				 if (_CodigoFiscalOperacao != value)
				 {
					 ValidateProperty("CodigoFiscalOperacao", value);
					 RaiseDataMemberChanging("CodigoFiscalOperacao");
					 _CodigoFiscalOperacao = value;
					 RaiseDataMemberChanged("CodigoFiscalOperacao");
				 }
			}
		}
		/// <summary>
		/// This field is null after construction and becomes String.Empty only once the getter
		/// reads it.
		/// </summary>
		private string _CodigoFiscalOperacao;

		/// <summary>
		/// This is a nullable date with display format "d". The lifted != treats two nulls as equal
		/// but a null and a date as different, so clearing a date that was set validates and raises
		/// both notifications.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal]
        [XmlAttribute]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // For two non-null values the comparison is a full DateTime equality, so values
                // that differ only in time of day still count as a change.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private System.Nullable<DateTime> _DataParaTransferencia;

		/// <summary>
		/// This is optional text of up to 250 characters, mapped to DENOMINACAO. Length enforcement
		/// depends on ValidateProperty and the BeltaroStringLength attribute rather than on code in
		/// the setter.
		/// </summary>
		[DataMember(Name = "Denominacao", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Denominacao", Order = 6, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.DENOMINACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.DENOMINACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Denominacao
        {
            get
            {
                return _Denominacao;
            }
            set
            {
                if (_Denominacao != value)
                {
                    ValidateProperty("Denominacao", value);
                    RaiseDataMemberChanging("Denominacao");
                    _Denominacao = value;
                    RaiseDataMemberChanged("Denominacao");
                }
            }
        }
        private string _Denominacao;

		/// <summary>
		/// This required flag is mapped to GERA_FINANCEIRO. A new entity holds false, because the
		/// constructor sets nothing, so assigning false to a new entity is a no-op that raises no
		/// notifications.
		/// </summary>
		[DataMember(IsRequired = true, Name = "GeraFinanceiro", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Gera Financeiro", Order = 7, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.GERA_FINANCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.GERA_FINANCEIRO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public bool GeraFinanceiro
        {
            get
            {
                return _GeraFinanceiro;
            }
            set
            {
                // Booleans compare by value, so only a real flip from false to true or back runs
                // validation and the notifications.
                if (_GeraFinanceiro != value)
                {
                    ValidateProperty("GeraFinanceiro", value);
                    RaiseDataMemberChanging("GeraFinanceiro");
                    _GeraFinanceiro = value;
                    RaiseDataMemberChanged("GeraFinanceiro");
                }
            }
        }
        private bool _GeraFinanceiro;

		/// <summary>
		/// This required flag is mapped to INATIVO and follows the same rules as GeraFinanceiro: it
		/// starts false, and only an actual flip reaches ValidateProperty.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Inativo", Order = 8, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.INATIVO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public bool Inativo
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
        private bool _Inativo;

		/// <summary>
		/// This required flag is mapped to INDICA_FISCAL. It starts false, like the other flags,
		/// and assigning its current value raises nothing.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaFiscal", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Indica Fiscal", Order = 9, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.INDICA_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.INDICA_FISCAL")]
        [RoundtripOriginal]
        [XmlAttribute]
        public bool IndicaFiscal
        {
            get
            {
                return _IndicaFiscal;
            }
            set
            {
                if (_IndicaFiscal != value)
                {
                    ValidateProperty("IndicaFiscal", value);
                    RaiseDataMemberChanging("IndicaFiscal");
                    _IndicaFiscal = value;
                    RaiseDataMemberChanged("IndicaFiscal");
                }
            }
        }
        private bool _IndicaFiscal;

		/// <summary>
		/// This is a required one-character code (length 1, precision 1) mapped to INDICA_OPERACAO.
		/// Unlike the key, its getter does not normalize null, so a new entity returns null here.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaOperacao", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Indica Operacao", Order = 10, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.INDICA_OPERACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.INDICA_OPERACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string IndicaOperacao
        {
            get
            {
                return _IndicaOperacao;
            }
            set
            {
                if (_IndicaOperacao != value)
                {
                    ValidateProperty("IndicaOperacao", value);
                    RaiseDataMemberChanging("IndicaOperacao");
                    _IndicaOperacao = value;
                    RaiseDataMemberChanged("IndicaOperacao");
                }
            }
        }
        private string _IndicaOperacao;

		/// <summary>
		/// This is a required one-character code mapped to INDICA_REGIAO, with the same length and
		/// null behavior as IndicaOperacao.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaRegiao", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Indica Regiao", Order = 11, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.INDICA_REGIAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.INDICA_REGIAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string IndicaRegiao
        {
            get
            {
                return _IndicaRegiao;
            }
            set
            {
                if (_IndicaRegiao != value)
                {
                    ValidateProperty("IndicaRegiao", value);
                    RaiseDataMemberChanging("IndicaRegiao");
                    _IndicaRegiao = value;
                    RaiseDataMemberChanged("IndicaRegiao");
                }
            }
        }
        private string _IndicaRegiao;

		/// <summary>
		/// This is an optional code of up to 4 characters mapped to LX_CODIGO_APURACAO, and it is
		/// null until set.
		/// </summary>
		[DataMember(Name = "LxCodigoApuracao", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Lx Codigo Apuracao", Order = 12, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.LX_CODIGO_APURACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.LX_CODIGO_APURACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string LxCodigoApuracao
        {
            get
            {
                return _LxCodigoApuracao;
            }
            set
            {
                if (_LxCodigoApuracao != value)
                {
                    ValidateProperty("LxCodigoApuracao", value);
                    RaiseDataMemberChanging("LxCodigoApuracao");
                    _LxCodigoApuracao = value;
                    RaiseDataMemberChanged("LxCodigoApuracao");
                }
            }
        }
        private string _LxCodigoApuracao;

		/// <summary>
		/// This is optional free text with no length attribute, mapped to OBS and shown in an
		/// EditBox.
		/// </summary>
		[DataMember(Name = "Obs", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "Obs", Order = 13, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_NATUREZAS_OPERACAO.OBS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_NATUREZAS_OPERACAO.OBS")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }
        private string _Obs;

		/// <summary>
		/// This property has no entry in CreateMetaDataMaps. Its publication key is the expression
		/// "CODIGO_FISCAL_OPERACAO=" + CODIGO_FISCAL_OPERACAO, so the record with code 5102 carries
		/// "CODIGO_FISCAL_OPERACAO=5102". OnSearching joins this value against
		/// LJ_ETL_REPOSITORIO.FILTRO, so the format must stay identical on both sides. The property
		/// is excluded as a filter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FISCAL_OPERACAO=' + CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FISCAL_OPERACAO=\" + CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // This uses the same change check and notification order as the mapped properties.
                // Assigning a new value does not alter CodigoFiscalOperacao.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        private string _FiltroRep;

		/// <summary>
		/// Its publication key is the constant "CTB_LX_NATUREZAS_OPERACAO", the same literal
		/// OnSearching uses in its where clause on TABELA. Both must stay equal, or the incremental
		/// join returns no rows.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Display(Description = "", GroupName = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_LX_NATUREZAS_OPERACAO']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_LX_NATUREZAS_OPERACAO\"")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Setting this property only changes the in-memory value and raises notifications.
                // The repository match in OnSearching runs against the stored values that the
                // query reads.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        private string _TabelaRep;
		#endregion

		#region Custom Metadata

		/// <summary>
		/// Cria o mapeamento entre as entidades do OBJETO DE NEGÓCIO e as entidades no Banco de Dados
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is extended rather than replaced, so any entries it already holds are
			// returned along with this entity's entry.
			var meta = base.CreateMetaDataMaps();
  			
            Beltaro.Data.EdmEntityMetaData metaData;
            // The entry is found by its exact qualified name, "POS9531.CTB_LX_NATUREZAS_OPERACAO".
            // If more than one entry shares that name, FirstOrDefault picks the first.
            metaData = meta.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_NATUREZAS_OPERACAO").FirstOrDefault();
			// A new entry is created only when the base list has none for this set. It points at
			// the CTB_LX_NATUREZAS_OPERACAO EDM type with CheckExistence set to false.
			if (metaData == null)
            {
                metaData = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO), QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO" };
                meta.Add(metaData);
            }

            // The twelve maps link each data property (Source) to its column (Target). Source and
            // Target are plain strings the compiler does not check, so renaming a property or
            // column requires editing the matching string here.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Obs", Target = "OBS",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Denominacao", Target = "DENOMINACAO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndicaFiscal", Target = "INDICA_FISCAL",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndicaRegiao", Target = "INDICA_REGIAO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "GeraFinanceiro", Target = "GERA_FINANCEIRO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndicaOperacao", Target = "INDICA_OPERACAO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxCodigoApuracao", Target = "LX_CODIGO_APURACAO",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			// This is the only map with IsKey true, matching the [Key] attribute on
			// CodigoFiscalOperacao. TargetKeyName is left empty.
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoFiscalOperacao", Target = "CODIGO_FISCAL_OPERACAO", TargetKeyName="", IsKey = true,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			// Both Cfop...Fk properties are registered with IsFK false, so these maps declare no
			// relation to another set.
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CfopRetornoDevolucaoFk", Target = "CFOP_RETORNO_DEVOLUCAO_FK",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CfopRetornoSimbolicoFk", Target = "CFOP_RETORNO_SIMBOLICO_FK",IsKey = false,IsFK = false,QualifiedEntitySetName = "POS9531.CTB_LX_NATUREZAS_OPERACAO", RelationPropertyName="CTB_LX_NATUREZAS_OPERACAO"});
			// The same list object received from the base call is returned, now holding this
			// entity's entry with its property maps added.
			return meta;
		}
		#endregion 
		#region UDT Interfaces

		/// <summary>
		/// This override only forwards to the base implementation and adds no behavior of its own.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

		}

		/// <summary>
		/// Empty hook: adding an entity of this type runs no entity-specific logic.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook: deleting an entity of this type runs no entity-specific logic.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion 
		#region BusinessContextControl
        
		/// <summary>
		/// Intercepta os comportamentos de um contexto de negócio para os registros que estão neste contexto.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
                // This property always returns null, so no business context control intercepts
                // records of this entity. Any caller reading it must handle null.
                return null;
			}
		}
		#endregion
		#region StateRule

		/// <summary>
		/// The StateRule properties carry per-field visual rules. They are excluded from both
		/// data-contract and XML serialization, and their setters raise only RaisePropertyChanged,
		/// with no ValidateProperty and no data-member changing or changed events.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule CfopRetornoDevolucaoFkStateRule
        {
            get
            {
                return this._CfopRetornoDevolucaoFkStateRule;
            }
            set
            {
                // Assigning the rule the property already holds skips the notification, the same
                // no-op rule the data properties use.
                if (this._CfopRetornoDevolucaoFkStateRule != value) 
                {
					this._CfopRetornoDevolucaoFkStateRule = value;
                    RaisePropertyChanged("CfopRetornoDevolucaoFkStateRule");
                }
            }
        }

		private VisualStateRule _CfopRetornoDevolucaoFkStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule CfopRetornoSimbolicoFkStateRule
        {
            get
            {
                return this._CfopRetornoSimbolicoFkStateRule;
            }
            set
            {
                if (this._CfopRetornoSimbolicoFkStateRule != value) 
                {
					this._CfopRetornoSimbolicoFkStateRule = value;
                    RaisePropertyChanged("CfopRetornoSimbolicoFkStateRule");
                }
            }
        }

		private VisualStateRule _CfopRetornoSimbolicoFkStateRule;

		/// <summary>
		/// This rule belongs to the key field and, like every StateRule field, starts null because
		/// the constructor assigns nothing.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFiscalOperacaoStateRule
        {
            get
            {
                return this._CodigoFiscalOperacaoStateRule;
            }
            set
            {
                if (this._CodigoFiscalOperacaoStateRule != value) 
                {
					this._CodigoFiscalOperacaoStateRule = value;
                    RaisePropertyChanged("CodigoFiscalOperacaoStateRule");
                }
            }
        }

		private VisualStateRule _CodigoFiscalOperacaoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value) 
                {
					this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

		private VisualStateRule _DataParaTransferenciaStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule DenominacaoStateRule
        {
            get
            {
                return this._DenominacaoStateRule;
            }
            set
            {
                if (this._DenominacaoStateRule != value) 
                {
					this._DenominacaoStateRule = value;
                    RaisePropertyChanged("DenominacaoStateRule");
                }
            }
        }

		private VisualStateRule _DenominacaoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule GeraFinanceiroStateRule
        {
            get
            {
                return this._GeraFinanceiroStateRule;
            }
            set
            {
                if (this._GeraFinanceiroStateRule != value) 
                {
					this._GeraFinanceiroStateRule = value;
                    RaisePropertyChanged("GeraFinanceiroStateRule");
                }
            }
        }

		private VisualStateRule _GeraFinanceiroStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if (this._InativoStateRule != value) 
                {
					this._InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

		private VisualStateRule _InativoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicaFiscalStateRule
        {
            get
            {
                return this._IndicaFiscalStateRule;
            }
            set
            {
                if (this._IndicaFiscalStateRule != value) 
                {
					this._IndicaFiscalStateRule = value;
                    RaisePropertyChanged("IndicaFiscalStateRule");
                }
            }
        }

		private VisualStateRule _IndicaFiscalStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicaOperacaoStateRule
        {
            get
            {
                return this._IndicaOperacaoStateRule;
            }
            set
            {
                if (this._IndicaOperacaoStateRule != value) 
                {
					this._IndicaOperacaoStateRule = value;
                    RaisePropertyChanged("IndicaOperacaoStateRule");
                }
            }
        }

		private VisualStateRule _IndicaOperacaoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicaRegiaoStateRule
        {
            get
            {
                return this._IndicaRegiaoStateRule;
            }
            set
            {
                if (this._IndicaRegiaoStateRule != value) 
                {
					this._IndicaRegiaoStateRule = value;
                    RaisePropertyChanged("IndicaRegiaoStateRule");
                }
            }
        }

		private VisualStateRule _IndicaRegiaoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule LxCodigoApuracaoStateRule
        {
            get
            {
                return this._LxCodigoApuracaoStateRule;
            }
            set
            {
                if (this._LxCodigoApuracaoStateRule != value) 
                {
					this._LxCodigoApuracaoStateRule = value;
                    RaisePropertyChanged("LxCodigoApuracaoStateRule");
                }
            }
        }

		private VisualStateRule _LxCodigoApuracaoStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value) 
                {
					this._ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

		private VisualStateRule _ObsStateRule;

		/// <summary>
		/// These rules belong to FiltroRep and TabelaRep. Setting them has no effect on the
		/// repository join in OnSearching, which reads only the data values.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value) 
                {
					this._FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

		private VisualStateRule _FiltroRepStateRule;

		[IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value) 
                {
					this._TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

		/// <summary>
		/// This is the last rule field, and it is null on a new entity, like all the other rule
		/// fields, until something assigns it.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		#endregion

        /// <summary>
        /// Default constructor    
        /// </summary>
		public CtbLxNaturezasOperacao()
        {
        }
    }
}
