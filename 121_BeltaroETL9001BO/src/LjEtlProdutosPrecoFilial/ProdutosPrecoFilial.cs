/*
 * Defines the server-side entity for rows of the PRODUTOS_PRECO_FILIAL table, identified by four
 * key columns (CodigoTabPreco, CorProduto, Filial, Produto), together with its child
 * ProdutosPrecoFilialLog records. Rows are selected by OnSearching. It either leaves the query
 * whole or, during an incremental export, joins it to a page of keys taken from a repository view.
 * FillDetails loads the matching log rows. On save, AdjustHierarchyForSaving links unattached log
 * entries in a change set to this parent by index, and ReplicationImporting rejects an imported
 * row whose product is absent from PRODUTOS. CreateMetaDataMaps ties properties to table columns,
 * and the VisualStateRule properties hold per-field display rules for the entity and its log list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Serialization;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial
{
	/// <summary>
	/// PRODUTOS_PRECO_FILIAL
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = @"ProdutosPrecoFilial")]
	[BeltaroPublicationView(PrimaryKeys = @"PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO,PRODUTOS_PRECO_FILIAL.COR_PRODUTO,PRODUTOS_PRECO_FILIAL.FILIAL,PRODUTOS_PRECO_FILIAL.PRODUTO", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
	#region FunctionalPoint Attribute

	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosPrecoFilialDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosPrecoFilial,ProdutosPrecoFilial.ProdutosPrecoFilialLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	#endregion
	#region ClientCode Inject

	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	#endregion
	public class ProdutosPrecoFilial : Entity
	{
	
		#region Publication Methods
		/// <summary>
		/// Fills ProdutosPrecoFilialLogList from the domain service's log query for the given
		/// serialized search. ToArray runs that query once, here, so the list is a snapshot that
		/// only changes when FillDetails is called again or the property is reassigned. A filled
		/// list also matters at save time: AdjustHierarchyForSaving only attaches change-set logs
		/// while this list is empty, so calling FillDetails first stops that attachment.
		/// </summary>
		public virtual void FillDetails(LjEtlProdutosPrecoFilialDomainService context, String serializedEntitySearch = null)
		{
			// Keeps only logs whose CorProduto, Filial, CodigoTabPreco and Produto all equal this
			// entity's values. A log that shares product and branch but has another CodigoTabPreco
			// is dropped. This is the same four-key match declared on the Association attribute of
			// ProdutosPrecoFilialLogList.
			ProdutosPrecoFilialLogList =
				context.GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch).
				Where(r => r.CorProduto == this.CorProduto && r.Filial == this.Filial && r.CodigoTabPreco == this.CodigoTabPreco && r.Produto == this.Produto).ToArray();
		}

		/// <summary>
		/// Rebuilds parent-child links inside a change set when log entries arrive without
		/// associations. It returns true only when it attached at least one log to this entity.
		/// Otherwise it changes nothing and returns false.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Classe domínio DEVE SOBRESCREVER esse método somente para configurar as hierarquias de classes mapeadas por BeltaroRepositoryList e BeltaroPublicationView
			bool adjusted = false;
			// Candidates are log entries in this change set that have no parent object, no
			// Associations and no OriginalAssociations, and whose four key values equal this
			// entity's. Entries already linked in any of these ways are skipped. The same filter
			// keeps a second call from attaching the same logs twice.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> hierarchy = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecoFilialLog && ((ProdutosPrecoFilialLog)e.Entity).ProdutosPrecoFilial == null && e.Associations == null && e.OriginalAssociations == null && ((ProdutosPrecoFilialLog)e.Entity).CorProduto == CorProduto && ((ProdutosPrecoFilialLog)e.Entity).Filial == Filial && ((ProdutosPrecoFilialLog)e.Entity).CodigoTabPreco == CodigoTabPreco && ((ProdutosPrecoFilialLog)e.Entity).Produto == Produto).ToList();
			// Both tests are needed. With no candidates there is nothing to link. A list that
			// already holds logs, for example one filled by FillDetails, is left untouched, so a
			// loaded hierarchy is never replaced by change-set entries.
			if (hierarchy.Count > 0 && ProdutosPrecoFilialLogList.Count() == 0)
			{
				// The log list is replaced by the candidate entities, kept in change-set order.
				ProdutosPrecoFilialLogList = hierarchy.Select(e => (ProdutosPrecoFilialLog)e.Entity).ToList();
				// Collects the change-set positions of the attached logs so the parent entry can
				// point to them. The order follows the candidate list.
				List<int> relatedEntities = new List<int>();
				// The parent's position is read once, and every child receives that same index.
				// For example, with the parent at index 0 and logs at indices 2 and 5, each log
				// gets ProdutosPrecoFilial mapped to [0] and the parent gets
				// ProdutosPrecoFilialLogList mapped to [2, 5].
				int parentEntityIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry clentry in hierarchy)
				{
					// IndexOf searches the whole entry list, so the stored value is the absolute
					// position in ChangeSetEntries, the same numbering used for parentEntityIdx.
					relatedEntities.Add(changeSet.ChangeSetEntries.IndexOf(clentry));

					((ProdutosPrecoFilialLog)clentry.Entity).ProdutosPrecoFilial = this;

					// The candidate filter guaranteed Associations was null, so a fresh dictionary
					// is created here instead of merging into an existing one. The log's
					// ProdutosPrecoFilial property is set to this entity just before, giving the
					// object graph the back-reference as well.
					clentry.Associations = new Dictionary<string, int[]>();
					// The key names the child's association to its single parent, and the array
					// holds that parent's change-set index.
					clentry.Associations.Add("ProdutosPrecoFilial", new int[] { parentEntityIdx });
				}
				// This flag is set only on this path, so the return value reports exactly whether
				// any logs were linked.
				adjusted = true;
				// The parent entry may already carry associations for other relations. The
				// dictionary is created only when missing and is otherwise extended.
				if (entity.Associations == null)
				{
					// Created empty so the Add below always has a dictionary to write into.
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws if ProdutosPrecoFilialLogList is already a key. This
				// method does not reach the line twice for the same change set, because after the
				// first pass the children have a parent and Associations, so the candidate list
				// comes back empty.
				entity.Associations.Add("ProdutosPrecoFilialLogList", relatedEntities.ToArray());
			}

			// A false result means the change set needed no adjustment for this entity.
			return adjusted;
		}

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// Backing field of the first key column. It starts null, and the getter replaces null or
		/// empty with string.Empty. The attributes mark the property as required and give it a
		/// length of 2.
		/// </summary>
		private string _CodigoTabPreco;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - True / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO")]
		#endregion
		[RoundtripOriginal()]
		[DataMember(IsRequired=true,Name="CodigoTabPreco",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Codigo Tab Preco", Description = "", Order = 1,AutoGenerateField = true,GroupName = "")]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(2)]
		public String CodigoTabPreco
		{
			// Reading normalizes the field. When the IsNullOrEmpty extension reports it null or
			// empty, string.Empty is stored back and returned, so the four-key comparisons in this
			// class get string.Empty instead of an unset value. The client-side GetIdentity
			// snippet injected on the class applies the same rule to its own fields.
			get
			{
				if (_CodigoTabPreco.IsNullOrEmpty())
				{
					// This write goes straight to the field and skips the setter, so a read raises
					// no changing or changed events and runs no validation.
					_CodigoTabPreco = string.Empty;
				}
				return _CodigoTabPreco;
			}
			// Only a different value does anything. String != is an ordinal, case-sensitive
			// comparison, so changing "A1" to "a1" counts as a change while assigning the same
			// text again does not.
			set
			{
				if (_CodigoTabPreco != value)
				{
					// Validation receives the proposed value before the field is touched, so it
					// judges the new value rather than the current one.
					ValidateProperty("CodigoTabPreco", value);
					// Changing is raised before the assignment and Changed after it. Listeners of
					// the first still read the old value, and listeners of the second read the new
					// one. Keep this order when editing any setter in this class.
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}

		/// <summary>
		/// Backing field of the second key column, with a length attribute of 10. Its getter and
		/// setter follow the same normalize-on-read and change-on-difference rules as
		/// CodigoTabPreco.
		/// </summary>
		private string _CorProduto;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - True / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.COR_PRODUTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.COR_PRODUTO")]
		#endregion
		[DataMember(IsRequired=true,Name="CorProduto",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Cor Produto", Description = "", Order = 2,AutoGenerateField = true,GroupName = "")]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		public String CorProduto
		{
			get
			{
				// An unset CorProduto on this parent reads as string.Empty. It therefore matches,
				// in FillDetails and AdjustHierarchyForSaving, logs whose CorProduto is
				// string.Empty.
				if (_CorProduto.IsNullOrEmpty())
				{
					_CorProduto = string.Empty;
				}
				return _CorProduto;
			}
			set
			{
				// Assigning null when the field holds string.Empty counts as a change, because
				// null != "". The field then holds null, with events raised, until the next read
				// writes string.Empty back silently.
				if (_CorProduto != value)
				{
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}

		/// <summary>
		/// Nullable date. Unlike the string keys, its getter returns the field exactly as stored,
		/// null included.
		/// </summary>
		private Nullable<System.DateTime> _DataParaTransferencia;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - d / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA")]
		#endregion
		[DataMember(Name="DataParaTransferencia",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Data Para Transferencia", Description = "", Order = 3,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Lifted comparison: null to null raises nothing, while null to a date or a date
				// to null raises both events. Two DateTime values compare equal when their ticks
				// match, whatever their Kind.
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
		/// Non-nullable int whose EdmKey points to the joined FILIAIS table. Its default is 0.
		/// CreateMetaDataMaps has no entry for it.
		/// </summary>
		private int _Empresa;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL.FILIAIS
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FILIAIS.EMPRESA]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.FILIAIS.EMPRESA")]
		#endregion
		[RoundtripOriginal()]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Empresa", Description = "", Order = 5,AutoGenerateField = true,GroupName = "")]
		[DataMember(IsRequired=true,Name="Empresa",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// Because the field starts at 0, assigning 0 to a fresh entity raises nothing.
				// Only a value other than 0 produces validation and events.
				if (_Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}

		/// <summary>
		/// Bool whose EdmKey points to the joined PRODUTOS table. It defaults to false and, like
		/// Empresa, has no map in CreateMetaDataMaps.
		/// </summary>
		private bool _EnviaLojaVarejo;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL.PRODUTOS
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.ENVIA_LOJA_VAREJO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRODUTOS.ENVIA_LOJA_VAREJO")]
		#endregion
		[DataMember(IsRequired=true,Name="EnviaLojaVarejo",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Envia Loja Varejo", Description = "", Order = 24,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public bool EnviaLojaVarejo
		{
			get
			{
				return _EnviaLojaVarejo;
			}
			set
			{
				// For a bool the change check passes only on a flip, false to true or true to
				// false.
				if (_EnviaLojaVarejo != value)
				{
					ValidateProperty("EnviaLojaVarejo", value);
					RaiseDataMemberChanging("EnviaLojaVarejo");
					_EnviaLojaVarejo = value;
					RaiseDataMemberChanged("EnviaLojaVarejo");
				}
			}
		}

		/// <summary>
		/// Nullable decimal. Its attributes give precision 8:5 and display format N5.
		/// </summary>
		private Nullable<decimal> _FatorPrecoBase;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N5 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE")]
		#endregion
		[DataMember(Name="FatorPrecoBase",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Fator Preco Base", Description = "", Order = 4,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> FatorPrecoBase
		{
			get
			{
				return _FatorPrecoBase;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.5 to 1.50000 raises nothing and
				// the field keeps the earlier scale.
				if (_FatorPrecoBase != value)
				{
					ValidateProperty("FatorPrecoBase", value);
					RaiseDataMemberChanging("FatorPrecoBase");
					_FatorPrecoBase = value;
					RaiseDataMemberChanged("FatorPrecoBase");
				}
			}
		}

		/// <summary>
		/// Backing field of the third key column, with a length attribute of 25. Unlike the other
		/// keys, its setter also calls OnFilialChanged.
		/// </summary>
		private string _Filial;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - True / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FILIAL]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.FILIAL")]
		#endregion
		[RoundtripOriginal()]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Filial", Description = "", Order = 5,AutoGenerateField = true,GroupName = "")]
		[Key]
		[DataMember(IsRequired=true,Name="Filial",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(25)]
		public String Filial
		{
			get
			{
				// Same normalization as the other key getters: an unset branch reads, and is then
				// stored, as string.Empty.
				if (_Filial.IsNullOrEmpty())
				{
					_Filial = string.Empty;
				}
				return _Filial;
			}
			set
			{
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
					// Runs after RaiseDataMemberChanged, so the field already holds the new branch
					// when the callback starts. The callback's body is empty.
					OnFilialChanged();
				}
			}
		}

		/// <summary>
		/// Nullable date. It is set independently of InicioPromocao, and its setter compares only
		/// against its own previous value.
		/// </summary>
		private Nullable<System.DateTime> _FimPromocao;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - d / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO")]
		#endregion
		[DataMember(Name="FimPromocao",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Fim Promocao", Description = "", Order = 6,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<System.DateTime> FimPromocao
		{
			get
			{
				return _FimPromocao;
			}
			set
			{
				// Like the other nullable setters, assigning null twice in a row raises events
				// only the first time.
				if (_FimPromocao != value)
				{
					ValidateProperty("FimPromocao", value);
					RaiseDataMemberChanging("FimPromocao");
					_FimPromocao = value;
					RaiseDataMemberChanged("FimPromocao");
				}
			}
		}

		/// <summary>
		/// Bool whose EdmKey points to the joined PRODUTOS table. CreateMetaDataMaps does not list
		/// it.
		/// </summary>
		private bool _Inativo;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL.PRODUTOS
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.INATIVO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRODUTOS.INATIVO")]
		#endregion
		[RoundtripOriginal()]
		[DataMember(IsRequired=true,Name="Inativo",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Inativo", Description = "", Order = 38,AutoGenerateField = true,GroupName = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only a flip of the flag runs validation and raises events. Repeated assignments
				// of the same value are ignored.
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
		/// Nullable date, set on its own. No code in this class relates it to FimPromocao.
		/// </summary>
		private Nullable<System.DateTime> _InicioPromocao;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - d / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO")]
		#endregion
		[DataMember(Name="InicioPromocao",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Inicio Promocao", Description = "", Order = 7,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<System.DateTime> InicioPromocao
		{
			get
			{
				return _InicioPromocao;
			}
			set
			{
				// Null to a date raises events. The same date assigned again, even with a
				// different Kind, does not.
				if (_InicioPromocao != value)
				{
					ValidateProperty("InicioPromocao", value);
					RaiseDataMemberChanging("InicioPromocao");
					_InicioPromocao = value;
					RaiseDataMemberChanged("InicioPromocao");
				}
			}
		}

		/// <summary>
		/// Nullable decimal with precision 6:2 and format N2, according to its attributes.
		/// </summary>
		private Nullable<decimal> _MarkUpPrevisto;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO")]
		#endregion
		[DataMember(Name="MarkUpPrevisto",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Mark Up Previsto", Description = "", Order = 9,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> MarkUpPrevisto
		{
			get
			{
				return _MarkUpPrevisto;
			}
			set
			{
				// Scale is ignored in the comparison, so 30.0 and 30.00 count as the same value
				// here.
				if (_MarkUpPrevisto != value)
				{
					ValidateProperty("MarkUpPrevisto", value);
					RaiseDataMemberChanging("MarkUpPrevisto");
					_MarkUpPrevisto = value;
					RaiseDataMemberChanged("MarkUpPrevisto");
				}
			}
		}

		/// <summary>
		/// First of four nullable prices with precision 14:2. Preco1 to Preco4 and PrecoLiquido1 to
		/// PrecoLiquido4 share this setter pattern, and each maps to its upper-case column in
		/// CreateMetaDataMaps.
		/// </summary>
		private Nullable<decimal> _Preco1;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO1]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO1")]
		#endregion
		[DataMember(Name="Preco1",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco1", Description = "", Order = 14,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> Preco1
		{
			get
			{
				return _Preco1;
			}
			set
			{
				// Setting null to 10.50 raises both events. Setting 10.5 afterwards raises none,
				// since 10.5m equals 10.50m.
				if (_Preco1 != value)
				{
					ValidateProperty("Preco1", value);
					RaiseDataMemberChanging("Preco1");
					_Preco1 = value;
					RaiseDataMemberChanged("Preco1");
				}
			}
		}

		/// <summary>
		/// Same rules as Preco1. The only difference is its column, PRECO2.
		/// </summary>
		private Nullable<decimal> _Preco2;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO2]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO2")]
		#endregion
		[DataMember(Name="Preco2",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco2", Description = "", Order = 15,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> Preco2
		{
			get
			{
				return _Preco2;
			}
			set
			{
				if (_Preco2 != value)
				{
					ValidateProperty("Preco2", value);
					RaiseDataMemberChanging("Preco2");
					_Preco2 = value;
					RaiseDataMemberChanged("Preco2");
				}
			}
		}

		/// <summary>
		/// Same rules as Preco1, mapped to PRECO3.
		/// </summary>
		private Nullable<decimal> _Preco3;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO3]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO3")]
		#endregion
		[DataMember(Name="Preco3",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco3", Description = "", Order = 16,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> Preco3
		{
			get
			{
				return _Preco3;
			}
			set
			{
				if (_Preco3 != value)
				{
					ValidateProperty("Preco3", value);
					RaiseDataMemberChanging("Preco3");
					_Preco3 = value;
					RaiseDataMemberChanged("Preco3");
				}
			}
		}

		/// <summary>
		/// Same rules as Preco1, mapped to PRECO4.
		/// </summary>
		private Nullable<decimal> _Preco4;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO4]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO4")]
		#endregion
		[DataMember(Name="Preco4",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco4", Description = "", Order = 17,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> Preco4
		{
			get
			{
				return _Preco4;
			}
			set
			{
				if (_Preco4 != value)
				{
					ValidateProperty("Preco4", value);
					RaiseDataMemberChanging("Preco4");
					_Preco4 = value;
					RaiseDataMemberChanged("Preco4");
				}
			}
		}

		/// <summary>
		/// Nullable decimal mapped to PRECO_LIQUIDO1. No code in this class derives it from Preco1;
		/// each value is set on its own.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido1;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1")]
		#endregion
		[DataMember(Name="PrecoLiquido1",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco Liquido1", Description = "", Order = 10,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> PrecoLiquido1
		{
			get
			{
				return _PrecoLiquido1;
			}
			set
			{
				// Clearing the value to null from a number counts as a change and raises both
				// events.
				if (_PrecoLiquido1 != value)
				{
					ValidateProperty("PrecoLiquido1", value);
					RaiseDataMemberChanging("PrecoLiquido1");
					_PrecoLiquido1 = value;
					RaiseDataMemberChanged("PrecoLiquido1");
				}
			}
		}

		/// <summary>
		/// Mapped to PRECO_LIQUIDO2, with the same setter rules as PrecoLiquido1.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido2;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2")]
		#endregion
		[DataMember(Name="PrecoLiquido2",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco Liquido2", Description = "", Order = 11,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> PrecoLiquido2
		{
			get
			{
				return _PrecoLiquido2;
			}
			set
			{
				if (_PrecoLiquido2 != value)
				{
					ValidateProperty("PrecoLiquido2", value);
					RaiseDataMemberChanging("PrecoLiquido2");
					_PrecoLiquido2 = value;
					RaiseDataMemberChanged("PrecoLiquido2");
				}
			}
		}

		/// <summary>
		/// Mapped to PRECO_LIQUIDO3, with the same setter rules as PrecoLiquido1.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido3;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3")]
		#endregion
		[DataMember(Name="PrecoLiquido3",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco Liquido3", Description = "", Order = 12,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> PrecoLiquido3
		{
			get
			{
				return _PrecoLiquido3;
			}
			set
			{
				if (_PrecoLiquido3 != value)
				{
					ValidateProperty("PrecoLiquido3", value);
					RaiseDataMemberChanging("PrecoLiquido3");
					_PrecoLiquido3 = value;
					RaiseDataMemberChanged("PrecoLiquido3");
				}
			}
		}

		/// <summary>
		/// Mapped to PRECO_LIQUIDO4, with the same setter rules as PrecoLiquido1.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido4;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N2 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4")]
		#endregion
		[DataMember(Name="PrecoLiquido4",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Preco Liquido4", Description = "", Order = 13,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> PrecoLiquido4
		{
			get
			{
				return _PrecoLiquido4;
			}
			set
			{
				if (_PrecoLiquido4 != value)
				{
					ValidateProperty("PrecoLiquido4", value);
					RaiseDataMemberChanging("PrecoLiquido4");
					_PrecoLiquido4 = value;
					RaiseDataMemberChanged("PrecoLiquido4");
				}
			}
		}

		/// <summary>
		/// Backing field of the fourth key column, with a length attribute of 12.
		/// ReplicationImporting reads a property of this name from the entity it receives and
		/// checks it against PRODUTOS.
		/// </summary>
		private string _Produto;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - True / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRODUTO")]
		#endregion
		[DataMember(IsRequired=true,Name="Produto",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Produto", Description = "", Order = 18,AutoGenerateField = true,GroupName = "")]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(12)]
		public String Produto
		{
			get
			{
				// Normalized like the other keys, so an unset product reads as string.Empty
				// instead of null.
				if (_Produto.IsNullOrEmpty())
				{
					_Produto = string.Empty;
				}
				return _Produto;
			}
			set
			{
				// A product code that differs only in trailing spaces or case counts as a change
				// here, because the comparison is ordinal. The PRODUTOS lookup in
				// ReplicationImporting, by contrast, ignores both.
				if (_Produto != value)
				{
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}

		/// <summary>
		/// Nullable decimal. Its attributes give precision 13:10 and format N10, so ten decimal
		/// places are kept for display.
		/// </summary>
		private Nullable<decimal> _PromocaoDesconto;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - True / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - N10 / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO")]
		#endregion
		[DataMember(Name="PromocaoDesconto",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Promocao Desconto", Description = "", Order = 19,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		public Nullable<decimal> PromocaoDesconto
		{
			get
			{
				return _PromocaoDesconto;
			}
			set
			{
				if (_PromocaoDesconto != value)
				{
					ValidateProperty("PromocaoDesconto", value);
					RaiseDataMemberChanging("PromocaoDesconto");
					_PromocaoDesconto = value;
					RaiseDataMemberChanged("PromocaoDesconto");
				}
			}
		}

		/// <summary>
		/// Nullable string whose EdmKey points to PRODUTOS. Unlike the key strings, its getter
		/// returns null as stored and never normalizes.
		/// </summary>
		private string _RedeLojas;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL.PRODUTOS
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.REDE_LOJAS]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRODUTOS.REDE_LOJAS")]
		#endregion
		[DataMember(Name="RedeLojas",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Rede Lojas", Description = "", Order = 62,AutoGenerateField = true,GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		public String RedeLojas
		{
			get
			{
				return _RedeLojas;
			}
			set
			{
				if (_RedeLojas != value)
				{
					ValidateProperty("RedeLojas", value);
					RaiseDataMemberChanging("RedeLojas");
					_RedeLojas = value;
					RaiseDataMemberChanged("RedeLojas");
				}
			}
		}

		/// <summary>
		/// Nullable int whose EdmKey points to PRODUTOS. It has no map in CreateMetaDataMaps.
		/// </summary>
		private Nullable<int> _TipoStatusProduto;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - True / DataFormatString - null / IsPlainText - True / TableName - PRODUTOS_PRECO_FILIAL.PRODUTOS
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.TIPO_STATUS_PRODUTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_FILIAL.PRODUTOS.TIPO_STATUS_PRODUTO")]
		#endregion
		[RoundtripOriginal()]
		[DataMember(Name="TipoStatusProduto",EmitDefaultValue=true)]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"Tipo Status Produto", Description = "", Order = 76,AutoGenerateField = true,GroupName = "")]
		public Nullable<int> TipoStatusProduto
		{
			get
			{
				return _TipoStatusProduto;
			}
			set
			{
				if (_TipoStatusProduto != value)
				{
					ValidateProperty("TipoStatusProduto", value);
					RaiseDataMemberChanging("TipoStatusProduto");
					_TipoStatusProduto = value;
					RaiseDataMemberChanged("TipoStatusProduto");
				}
			}
		}

		/// <summary>
		/// No code in this class assigns it. Its EdmKey is an expression joining the four key
		/// columns as NAME=value pairs separated by {#}, for example
		/// CODIGO_TAB_PRECO=01{#}COR_PRODUTO=02{#}FILIAL=LOJA1{#}PRODUTO=P100. Its FunctionalPoint
		/// data sets ExcludedAsFilter to true.
		/// </summary>
		private string _FiltroRep;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - 
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + PRODUTOS_PRECO_FILIAL.PRODUTO]")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + \"{#}COR_PRODUTO=\" + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + \"{#}FILIAL=\" + PRODUTOS_PRECO_FILIAL.FILIAL + \"{#}PRODUTO=\" + PRODUTOS_PRECO_FILIAL.PRODUTO")]
		#endregion
		[RoundtripOriginal()]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"", Description = "", Order = 0,AutoGenerateField = true,GroupName = "")]
		[DataMember(IsRequired=true,Name="FiltroRep",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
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
					// The value is validated like any other field, even though its attributes mark
					// it not editable.
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Its EdmKey is the literal "PRODUTOS_PRECO_FILIAL", the same table name OnSearching uses
		/// to filter the repository view.
		/// </summary>
		private string _TabelaRep;		
		/// <summary>
		///Publication:<br/>
		///IsEditable - False / IsUpdatable - False / IsKey - False / IsNullable - False / DataFormatString - null / IsPlainText - True / TableName - 
		/// </summary>
		#region FunctionalPoint Attribute

		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECO_FILIAL']")]
		#endregion
		#region BeltaroPublicationField Attribute

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS_PRECO_FILIAL\"")]
		#endregion
		[RoundtripOriginal()]
		[XmlAttribute]		
		[Editable(true)]
		[Display(Name = @"", Description = "", Order = 0,AutoGenerateField = true,GroupName = "")]
		[DataMember(IsRequired=true,Name="TabelaRep",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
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
					// Same change-on-difference rule as the other string setters, with no
					// normalization of null.
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion

		#region Complex Properties

		/// <summary>
		/// Starts null. The getter replaces it with an empty List on first read, so callers can
		/// enumerate it and call Count() without a null check.
		/// </summary>
		private IEnumerable<ProdutosPrecoFilialLog> _ProdutosPrecoFilialLogList;
		/// <summary>
		/// The Association lists the keys in the order CorProduto, Filial, CodigoTabPreco, Produto
		/// on both sides. FillDetails and AdjustHierarchyForSaving code the same four-key match by
		/// hand, so a change to the key set has to be made in all three places.
		/// </summary>
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[XmlAttribute()]
		[Include]
		[Composition()]
		[SoapIgnore()]
		[Association("FK_ProdutosPrecoFilial_ProdutosPrecoFilialLog", "CorProduto,Filial,CodigoTabPreco,Produto", "CorProduto,Filial,CodigoTabPreco,Produto", IsForeignKey = false)]
		[DataMember(Name="ProdutosPrecoFilialLogList",EmitDefaultValue=true)]		
		public IEnumerable<ProdutosPrecoFilialLog> ProdutosPrecoFilialLogList
		{
		  get
		  {
			// The lazily created list is stored, so later reads return the same instance until the
			// setter replaces it.
			if(_ProdutosPrecoFilialLogList == null)
			{
				_ProdutosPrecoFilialLogList = new List<ProdutosPrecoFilialLog>();
			  }
			  return _ProdutosPrecoFilialLogList;
		  }
		  set
		  {
			// Reference comparison. Assigning another collection holding the same items still
			// raises the event, while adding to the current list raises nothing. It uses
			// RaisePropertyChanged rather than the DataMember events of the scalar properties, and
			// runs no validation.
			if (_ProdutosPrecoFilialLogList != value)
			{
			  _ProdutosPrecoFilialLogList = value;
			  RaisePropertyChanged("ProdutosPrecoFilialLogList");
			}
		  }
		}

		#endregion

		#region RepositoryList
		
		
		/// <summary>
		/// Extends the base metadata with the column map for POS9531.PRODUTOS_PRECO_FILIAL. If the
		/// base list already has an entry for that entity set it is reused; otherwise a new entry
		/// typed as PRODUTOS_PRECO_FILIAL, with CheckExistence false, is added.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();		
		
			// FirstOrDefault gives null when no entry has this qualified name, which is the case
			// the block below handles.
			EdmEntityMetaData meta = result.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_FILIAL").FirstOrDefault();
			if (meta == null)
			{
				// The name string here must equal the one searched for just above, or a second
				// call to the lookup would add a duplicate entry.
				meta = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(PRODUTOS_PRECO_FILIAL), QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL" };
				result.Add(meta);
			}			
			// Eighteen properties are mapped, four of them keys (Filial, Produto, CorProduto,
			// CodigoTabPreco), each with an empty TargetKeyName. Empresa, EnviaLojaVarejo,
			// Inativo, RedeLojas, TipoStatusProduto, FiltroRep and TabelaRep have no map. Entries
			// are appended to PropertiesMap as they stand, without checking for ones already
			// present.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			// Last key map. Source is this class's property name and Target is the upper-case
			// column, so renaming a property means editing both its declaration and its Source
			// here.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPrecoBase", Target = "FATOR_PRECO_BASE", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MarkUpPrevisto", Target = "MARK_UP_PREVISTO", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false , IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECO_FILIAL", RelationPropertyName = "PRODUTOS_PRECO_FILIAL" });
			// Returns the same list object the base call produced, now holding the extended entry.
			return result;
		}
		
		#endregion

		#region PropertyChanged

		/// <summary>
		/// Adds nothing to the base behaviour; every property notification passes straight through.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}		
		#endregion

		#region OnSearching

		/// <summary>
		/// Narrows the query passed by reference. When searchList has no Exporting entry, or that
		/// entry's CARGA is true, searchDefinition is left unchanged and the whole table can be
		/// read. Otherwise it is replaced by an inner join with one page of keys from the
		/// repository view.
		/// </summary>
		public static void OnSearching(ref IQueryable<ProdutosPrecoFilial> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The data context is taken from the query's Context property. The as-cast yields null
			// if that property holds another type, and the repository view below is read through
			// it.
			ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

			#region Importação Modular - Início

			// Only the first entry named Exporting is read; any further ones are ignored.
			EntitySearch e = searchList.Where(e2 => e2.EntityName == "Exporting").FirstOrDefault();
			bool carga = false;
			int pageSize = 0;
			if (!e.IsNullOrEmpty())
			{
				// Both values are unboxed with direct casts, so CARGA has to be a bool and
				// PAGINACAO_TAKE an int. A null or differently typed value makes the cast throw.
				carga = (bool)(e.GetExpressionValue("CARGA"));
				pageSize = (int)(e.GetExpressionValue("PAGINACAO_TAKE"));
			}

			// Incremental path, taken only when an Exporting entry exists and CARGA is false. For
			// example, CARGA false with PAGINACAO_TAKE 500 limits the export to at most 500
			// distinct keys from the view, while CARGA true skips this block entirely.
			if (!e.IsNullOrEmpty() && !carga)
			{
				// Acts as the cutoff: only view rows created at or before this time count, so rows
				// added after the read time wait for a later run. The cast requires a DateTime
				// value.
				DateTime dtHrLeituraRepositorio = (DateTime)e.GetExpressionValue("DATA_HORA_CRIACAO");				
				// VERSAO must match exactly. Further down, Take(pageSize) limits the number of
				// distinct key groups, not view rows, so a PAGINACAO_TAKE of 0 takes no groups and
				// the join returns no entities.
				String versao = (String)e.GetExpressionValue("VERSAO");				

				// The inner join keeps only entities whose four key columns match a repository
				// group. An entity with no recorded change is dropped, and one with several
				// changes appears once, whatever their change types, because the grouping key
				// leaves out ID_ETL_TIPO.
				searchDefinition = searchDefinition.Join(
					(
					from vw in context.VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL
					where vw.TABELA == "PRODUTOS_PRECO_FILIAL"
					&& vw.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
					&& vw.VERSAO == versao
					orderby vw.ID
					group vw by new { vw.CODIGO_TAB_PRECO, vw.COR_PRODUTO, vw.FILIAL, vw.PRODUTO, TabelaRep = vw.TABELA } into rg
					select
					new
					{
						// Each group collapses all repository rows for one key
						// into a single row. For example, three price edits of one product in one
						// branch under two ID_ETL_TIPO values give one group, and so one exported entity.
						CODIGO_TAB_PRECO = rg.Key.CODIGO_TAB_PRECO,
						COR_PRODUTO = rg.Key.COR_PRODUTO,
						FILIAL = rg.Key.FILIAL,
						PRODUTO = rg.Key.PRODUTO,
						TABELA = rg.Key.TabelaRep
					}).
					Take(pageSize),
						entity0 => new { CODIGO_TAB_PRECO = entity0.CodigoTabPreco, COR_PRODUTO = entity0.CorProduto, FILIAL = entity0.Filial, PRODUTO = entity0.Produto },
						entity1 => new { entity1.CODIGO_TAB_PRECO, entity1.COR_PRODUTO, entity1.FILIAL, entity1.PRODUTO },
						(entity0, entity1) => entity0);
			}

			#endregion

		}				
		#endregion

		#region AssociationCallbacks

		/// <summary>
		/// Called from the Filial setter after its change events. Its body is empty, so a branch
		/// change triggers nothing further.
		/// </summary>
		private void OnFilialChanged()
		{
		}
		#endregion

		#region ReplicationImporting

		/// <summary>
		/// Accepts an imported entity only when its Produto exists in PRODUTOS. It reads the value
		/// by property name from the argument, not from this instance, and queries a fresh
		/// ExtendedPOS9531 context. On success it returns the argument unchanged; with no match it
		/// throws DomainException, which stops the import of that row.
		/// </summary>
		public Entity ReplicationImporting(Entity entity)
		{
			// A new context is created on every call, so each import check queries the database
			// again.
			ExtendedPOS9531 context = new ExtendedPOS9531();

			// The cast requires the passed entity's Produto to be a string.
			String product = (String)entity.GetPropertyValue("Produto");
			// TrimEnd with an empty char array removes trailing whitespace. Codes are compared
			// without trailing spaces and ignoring case, so "ABC  " matches "abc".
			PRODUTOS RepMapParent = context.PRODUTOS.Where(it =>  (it.PRODUTO.TrimEnd(new char[] { }).ToUpper() == product.TrimEnd(new char[] { }).ToUpper())).FirstOrDefault();

			// FirstOrDefault gives null when no PRODUTOS row matches, and this test turns that
			// into the rejection below.
			if (RepMapParent.IsNullOrEmpty())
			{
				// The message states that PRODUTOS_PRECO_FILIAL cannot be updated because PRODUTOS
				// does not exist, which is what the caller receives.
				throw new DomainException("Impossível atualizar PRODUTOS_PRECO_FILIAL porque PRODUTOS não existe.");
			}

			// The same reference is returned; nothing on it is modified here.
			return entity;
		}

		#endregion

		#region AfterAddCallBack

		/// <summary>
		/// Hook with an empty body, so adding this entity runs no extra logic.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		#endregion

		#region BeforeDeleteCallback

		/// <summary>
		/// Hook with an empty body, so deleting this entity runs no extra logic beforehand.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Visual States Rules
		
		/// <summary>
		/// The getter always returns null. The property is excluded from XML and data-contract
		/// serialization, so it is never sent with the entity.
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

		/// <summary>
		/// Each per-field rule property that follows is a plain holder. It starts null, stores
		/// whatever rule is assigned, raises PropertyChanged only for a different reference, and is
		/// kept out of serialization by XmlIgnore and IgnoreDataMember.
		/// </summary>
		private VisualStateRule _CodigoTabPrecoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			  get
			  {
				return _CodigoTabPrecoStateRule;
			  }
			  set
			  {
				// Reference comparison: reassigning the same rule object raises nothing, even if
				// its contents were changed in the meantime.
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for the CorProduto key field. Null means no rule has been assigned.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
			  get
			  {
				return _CorProdutoStateRule;
			  }
			  set
			  {
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for DataParaTransferencia. Setting it does not touch the date value itself.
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
		/// Rule slot for Empresa, a field whose FunctionalPoint data marks it not editable. The
		/// slot itself enforces nothing.
		/// </summary>
		private VisualStateRule _EmpresaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EmpresaStateRule
		{
			  get
			  {
				return _EmpresaStateRule;
			  }
			  set
			  {
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for EnviaLojaVarejo. Like all these slots it raises PropertyChanged rather
		/// than the DataMember events used by the value properties.
		/// </summary>
		private VisualStateRule _EnviaLojaVarejoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EnviaLojaVarejoStateRule
		{
			  get
			  {
				return _EnviaLojaVarejoStateRule;
			  }
			  set
			  {
				if (_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for FatorPrecoBase. The nested log rule class has no member for this field.
		/// </summary>
		private VisualStateRule _FatorPrecoBaseStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FatorPrecoBaseStateRule
		{
			  get
			  {
				return _FatorPrecoBaseStateRule;
			  }
			  set
			  {
				if (_FatorPrecoBaseStateRule != value)
				{
					_FatorPrecoBaseStateRule = value;
					RaisePropertyChanged("FatorPrecoBaseStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Setting this rule does not call OnFilialChanged; only the Filial value setter does.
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
		/// Rule slot for FimPromocao, independent of the InicioPromocao slot.
		/// </summary>
		private VisualStateRule _FimPromocaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FimPromocaoStateRule
		{
			  get
			  {
				return _FimPromocaoStateRule;
			  }
			  set
			  {
				if (_FimPromocaoStateRule != value)
				{
					_FimPromocaoStateRule = value;
					RaisePropertyChanged("FimPromocaoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for Inativo. A null value means no rule has been set.
		/// </summary>
		private VisualStateRule _InativoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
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
		/// Rule slot for InicioPromocao.
		/// </summary>
		private VisualStateRule _InicioPromocaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InicioPromocaoStateRule
		{
			  get
			  {
				return _InicioPromocaoStateRule;
			  }
			  set
			  {
				if (_InicioPromocaoStateRule != value)
				{
					_InicioPromocaoStateRule = value;
					RaisePropertyChanged("InicioPromocaoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for MarkUpPrevisto, which also has no counterpart in the log rule class.
		/// </summary>
		private VisualStateRule _MarkUpPrevistoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule MarkUpPrevistoStateRule
		{
			  get
			  {
				return _MarkUpPrevistoStateRule;
			  }
			  set
			  {
				if (_MarkUpPrevistoStateRule != value)
				{
					_MarkUpPrevistoStateRule = value;
					RaisePropertyChanged("MarkUpPrevistoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slots for the four prices follow, one per property.
		/// </summary>
		private VisualStateRule _Preco1StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco1StateRule
		{
			  get
			  {
				return _Preco1StateRule;
			  }
			  set
			  {
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				}
			  }
		}
	
		private VisualStateRule _Preco2StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco2StateRule
		{
			  get
			  {
				return _Preco2StateRule;
			  }
			  set
			  {
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				}
			  }
		}
	
		private VisualStateRule _Preco3StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco3StateRule
		{
			  get
			  {
				return _Preco3StateRule;
			  }
			  set
			  {
				if (_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					RaisePropertyChanged("Preco3StateRule");
				}
			  }
		}
	
		private VisualStateRule _Preco4StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco4StateRule
		{
			  get
			  {
				return _Preco4StateRule;
			  }
			  set
			  {
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slots for the four net prices follow, each with the same reference-change rule.
		/// </summary>
		private VisualStateRule _PrecoLiquido1StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoLiquido1StateRule
		{
			  get
			  {
				return _PrecoLiquido1StateRule;
			  }
			  set
			  {
				if (_PrecoLiquido1StateRule != value)
				{
					_PrecoLiquido1StateRule = value;
					RaisePropertyChanged("PrecoLiquido1StateRule");
				}
			  }
		}
	
		private VisualStateRule _PrecoLiquido2StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoLiquido2StateRule
		{
			  get
			  {
				return _PrecoLiquido2StateRule;
			  }
			  set
			  {
				if (_PrecoLiquido2StateRule != value)
				{
					_PrecoLiquido2StateRule = value;
					RaisePropertyChanged("PrecoLiquido2StateRule");
				}
			  }
		}
	
		private VisualStateRule _PrecoLiquido3StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoLiquido3StateRule
		{
			  get
			  {
				return _PrecoLiquido3StateRule;
			  }
			  set
			  {
				if (_PrecoLiquido3StateRule != value)
				{
					_PrecoLiquido3StateRule = value;
					RaisePropertyChanged("PrecoLiquido3StateRule");
				}
			  }
		}
	
		private VisualStateRule _PrecoLiquido4StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoLiquido4StateRule
		{
			  get
			  {
				return _PrecoLiquido4StateRule;
			  }
			  set
			  {
				if (_PrecoLiquido4StateRule != value)
				{
					_PrecoLiquido4StateRule = value;
					RaisePropertyChanged("PrecoLiquido4StateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for the Produto key field.
		/// </summary>
		private VisualStateRule _ProdutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
			  get
			  {
				return _ProdutoStateRule;
			  }
			  set
			  {
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for PromocaoDesconto.
		/// </summary>
		private VisualStateRule _PromocaoDescontoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PromocaoDescontoStateRule
		{
			  get
			  {
				return _PromocaoDescontoStateRule;
			  }
			  set
			  {
				if (_PromocaoDescontoStateRule != value)
				{
					_PromocaoDescontoStateRule = value;
					RaisePropertyChanged("PromocaoDescontoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for RedeLojas.
		/// </summary>
		private VisualStateRule _RedeLojasStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule RedeLojasStateRule
		{
			  get
			  {
				return _RedeLojasStateRule;
			  }
			  set
			  {
				if (_RedeLojasStateRule != value)
				{
					_RedeLojasStateRule = value;
					RaisePropertyChanged("RedeLojasStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for TipoStatusProduto.
		/// </summary>
		private VisualStateRule _TipoStatusProdutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoStatusProdutoStateRule
		{
			  get
			  {
				return _TipoStatusProdutoStateRule;
			  }
			  set
			  {
				if (_TipoStatusProdutoStateRule != value)
				{
					_TipoStatusProdutoStateRule = value;
					RaisePropertyChanged("TipoStatusProdutoStateRule");
				}
			  }
		}
	
		/// <summary>
		/// Rule slot for FiltroRep, whose value is not assigned anywhere in this class.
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
		/// Rule slot for TabelaRep.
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
		/// Rule container for the child log list, created on first read.
		/// </summary>
		private ProdutosPrecoFilialLogVisualStateRule _ProdutosPrecoFilialLogListStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]		
		public ProdutosPrecoFilialLogVisualStateRule ProdutosPrecoFilialLogListStateRule
		{
			// There is no setter. The first read creates a container and later reads return that
			// same instance, so callers change its members instead of replacing it.
			get
			{
				if(_ProdutosPrecoFilialLogListStateRule == null)
				{
					_ProdutosPrecoFilialLogListStateRule = new ProdutosPrecoFilialLogVisualStateRule();
				}
				return _ProdutosPrecoFilialLogListStateRule;
			}
			}

	
		/// <summary>
		/// Holds one VisualStateRule per field of the child log rows, plus All. It includes
		/// DataAtivacao, DataDigitacao and Processado, which have no counterpart among this
		/// entity's properties. It has no member for Empresa, EnviaLojaVarejo, FatorPrecoBase,
		/// Inativo, MarkUpPrevisto, RedeLojas, TipoStatusProduto, FiltroRep or TabelaRep.
		/// </summary>
		public class ProdutosPrecoFilialLogVisualStateRule : INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Invokes the handlers only when the IsNull extension reports the event as set. With
			/// no subscribers, the call does nothing.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Every setter in this nested class passes its own property name through here.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// A rule for the log list as a whole. Setting it leaves the per-field rules alone, and
			/// setting a per-field rule leaves All alone.
			/// </summary>
			private VisualStateRule _All;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule All
			{
				  get
				  {
					return _All;
				  }
				  set
				  {
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				  }
			}
		
			/// <summary>
			/// Shares its name with the parent's key property, but here it holds a rule, not a key
			/// value.
			/// </summary>
			private VisualStateRule _CodigoTabPreco;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoTabPreco
			{
				  get
				  {
					return _CodigoTabPreco;
				  }
				  set
				  {
					if (_CodigoTabPreco != value)
					{
						_CodigoTabPreco = value;
						RaisePropertyChanged("CodigoTabPreco");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' CorProduto.
			/// </summary>
			private VisualStateRule _CorProduto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CorProduto
			{
				  get
				  {
					return _CorProduto;
				  }
				  set
				  {
					if (_CorProduto != value)
					{
						_CorProduto = value;
						RaisePropertyChanged("CorProduto");
					}
				  }
			}
		
			/// <summary>
			/// Rule for a log field that this entity does not have.
			/// </summary>
			private VisualStateRule _DataAtivacao;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataAtivacao
			{
				  get
				  {
					return _DataAtivacao;
				  }
				  set
				  {
					if (_DataAtivacao != value)
					{
						_DataAtivacao = value;
						RaisePropertyChanged("DataAtivacao");
					}
				  }
			}
		
			/// <summary>
			/// Rule for another log-only field, DataDigitacao.
			/// </summary>
			private VisualStateRule _DataDigitacao;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataDigitacao
			{
				  get
				  {
					return _DataDigitacao;
				  }
				  set
				  {
					if (_DataDigitacao != value)
					{
						_DataDigitacao = value;
						RaisePropertyChanged("DataDigitacao");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' DataParaTransferencia.
			/// </summary>
			private VisualStateRule _DataParaTransferencia;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataParaTransferencia
			{
				  get
				  {
					return _DataParaTransferencia;
				  }
				  set
				  {
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' Filial. Assigning it does not call the parent's
			/// OnFilialChanged.
			/// </summary>
			private VisualStateRule _Filial;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Filial
			{
				  get
				  {
					return _Filial;
				  }
				  set
				  {
					if (_Filial != value)
					{
						_Filial = value;
						RaisePropertyChanged("Filial");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' FimPromocao.
			/// </summary>
			private VisualStateRule _FimPromocao;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule FimPromocao
			{
				  get
				  {
					return _FimPromocao;
				  }
				  set
				  {
					if (_FimPromocao != value)
					{
						_FimPromocao = value;
						RaisePropertyChanged("FimPromocao");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' InicioPromocao.
			/// </summary>
			private VisualStateRule _InicioPromocao;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule InicioPromocao
			{
				  get
				  {
					return _InicioPromocao;
				  }
				  set
				  {
					if (_InicioPromocao != value)
					{
						_InicioPromocao = value;
						RaisePropertyChanged("InicioPromocao");
					}
				  }
			}
		
			/// <summary>
			/// Rules for the log rows' four prices follow.
			/// </summary>
			private VisualStateRule _Preco1;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco1
			{
				  get
				  {
					return _Preco1;
				  }
				  set
				  {
					if (_Preco1 != value)
					{
						_Preco1 = value;
						RaisePropertyChanged("Preco1");
					}
				  }
			}
		
			private VisualStateRule _Preco2;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco2
			{
				  get
				  {
					return _Preco2;
				  }
				  set
				  {
					if (_Preco2 != value)
					{
						_Preco2 = value;
						RaisePropertyChanged("Preco2");
					}
				  }
			}
		
			private VisualStateRule _Preco3;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco3
			{
				  get
				  {
					return _Preco3;
				  }
				  set
				  {
					if (_Preco3 != value)
					{
						_Preco3 = value;
						RaisePropertyChanged("Preco3");
					}
				  }
			}
		
			private VisualStateRule _Preco4;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco4
			{
				  get
				  {
					return _Preco4;
				  }
				  set
				  {
					if (_Preco4 != value)
					{
						_Preco4 = value;
						RaisePropertyChanged("Preco4");
					}
				  }
			}
		
			/// <summary>
			/// Rules for the log rows' four net prices follow.
			/// </summary>
			private VisualStateRule _PrecoLiquido1;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoLiquido1
			{
				  get
				  {
					return _PrecoLiquido1;
				  }
				  set
				  {
					if (_PrecoLiquido1 != value)
					{
						_PrecoLiquido1 = value;
						RaisePropertyChanged("PrecoLiquido1");
					}
				  }
			}
		
			private VisualStateRule _PrecoLiquido2;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoLiquido2
			{
				  get
				  {
					return _PrecoLiquido2;
				  }
				  set
				  {
					if (_PrecoLiquido2 != value)
					{
						_PrecoLiquido2 = value;
						RaisePropertyChanged("PrecoLiquido2");
					}
				  }
			}
		
			private VisualStateRule _PrecoLiquido3;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoLiquido3
			{
				  get
				  {
					return _PrecoLiquido3;
				  }
				  set
				  {
					if (_PrecoLiquido3 != value)
					{
						_PrecoLiquido3 = value;
						RaisePropertyChanged("PrecoLiquido3");
					}
				  }
			}
		
			private VisualStateRule _PrecoLiquido4;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoLiquido4
			{
				  get
				  {
					return _PrecoLiquido4;
				  }
				  set
				  {
					if (_PrecoLiquido4 != value)
					{
						_PrecoLiquido4 = value;
						RaisePropertyChanged("PrecoLiquido4");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log-only field Processado.
			/// </summary>
			private VisualStateRule _Processado;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Processado
			{
				  get
				  {
					return _Processado;
				  }
				  set
				  {
					if (_Processado != value)
					{
						_Processado = value;
						RaisePropertyChanged("Processado");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' Produto.
			/// </summary>
			private VisualStateRule _Produto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Produto
			{
				  get
				  {
					return _Produto;
				  }
				  set
				  {
					if (_Produto != value)
					{
						_Produto = value;
						RaisePropertyChanged("Produto");
					}
				  }
			}
		
			/// <summary>
			/// Rule for the log rows' PromocaoDesconto, the last member of the nested class.
			/// </summary>
			private VisualStateRule _PromocaoDesconto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PromocaoDesconto
			{
				  get
				  {
					return _PromocaoDesconto;
				  }
				  set
				  {
					if (_PromocaoDesconto != value)
					{
						_PromocaoDesconto = value;
						RaisePropertyChanged("PromocaoDesconto");
					}
				  }
			}
		}


		#endregion
	}
}
