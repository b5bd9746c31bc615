/*
 * Defines a read-only publication entity for the CTB_LX_TIPO_OPERACAO table and narrows its
 * queries during replication. OnSearching receives the query being built and a list of search
 * definitions. When an "Exporting" entry is present and its CARGA flag is false, it joins the
 * query to grouped rows of LJ_ETL_REPOSITORIO, so only rows whose FiltroRep and TabelaRep values
 * appear there are returned. The data members share one setter pattern: change check, validation,
 * changing event, assignment, changed event. CreateMetaDataMaps ties seven of these members to
 * their EDM columns, while the state-rule properties hold per-field visual rules that are kept out
 * of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxTipoOperacao
{
#region Entity Search

	/// <summary>
	/// Classe referente aos termos da procura básica das entidades
	/// </summary>
	public partial class CtbLxTipoOperacao
	{
		/// <summary>
        /// Método executado antes da busca da entidade.
		/// </summary>
		/// <param name="searchDefinition">Definição da pesquisa para o EDM</param>
		/// <param name="searchList">Definições de busca das entidades</param>
		/// <attrbutes>
		/// </attrbutes>
        public static void OnSearching(ref IQueryable<CtbLxTipoOperacao> searchDefinition, bool noAssociations, List<Tools.EntitySearch> searchList)
		{
            // The context is read from the query's "Context" property. The as-cast yields null
            // when that property is absent or of another type, and the context is used only inside
            // the repository join below.
            Beltaro.POS9531.EDM.ExtendedPOS9531 synchronizationContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

			// Obter alguns tratamentos do exporting
			Beltaro.Tools.EntitySearch exportingSearch = (from e in searchList where e.EntityName == "Exporting" select e).FirstOrDefault();
			// These defaults stand when no Exporting entry exists; in that case neither value is
			// read and the query is left unchanged.
			Boolean isETLCarga = false;
			int paginacaoTake = 0;
			if (!exportingSearch.IsNullOrEmpty())
			{
				// Both casts unbox the returned object, so the Exporting entry must carry CARGA as
				// a Boolean and PAGINACAO_TAKE as an int; a null or differently typed value makes
				// the cast throw instead of keeping the defaults.
				isETLCarga = (Boolean)exportingSearch.GetExpressionValue("CARGA",1);
				// PAGINACAO_TAKE becomes the Take count in the join below. A value of 50 keeps at
				// most 50 distinct filter/table pairs, and 0 keeps none, so the query then returns
				// no rows at all.
				paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE",1);
			}

            // No caso do replicador encontrar uma atualização no LJ_ETL_REPOSITORIO referente a esta tabela vai fazer a consulta na view publicada.
			if (!exportingSearch.IsNullOrEmpty() && (isETLCarga == false))
			{
				// Only repository entries created at or before this read time, and tagged with
				// exactly this version, are considered; both values are unboxed the same way as
				// the flags above.
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// The join keeps an entity row only when its FiltroRep and TabelaRep equal a
				// grouped FILTRO and TABELA pair. Grouping collapses repeated entries, so a key
				// logged three times still yields one pair and the row appears once. For example,
				// an entry with FILTRO "CTB_TIPO_OPERACAO=42" selects the row whose key is 42. The
				// result selector returns the entity itself, and when CARGA is true this narrowing
				// is skipped.
				var versao = (String)exportingSearch.GetExpressionValue("VERSAO", 1);

                // Correção do TOP Dinâmico conforme especificação PRIVINIA-3342
                //--------------------------------------------------------------
                searchDefinition = searchDefinition.Join(
                                        (from entityA0 in synchronizationContext.LJ_ETL_REPOSITORIO
                                         where
                                         (
                                            (entityA0.TABELA == "CTB_LX_TIPO_OPERACAO") &&
                                            (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && 
                                            (entityA0.VERSAO == versao)
                                         )
                                         orderby entityA0.ID
                                         group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                         select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacaoTake),
                                        entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                        (entity0, entity1) => entity0
                                    );
			}
		}
	}

#endregion

#region Entity

	/// <summary>
	/// Entidade LjEtlCtbLxTipoOperacao, Mapeia a tabela CTB_LX_TIPO_OPERACAO
	/// </summary>
	[DataContract(IsReference = false, Name = "CtbLxTipoOperacao")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "CTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint(
		"ClassDescription[ ];" + "DisplayName[];" + "SizeGridConfigurations[];" + "ReplicationKey[LjEtlCtbLxTipoOperacaoDomainService:LxStatusRegistro];" + "CompositionHierarchy[CtbLxTipoOperacao];" + "IsOlap[false];" + "IsAggregationView[false];" + "ForceAggregationPaging[false];" + "HasLocalResultEntityAdapters[false];" + "LoadDetailsOnDemand[true];" + "TemporaryKeyName[CtbTipoOperacao];" + "ReadOnly[false];" + "Entities[CTB_LX_TIPO_OPERACAO:CtbTipoOperacao];" + "SubQueryInfo[];" + "EdmEntityName[CTB_LX_TIPO_OPERACAO];" + "EdmParentEntityName[];" + "IsIQueryable[true]"
	)]
	public partial class CtbLxTipoOperacao : global::Beltaro.Data.Entity
	{
		#region Data Contract

	    /// <summary>
	    /// Primary key, mapped to CTB_TIPO_OPERACAO and the only member flagged IsKey in
	    /// CreateMetaDataMaps. OnAfterAdd assigns it, and both FiltroRep and
	    /// TemporaryCtbTipoOperacao are derived from it.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Ctb Tipo Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [Key()]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO")]
		[FunctionalPoint(
			"Precision[12:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[true];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[NumericTextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CtbTipoOperacao")]
		public int CtbTipoOperacao
		{
			get { return _CtbTipoOperacao; }
			set
			{
				// The guard skips validation and both events when the value is unchanged, so
				// assigning the current key again is silent.
				if (_CtbTipoOperacao != value)
				{
					// Validation runs before the changing notification and the assignment, so
					// listeners of either event only see a value that has already gone through
					// ValidateProperty.
					ValidateProperty("CtbTipoOperacao", value);
					RaiseDataMemberChanging("CtbTipoOperacao");
					_CtbTipoOperacao = value;
					RaiseDataMemberChanged("CtbTipoOperacao");
				}
			}
		}
		/// <summary>
		/// Backing field; being an int, it reads 0 on a new entity until a key is set.
		/// </summary>
		private int _CtbTipoOperacao;

	    /// <summary>
	    /// The only nullable data member. It carries no BeltaroRequired, and its functional point
	    /// allows null.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint(
			"Precision[10:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[true];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[d];" + "OrderByOrientation[Ascending];" + "OrderBySequence[1];" + "AggregationFunction[None];" + "ObjectClass[DateTimeTextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.DATA_PARA_TRANSFERENCIA]"
		)]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				// For the nullable date, != is the lifted comparison. Null against null counts as
				// equal and is skipped, while null against any date counts as a change.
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
	    /// Description limited to 40 characters by BeltaroStringLength. String != compares by
	    /// value, so assigning an equal string from another instance raises no events.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Desc Tipo Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.DESC_TIPO_OPERACAO")]
		[BeltaroStringLength(40)]
		[FunctionalPoint(
			"Precision[40:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[TextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.DESC_TIPO_OPERACAO]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescTipoOperacao")]
		public string DescTipoOperacao
		{
			get { return _DescTipoOperacao; }
			set
			{
				if (_DescTipoOperacao != value)
				{
					ValidateProperty("DescTipoOperacao", value);
					RaiseDataMemberChanging("DescTipoOperacao");
					_DescTipoOperacao = value;
					RaiseDataMemberChanged("DescTipoOperacao");
				}
			}
		}
		private string _DescTipoOperacao;

	    /// <summary>
	    /// Booleans start false, so setting GeraFinanceiro to false on a new entity fails the guard
	    /// and fires neither validation nor events.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Gera Financeiro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.GERA_FINANCEIRO")]
		[FunctionalPoint(
			"Precision[0:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[CheckBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.GERA_FINANCEIRO]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "GeraFinanceiro")]
		public bool GeraFinanceiro
		{
			get { return _GeraFinanceiro; }
			set
			{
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
	    /// Boolean flag mapped to INATIVO; as with the other members, validation and events run
	    /// only on an actual change from the current value.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [RoundtripOriginal()]
	    [XmlAttribute()]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.INATIVO")]
		[FunctionalPoint(
			"Precision[0:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[CheckBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.INATIVO]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Inativo")]
		public bool Inativo
		{
			get { return _Inativo; }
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
	    /// Single-character code limited by BeltaroStringLength(1). Like the other strings it
	    /// starts null, and going from null to any value is a change under !=.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Indica Entrada Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.INDICA_ENTRADA_SAIDA")]
		[BeltaroStringLength(1)]
		[FunctionalPoint(
			"Precision[1:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[TextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.INDICA_ENTRADA_SAIDA]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaEntradaSaida")]
		public string IndicaEntradaSaida
		{
			get { return _IndicaEntradaSaida; }
			set
			{
				if (_IndicaEntradaSaida != value)
				{
					ValidateProperty("IndicaEntradaSaida", value);
					RaiseDataMemberChanging("IndicaEntradaSaida");
					_IndicaEntradaSaida = value;
					RaiseDataMemberChanged("IndicaEntradaSaida");
				}
			}
		}
		private string _IndicaEntradaSaida;

	    /// <summary>
	    /// Another one-character code, mapped to TIPO_OPERACAO and validated and notified the same
	    /// way.
	    /// </summary>
	    [Editable(true)]
	    [Display(Name = "Tipo Operacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]

        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_LX_TIPO_OPERACAO.TIPO_OPERACAO")]
		[BeltaroStringLength(1)]
		[FunctionalPoint(
			"Precision[1:0];" + "IsEditable[true];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[TextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[false];" + "FilterDataKey[CTB_LX_TIPO_OPERACAO.TIPO_OPERACAO]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TipoOperacao")]
		public string TipoOperacao
		{
			get { return _TipoOperacao; }
			set
			{
				if (_TipoOperacao != value)
				{
					ValidateProperty("TipoOperacao", value);
					RaiseDataMemberChanging("TipoOperacao");
					_TipoOperacao = value;
					RaiseDataMemberChanged("TipoOperacao");
				}
			}
		}
		private string _TipoOperacao;

	    /// <summary>
	    /// Replication filter value, built by the publication attribute from the key column. For
	    /// key 42, StringConvert yields a space-padded number that Trim reduces to "42", giving
	    /// "CTB_TIPO_OPERACAO=42". OnSearching matches this against LJ_ETL_REPOSITORIO.FILTRO, and
	    /// CreateMetaDataMaps adds no map for it.
	    /// </summary>
	    [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [XmlAttribute()]
	    [Editable(true)]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [RoundtripOriginal()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_TIPO_OPERACAO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO)).Trim()")]
		[FunctionalPoint(
			"Precision[0];" + "IsEditable[false];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[TextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[true];" + "FilterDataKey['CTB_TIPO_OPERACAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO)).Trim()]"
		)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
		public string FiltroRep {
			get { return _FiltroRep; }
			set {
				if (_FiltroRep != value) {
					// A value assigned from code still passes through validation and both change
					// events, exactly like the column-backed members.
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		private string _FiltroRep;

	    /// <summary>
	    /// The constant table name "CTB_LX_TIPO_OPERACAO" for every row, paired with FiltroRep in
	    /// the OnSearching join against LJ_ETL_REPOSITORIO.TABELA; it also gets no map in
	    /// CreateMetaDataMaps.
	    /// </summary>
	    [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
	    [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	    [Editable(true)]
	    [RoundtripOriginal()]
	    [XmlAttribute()]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_LX_TIPO_OPERACAO\"")]
		[FunctionalPoint(
			"Precision[0];" + "IsEditable[false];" + "CustomMediaTable[];" + "IsAutomaticSequency[false];" + "IsNull[false];" + "DomainName[];" + "KpiName[];" + "KpiRelatedAttribute[];" + "DefaultValue[];" + "DataFormatString[];" + "OrderByOrientation[Ascending];" + "OrderBySequence[-1];" + "AggregationFunction[None];" + "ObjectClass[TextBox];" + "ConnectedField[];" + "Mask[];" + "MaskType[];" + "ExcludedAsFilter[true];" + "FilterDataKey['CTB_LX_TIPO_OPERACAO']"
		)]
		public string TabelaRep {
			get { return _TabelaRep; }
			set {
				if (_TabelaRep != value) {
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		private string _TabelaRep;

		/// <summary>
		/// Temporary Key
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		[Editable(true)]
		[Display(Name = "Ctb Tipo Operacao (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public int TemporaryCtbTipoOperacao
		{
			// The getter copies _CtbTipoOperacao into the field whenever IsNullOrEmpty reports it
			// empty, then returns the stored value. Once a value is held, later key changes do not
			// flow through to it.
			get
			{
				if (_TemporaryCtbTipoOperacao.IsNullOrEmpty())
				{
					_TemporaryCtbTipoOperacao = _CtbTipoOperacao;
				}
				return _TemporaryCtbTipoOperacao;
			}
			// Unlike the data members, this setter runs no validation and raises no change events.
			set
			{
				if (_TemporaryCtbTipoOperacao != value)
				{
					_TemporaryCtbTipoOperacao = value;
				}
			}
		}
		private int _TemporaryCtbTipoOperacao;
		#endregion
		#region Metadata

        /// <summary>
        /// Criação do mapeamento do EDM
        /// </summary>
        /// <returns>Mapeamento do EDM</returns>
        /// <attrbutes>
        /// </attrbutes>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list and adds to it, so entries the base supplies for
            // other entity sets pass through untouched.
            List<EdmEntityMetaData> lMetaData = base.CreateMetaDataMaps();

            // Looks up this entity set by its qualified name. When no entry exists, a new one
            // bound to the EDM type CTB_LX_TIPO_OPERACAO is created with CheckExistence off and
            // appended to the list.
            EdmEntityMetaData mDataMap = lMetaData.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_TIPO_OPERACAO").FirstOrDefault();

            if (mDataMap == null)
            {
                mDataMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO),
                    QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO"
                };

                lMetaData.Add(mDataMap);
            }

			// Seven property maps follow, one per column-backed member, and they are appended to
			// whatever the found entry already holds. TemporaryCtbTipoOperacao, FiltroRep and
			// TabelaRep get no map.
			mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

			mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoOperacao", Target = "TIPO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

			mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GeraFinanceiro", Target = "GERA_FINANCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

            // The key map is the only one with IsKey true and the only one that sets
            // TargetKeyName, here to an empty string.
            mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtbTipoOperacao", Target = "CTB_TIPO_OPERACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

			mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTipoOperacao", Target = "DESC_TIPO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

			mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaEntradaSaida", Target = "INDICA_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

            mDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_TIPO_OPERACAO", RelationPropertyName = "CTB_LX_TIPO_OPERACAO" });

            // Returns the same list instance received from the base, now holding this entity's
            // entry and its property maps.
            return lMetaData;
        }
		#endregion

        /// <summary>
        /// Método disparado quando uma propriedade da entidade é alterada.
        /// </summary>
        /// <param name="e">Parâmetro do método com o nome da propriedade alterada.</param>
        /// <attrbutes>
        /// </attrbutes>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base, so property-change handling for this entity is whatever
            // the base class does.
            base.OnPropertyChanged(e);
        }

		/// <summary>
		/// Método executado após a inclusão da entidade.
		/// </summary>
		/// <attrbutes>
		/// </attrbutes>
		public void OnAfterAdd()
		{
		    // A new key is drawn from the first four bytes of a fresh Guid, read as a signed
		    // Int32, and made non-negative by masking off the sign bit. The result is random, not
		    // sequential, so two rows can still collide.
		    this.CtbTipoOperacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Método disparado antes da exclusão da entidade.
		/// </summary>
		/// <attrbutes>
		/// </attrbutes>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Propriedades auxiliares
		/// </summary>
		#region Propriedades Auxiliares
		/// <summary>
		/// Propriedade referente ao business control da entidade.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so any code reading BusinessControl from this entity gets
				// no business control to work with.
				return null;
			}
		}
		#endregion

		#region StateRules

		/// <summary>
		/// Visual state rule for the key field. Every state-rule property is excluded from both
		/// data-contract and XML serialization, skips validation, and raises only
		/// RaisePropertyChanged on an actual change.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CtbTipoOperacaoStateRule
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
		private Beltaro.Tools.VisualStateRule _CtbTipoOperacaoStateRule;

		/// <summary>
		/// State rule for the nullable transfer date, following the same change-guarded
		/// notification as the key's rule.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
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
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescTipoOperacaoStateRule
		{
			get { return _DescTipoOperacaoStateRule; }
			set
			{
				if (_DescTipoOperacaoStateRule != value)
				{
					_DescTipoOperacaoStateRule = value;
					RaisePropertyChanged("DescTipoOperacaoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _DescTipoOperacaoStateRule;

		/// <summary>
		/// State rule for the GeraFinanceiro check box; assigning the same rule instance again
		/// raises nothing.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule GeraFinanceiroStateRule
		{
			get { return _GeraFinanceiroStateRule; }
			set
			{
				if (_GeraFinanceiroStateRule != value)
				{
					_GeraFinanceiroStateRule = value;
					RaisePropertyChanged("GeraFinanceiroStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _GeraFinanceiroStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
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
		private Beltaro.Tools.VisualStateRule _InativoStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IndicaEntradaSaidaStateRule
		{
			get { return _IndicaEntradaSaidaStateRule; }
			set
			{
				if (_IndicaEntradaSaidaStateRule != value)
				{
					_IndicaEntradaSaidaStateRule = value;
					RaisePropertyChanged("IndicaEntradaSaidaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IndicaEntradaSaidaStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TipoOperacaoStateRule
		{
			get { return _TipoOperacaoStateRule; }
			set
			{
				if (_TipoOperacaoStateRule != value)
				{
					_TipoOperacaoStateRule = value;
					RaisePropertyChanged("TipoOperacaoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TipoOperacaoStateRule;
		
		/// <summary>
		/// The derived repository members have state rules too, even though FiltroRep and TabelaRep
		/// are never mapped to a column.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
			get { return _FiltroRepStateRule; }
			set {
				if (_FiltroRepStateRule != value) {
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
			// Getter for the table-name rule; it stays null until a rule is assigned.
			get { return _TabelaRepStateRule; }
			set {
				if (_TabelaRepStateRule != value) {
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		#endregion
	}
#endregion		
}
