/*
 * Binds an entity to the LOJA_MOTIVO_DEVOLUCAO table of the EDM model: five mapped columns plus
 * FiltroRep and TabelaRep, whose publication keys are expressions instead of plain columns. Every
 * data setter runs the same check, validate, changing, assign, changed sequence, while the visual
 * state rule properties raise only a property change. CreateMetaDataMaps extends the base metadata
 * with the column map. OnAfterAdd gives a new record a random non-negative key. The static
 * OnSearching hook rewrites export queries so they return only records listed in the
 * LJ_ETL_REPOSITORIO table for this table and version.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
	/// <summary>
	/// The publication view keys the entity on ID_MOTIVO_DEVOLUCAO and is marked not updatable; the
	/// functional point ties replication to the domain service status field and names
	/// LOJA_MOTIVO_DEVOLUCAO as the EDM entity.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LojaMotivoDevolucao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaMotivoDevolucaoDomainService:LxStatusRegistro];CompositionHierarchy[LojaMotivoDevolucao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_MOTIVO_DEVOLUCAO];EdmParentEntityName[];IsIQueryable[true]")]

	/// <summary>
	/// Essa é uma classe do 'NEGÓCIO'. Nela é possível realizar alterações para implementar regras de negócio.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", IsUpdatable = false, EdmName = "" + nameof(Beltaro) + "." + nameof(Beltaro.POS9531) + "." + nameof(Beltaro.POS9531.EDM) + "." + nameof(Beltaro.POS9531.EDM.POS9531) + "")]
	public class LojaMotivoDevolucao : Entity
	{
		#region CustomMemberVariables
		/// <summary>
		/// Backing fields for the seven data properties; in this class they are assigned only
		/// inside the matching setters, so every change passes through validation and the
		/// changing/changed notifications.
		/// </summary>
		private bool _AprovacaoGerente;
		private string _CodMotivoDevolucao;

		private string _DescMotivoDevolucao;
		private short _IdMotivoDevolucao;
		private bool _Inativo;
		private string _FiltroRep;
		private string _TabelaRep;

		/// <summary>
		/// Per-field visual state rules, kept apart from the data; their properties carry
		/// IgnoreDataMember and XmlIgnore, so they travel in neither data-contract nor XML output.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AprovacaoGerenteStateRule;
		private Beltaro.Tools.VisualStateRule _CodMotivoDevolucaoStateRule;

		private Beltaro.Tools.VisualStateRule _DescMotivoDevolucaoStateRule;
		private Beltaro.Tools.VisualStateRule _IdMotivoDevolucaoStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		#endregion CustomMemberVariables

		#region CustomProperties
		#region LxProperties
		/// <summary>
		/// Required boolean shown as a check box; IsNull[false] in the functional point matches the
		/// non-nullable bool type.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AprovacaoGerente", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Aprovacao Gerente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE) + "]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE))]
		public bool AprovacaoGerente
		{
			get
			{
				return _AprovacaoGerente;
			}
			set
			{
				// The equality guard means assigning the current value skips validation and raises
				// no events; only a real change calls ValidateProperty, then the changing notice,
				// the write and the changed notice, in that order.
				if (_AprovacaoGerente != value)
				{
					ValidateProperty("AprovacaoGerente", value);
					RaiseDataMemberChanging("AprovacaoGerente");
					{
						_AprovacaoGerente = value;
					}
					RaiseDataMemberChanged("AprovacaoGerente");
				}
			}
		}

		/// <summary>
		/// Limited to 5 characters by BeltaroStringLength and Precision[5:0]; both limits must
		/// change together if the column widens.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodMotivoDevolucao", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Cod Motivo Devolucao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO) + "]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO))]
		public string CodMotivoDevolucao
		{
			get
			{
				return _CodMotivoDevolucao;
			}
			set
			{
				// String != compares by value, so an equal string from another instance raises
				// nothing, and null to null is also treated as no change.
				if (_CodMotivoDevolucao != value)
				{
					ValidateProperty("CodMotivoDevolucao", value);
					RaiseDataMemberChanging("CodMotivoDevolucao");
					{
						_CodMotivoDevolucao = value;
					}
					RaiseDataMemberChanged("CodMotivoDevolucao");
				}
			}
		}

		/// <summary>
		/// Limited to 60 characters, kept in step with the Precision[60:0] entry.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescMotivoDevolucao", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Desc Motivo Devolucao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO) + "]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO))]
		public string DescMotivoDevolucao
		{
			get
			{
				return _DescMotivoDevolucao;
			}
			set
			{
				if (_DescMotivoDevolucao != value)
				{
					ValidateProperty("DescMotivoDevolucao", value);
					RaiseDataMemberChanging("DescMotivoDevolucao");
					{
						_DescMotivoDevolucao = value;
					}
					RaiseDataMemberChanged("DescMotivoDevolucao");
				}
			}
		}

		/// <summary>
		/// ID PK.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Id Motivo Devolucao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO) + "]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO))]
		public short IdMotivoDevolucao
		{
			// Primary key (Key attribute, IsKey in the metadata map) stored as a short; the
			// functional point marks it as automatically sequenced, and OnAfterAdd fills it for
			// new objects.
			get
			{
				return _IdMotivoDevolucao;
			}
			set
			{
				if (_IdMotivoDevolucao != value)
				{
					ValidateProperty("IdMotivoDevolucao", value);
					RaiseDataMemberChanging("IdMotivoDevolucao");
					{
						_IdMotivoDevolucao = value;
					}
					RaiseDataMemberChanged("IdMotivoDevolucao");
				}
			}
		}

		/// <summary>
		/// Required boolean flag mapped to INATIVO; like AprovacaoGerente it is rendered as a check
		/// box.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.INATIVO) + "]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "." + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO.INATIVO))]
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
					{
						_Inativo = value;
					}
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Not editable and excluded as a filter; its publication key is an expression that trims
		/// SqlFunctions.StringConvert of the decimal id, so a record with id 7 yields
		/// "ID_MOTIVO_DEVOLUCAO=7" instead of a space-padded number. OnSearching joins on this
		/// value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_MOTIVO_DEVOLUCAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO)).Trim()]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_MOTIVO_DEVOLUCAO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO)).Trim()")]
		public string FiltroRep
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
					{
						_FiltroRep = value;
					}
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Its publication key is the constant table name LOJA_MOTIVO_DEVOLUCAO, the second half of
		/// the pair that OnSearching matches against repository rows.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"" + nameof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO) + "\"")]
		public string TabelaRep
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
					{
						_TabelaRep = value;
					}
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion LxProperties

		#region CustomMethods

		/// <summary>
		/// Cria os mapas de Meta Dados. Herança de mapemaneto primário feito automaticamente pelo framework
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{

			// Reuses the base maps and adds column mappings only to the entry whose qualified set
			// name ends in LOJA_MOTIVO_DEVOLUCAO.
			EdmEntityMetaData mdata;
			var mdataList = base.CreateMetaDataMaps();
			mdata = mdataList.Where(e => e.QualifiedEntitySetName == "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO) + "").FirstOrDefault();
			// If the base list holds no entry for this set, a new one is created with
			// CheckExistence off and added, so the property maps below always have a target.
			if (mdata == null)
			{
				mdata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_MOTIVO_DEVOLUCAO), QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO) + "" };
				mdataList.Add(mdata);
			}
			// Only five properties are mapped here; FiltroRep and TabelaRep have no column map and
			// rely on the expressions in their attributes.
			mdata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = nameof(Inativo), Target = nameof(LOJA_MOTIVO_DEVOLUCAO.INATIVO), IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO), RelationPropertyName = nameof(LOJA_MOTIVO_DEVOLUCAO) + "" });
			mdata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = nameof(AprovacaoGerente), Target = nameof(LOJA_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE), IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO), RelationPropertyName = nameof(LOJA_MOTIVO_DEVOLUCAO) + "" });
			// This is the one mapping with IsKey true, matching the Key attribute on
			// IdMotivoDevolucao.
			mdata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = nameof(IdMotivoDevolucao), Target = nameof(LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO), TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO), RelationPropertyName = nameof(LOJA_MOTIVO_DEVOLUCAO) + "" });
			mdata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = nameof(CodMotivoDevolucao), Target = nameof(LOJA_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO), IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO), RelationPropertyName = nameof(LOJA_MOTIVO_DEVOLUCAO) + "" });
			mdata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = nameof(DescMotivoDevolucao), Target = nameof(LOJA_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO), IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531." + nameof(LOJA_MOTIVO_DEVOLUCAO), RelationPropertyName = nameof(LOJA_MOTIVO_DEVOLUCAO) + "" });
			return mdataList;
		}

		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// The query is passed by ref so a reassigned, narrowed query reaches the caller; nothing
		/// runs here, since the IQueryable stays deferred until the caller enumerates it.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaMotivoDevolucao> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList)
		{
			// The LJ_ETL_REPOSITORIO set is read from this context, so the join below runs within
			// the same EDM context as the main query.
			var edmContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			var exportEntity = searchList
									.Where(e => e.EntityName == "Exporting")
									.FirstOrDefault();
			//Se a pesquisa está sendo feita para Carga
			var carga = false;
			//Define a quantidade de intens que deverão ser retornados da segunda pesquisa que fará referência ao repositório
			var take = 0;
			//Se a pesquisa NÃO está sendo feita para carga, traz o range de dados com referência ao repositório
			if (!exportEntity.IsNullOrEmpty())
			{
				// These casts unbox the stored expression values; a null or differently typed
				// value makes them throw instead of defaulting to false or 0.
				carga = (bool)exportEntity.GetExpressionValue("CARGA", 1);
				take = (int)exportEntity.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			// With no Exporting entry, or with carga true, the query is left unchanged, so a full
			// load returns every record; take is consumed only in this branch.
			if (!exportEntity.IsNullOrEmpty() && !carga)
			{
				// The cut-off timestamp and version restrict the repository rows to one export
				// run, leaving out entries written after the read began or under another version.
				var dtHrLeituraRepositorio = (DateTime)exportEntity.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)exportEntity.GetExpressionValue("VERSAO", 1);

				// An inner join, so a record whose FiltroRep/TabelaRep pair has no repository
				// entry drops out. The repository side is grouped into distinct FILTRO/TABELA
				// pairs before Take, so take counts pairs, not repository rows. For example, rows
				// 3 and 5 that both carry "ID_MOTIVO_DEVOLUCAO=7" form one pair, and the record
				// with id 7 appears once.
				searchDefinition = from entity0 in searchDefinition
								   join entity1 in
									   //Segunda pesquisa, esta filtrada de acordo com os dados do repositório do EXPORTER
									   (from entityA0 in edmContext.LJ_ETL_REPOSITORIO
									   //Verifica a quais tabelas estão associadas a esta entidade
									   where entityA0.TABELA == "LOJA_MOTIVO_DEVOLUCAO"
											 //Apenas os registros que foram alterados antes do tempo registrado
											 && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
											&& entityA0.VERSAO == versao
									   orderby entityA0.ID
									   //Agrupa os dados do repositório com referência ao FILTRO, TABELA
									   group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
									   select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep } into entityA0
									   select entityA0)
									   //Recebe a quantidade de registros configurado na variável "take"
									   .Take(take)
										//Faz um JOIN entre o repositório e a consulta principal
										on new { FiltroRep = (string)entity0.FiltroRep, TabelaRep = (string)entity0.TabelaRep } equals new { FiltroRep = (string)entity1.FILTRO, TabelaRep = (string)entity1.TABELA }
								   select entity0;
			}
		}

		/// <summary>
		/// Método executado após uma inserção de um novo objeto
		/// </summary>
		public void OnAfterAdd()
		{
			// Takes two bytes of a new Guid as a signed short and clears the sign bit, so the key
			// lands in 0..32767. On a little-endian machine, bytes 0x34,0x92 give 0x9234 (-28108),
			// and the mask leaves 0x1234, which is 4660. The value is random, not sequential.
			IdMotivoDevolucao = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

		/// <summary>
		/// Método executado antes de uma exclusão de um objeto
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Objeto do controle de Contexto de Negocio do objeto.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always returns null, so this entity hands no business context control to its
			// callers.
			get
			{
				return null;
			}

		}

		/// <summary>
		/// Estado visual do campo AprovacaoGerente
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule AprovacaoGerenteStateRule
		{
			get
			{
				return _AprovacaoGerenteStateRule;
			}
			set
			{
				// State rule setters raise only a property change, with no validation and no
				// data-member notifications, so changing a rule never marks the record's data as
				// altered.
				if (_AprovacaoGerenteStateRule != value)
				{
					_AprovacaoGerenteStateRule = value;
					RaisePropertyChanged("AprovacaoGerenteStateRule");
				}
			}
		}

		/// <summary>
		/// Estado visual do campo CodMotivoDevolucao
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodMotivoDevolucaoStateRule
		{
			get
			{
				return _CodMotivoDevolucaoStateRule;
			}
			set
			{
				if (_CodMotivoDevolucaoStateRule != value)
				{
					_CodMotivoDevolucaoStateRule = value;
					RaisePropertyChanged("CodMotivoDevolucaoStateRule");
				}
			}
		}

		/// <summary>
		/// Estado visual do campo DescMotivoDevolucao
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescMotivoDevolucaoStateRule
		{
			get
			{
				return _DescMotivoDevolucaoStateRule;
			}
			set
			{
				if (_DescMotivoDevolucaoStateRule != value)
				{
					_DescMotivoDevolucaoStateRule = value;
					RaisePropertyChanged("DescMotivoDevolucaoStateRule");
				}
			}
		}

		/// <summary>
		/// Estado visual do campo IdMotivoDevolucao
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdMotivoDevolucaoStateRule
		{
			get
			{
				return _IdMotivoDevolucaoStateRule;
			}
			set
			{
				if (_IdMotivoDevolucaoStateRule != value)
				{
					_IdMotivoDevolucaoStateRule = value;
					RaisePropertyChanged("IdMotivoDevolucaoStateRule");
				}
			}
		}

		/// <summary>
		/// Estado visual do campo Inativo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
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
		/// Estado visual do campo FiltroRep
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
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
		/// Estado visual do campo TabelaRep
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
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
		#endregion CustomMethods
		#endregion CustomProperties

	}
}
