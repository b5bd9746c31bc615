/*
 * Defines a batch entity over the MID_NOTA_LOTE table, together with its composed MidNotaLoteMov
 * child rows and a set of per-field UI state rules. Every persistent property uses the same
 * setter: equal values return early, then the value is validated, a changing notice is raised, the
 * field is stored and a changed notice is raised. On load, FillDetails pulls this batch's child
 * rows through the domain service and hands each child the same context and search string. On
 * save, AdjustHierarchyForSaving relinks loose child entries in a ChangeSet to this parent by
 * their positions in that change set. CreateMetaDataMaps tells the data layer which properties
 * land in which MID_NOTA_LOTE columns, and OnAfterAdd gives a new batch its key.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using System.Runtime.Serialization;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.MID6601.BO.Domains;
	using System.Linq;
	
	
	/// <summary>
	/// Entity Class MidNotaLote
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MidNotaLote")]
	[BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE.ID_NOTA_LOTE", IsUpdatable=true, EdmName="Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLote,MidNotaLote.MidNotaLoteMov,MidNotaLoteMov.MidNotaLoteMovEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon|MID_NOTA:IdNota|MID_PRODUTO:IdProduto|MID_SERVICO_DETALHE:IdServicoDetalhe];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaLote : Entity
	{
		
		#region Private Fields
		
		/// <summary>
		/// Backing fields for the persistent properties. The property setters are the only code
		/// here that writes them, apart from the lazy seeding of _TemporaryIdNotaLote in its
		/// getter.
		/// </summary>
		private string _CnpjCpf;
		/// <summary>
		/// A non-nullable DateTime holds DateTime.MinValue until it is set, and the setter's
		/// equality check treats that default as an ordinary value.
		/// </summary>
		private System.DateTime _DataLote;
		private string _DescGrupoEconomico;
		private string _DescrProduto;
		private string _DescrServico;
		private string _DescrServicoTipo;
		private int _IdCadastro;
		private int _IdGpecon;
		private int _IdMidPfj;
		private int _IdNota;
		/// <summary>
		/// Nullable fields such as this one, _IdToken, _LxStatusLote and _NfEmissao back columns
		/// whose FunctionalPoint metadata says IsNull[true]. The lifted != in their setters treats
		/// null and null as equal, so assigning null over null validates nothing and raises
		/// nothing.
		/// </summary>
		private Nullable<int> _IdNotaCc;
		private int _IdNotaLote;
		private int _IdProduto;
		private int _IdServico;
		private int _IdServicoDetalhe;
		private int _IdServicoTipo;
		private Nullable<System.Guid> _IdToken;
		private byte _LxGrupoServico;
		private Nullable<byte> _LxStatusLote;
		private Nullable<System.DateTime> _NfEmissao;
		private string _NomeFantasiaApelido;
		private string _NrRecibo;
		private string _XmlLote;
		/// <summary>
		/// Client-side temporary key, serialized under the contract name EntityKeyLocalRelation.
		/// Its getter seeds it lazily from _IdNotaLote.
		/// </summary>
		private int _TemporaryIdNotaLote;
		/// <summary>
		/// Child rows of this batch. The field stays null until the getter replaces it with an
		/// empty List on first read, or until FillDetails or AdjustHierarchyForSaving assigns a
		/// collection.
		/// </summary>
		private IEnumerable<MidNotaLoteMov> _MidNotaLoteMovList;
		/// <summary>
		/// One VisualStateRule per persistent property, exposed by the state-rule properties
		/// further down. None of them are serialized with the entity.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		private VisualStateRule _DataLoteStateRule;
		private VisualStateRule _DescGrupoEconomicoStateRule;
		private VisualStateRule _DescrProdutoStateRule;
		private VisualStateRule _DescrServicoStateRule;
		private VisualStateRule _DescrServicoTipoStateRule;
		private VisualStateRule _IdCadastroStateRule;
		private VisualStateRule _IdGpeconStateRule;
		private VisualStateRule _IdMidPfjStateRule;
		private VisualStateRule _IdNotaStateRule;
		private VisualStateRule _IdNotaCcStateRule;
		private VisualStateRule _IdNotaLoteStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _IdServicoStateRule;
		private VisualStateRule _IdServicoDetalheStateRule;
		private VisualStateRule _IdServicoTipoStateRule;
		private VisualStateRule _IdTokenStateRule;
		private VisualStateRule _LxGrupoServicoStateRule;
		private VisualStateRule _LxStatusLoteStateRule;
		private VisualStateRule _NfEmissaoStateRule;
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		private VisualStateRule _NrReciboStateRule;
		private VisualStateRule _XmlLoteStateRule;
		/// <summary>
		/// State rules for the child rows. MidNotaLoteMovListStateRule creates this object on first
		/// read, and nothing replaces it afterwards because that property has no setter.
		/// </summary>
		private MidNotaLoteMovVisualStateRule _MidNotaLoteMovListStateRule;
		#endregion

		
		#region Methods
		
		#region Rules_1_0_0
		
		/// <summary>
		/// Loads this batch's child rows through the domain service, then asks each child to load
		/// its own details with the same search string, so detail loading goes one level further
		/// down per child. It overwrites whatever MidNotaLoteMovList held before. Because ToArray
		/// builds a new array on every call, the setter sees a different reference each time and
		/// always raises its property change.
		/// </summary>
		public virtual void FillDetails(MidNotaLoteDSDomainService context, string serializedEntitySearch = null)
		{
			// The search string is passed to the service unchanged, or as null when omitted, and
			// the rows that come back are kept only if their IdNotaLote equals this batch's key.
			// ToArray materializes the result once, so the loop and later readers see a fixed
			// snapshot rather than re-running the query. Example: for batch 7, returned rows with
			// IdNotaLote 7, 7 and 9 leave a two-element array.
			this.MidNotaLoteMovList = context.GetMidNotaLoteMovByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLote == this.IdNotaLote).ToArray();
			// Each child receives the same context and search string as this batch.
			foreach(MidNotaLoteMov r in this.MidNotaLoteMovList)
			{
				r.FillDetails(context, serializedEntitySearch);
			}
		}
		
		/// <summary>
		/// Rebuilds parent-child links for a save when MidNotaLoteMov entries reach the change set
		/// with no association data and no parent reference. A child is matched by foreign key
		/// value alone: its IdNotaLote must equal this batch's key. Returns true only when at least
		/// one child was linked. It returns false and changes nothing when no loose child matches,
		/// or when this batch's list already holds children.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool result = false;
			// A candidate entry must meet all four conditions: it holds a MidNotaLoteMov, that
			// child's MidNotaLote is null, both Associations and OriginalAssociations are null,
			// and the keys match. The loop below sets Associations on every child it links, so a
			// second call on the same change set picks none of them again.
			List<ChangeSetEntry> inverseEntities = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaLoteMov && ((MidNotaLoteMov)e.Entity).MidNotaLote == null && e.Associations == null && e.OriginalAssociations == null && (((MidNotaLoteMov)e.Entity)).IdNotaLote == this.IdNotaLote)).ToList();
			// Count() goes through the getter, which never returns null, so an untouched batch
			// counts as empty. A batch whose list FillDetails already filled is left as it is,
			// even if loose children are present.
			if((inverseEntities.Count > 0) && (this.MidNotaLoteMovList.Count() == 0))
			{
				// The list is replaced by the loose children in change-set order, so each position
				// in MidNotaLoteMovList lines up with the same position in associationIndex as the
				// loop fills it.
				this.MidNotaLoteMovList = inverseEntities.Select(e => (MidNotaLoteMov)e.Entity).ToList();
				List<int> associationIndex = new List<int>();
				// Position of this batch's own entry in ChangeSetEntries, which every linked child
				// records as its parent. IndexOf yields -1 when entity is not in this change set,
				// and that -1 would then be written into each child's association.
				int parentEntitiesIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Worked example: ChangeSetEntries holds the batch at 0 and two loose children at
				// 3 and 5. Each child gets MidNotaLote set to this batch and Associations
				// {"MidNotaLote": [0]}. associationIndex ends as [3, 5], which is stored on the
				// parent after the loop under MidNotaLoteMovList.
				foreach(ChangeSetEntry e in inverseEntities)
				{
					associationIndex.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((MidNotaLoteMov)e.Entity).MidNotaLote = this;
					// The filter required Associations to be null, so this Add cannot collide with
					// an existing key. The child's own AdjustHierarchyForSaving runs only after
					// its parent link and association are in place.
					e.Associations = new Dictionary<string,int[]>();
					((Dictionary<string,int[]>)e.Associations).Add("MidNotaLote", new int[]{parentEntitiesIndex});
					((MidNotaLoteMov)e.Entity).AdjustHierarchyForSaving(e, changeSet);
				}
				// Set once at least one child has been linked; it is the only path that returns
				// true.
				result = true;
				// The parent may already carry associations for other relations, so an existing
				// dictionary is reused. The cast that follows requires it to be a
				// Dictionary<string,int[]>, and Dictionary.Add throws ArgumentException if a
				// MidNotaLoteMovList key is already present.
				if(entity.Associations == null)
				{
					entity.Associations = new Dictionary<string,int[]>();
				}
				((Dictionary<string,int[]>)entity.Associations).Add("MidNotaLoteMovList", associationIndex.ToArray());
			}
			return result;
		}
		#endregion

		#endregion
		
		#region Persistent Properties
		
		#region CnpjCpf
		/// <summary>
		/// The CnpjCpf text comes through the CADASTRO_EMISSOR lookup; its EdmKey walks
		/// MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, and CreateMetaDataMaps gives it no
		/// map. The BeltaroStringLength of 20 matches Precision[20:0], and IsNull[true] lets it
		/// stay null.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Cnpj Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue = true)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		[RoundtripOriginal()]
		public  string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			// Every persistent setter in this class follows the same order: compare, validate,
			// notify changing, store, notify changed.
			set
			{
				// An equal value returns early, so reassigning the current value neither validates
				// nor raises events. String != compares contents, so a different string instance
				// with the same characters also counts as equal.
				if ((_CnpjCpf != value))
				{
					// ValidateProperty is called with the incoming value while the field still
					// holds the old one, and before either notification.
					ValidateProperty("CnpjCpf", value);
					// The changing notice fires before the store and the changed notice after it.
					// Handlers of the first still read the old value through the getter, and
					// handlers of the second read the new one.
					RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		#endregion
		
		#region DataLote
		/// <summary>
		/// Batch date stored in DATA_LOTE. It is required both by BeltaroRequired and by the data
		/// member's IsRequired, and shown with the general G format. DateTime equality compares
		/// ticks only, so the setter treats a value that differs only in Kind as unchanged.
		/// </summary>
		[RoundtripOriginal()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Lote", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="DataLote", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.DATA_LOTE")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
		public  System.DateTime DataLote
		{
			get
			{
				return this._DataLote;
			}
			set
			{
				if ((_DataLote != value))
				{
					ValidateProperty("DataLote", value);
					RaiseDataMemberChanging("DataLote");
					this._DataLote = value;
					RaiseDataMemberChanged("DataLote");
				}
			}
		}
		#endregion
		
		#region DescGrupoEconomico
		/// <summary>
		/// Text from the TBC_GRUPO_ECONOMICO lookup, tied to the IdGpecon key by
		/// ConnectedField[IdGpecon]. It is required, and its length of 60 matches Precision[60:0].
		/// Its EdmKey leads through the related table, and CreateMetaDataMaps gives it no map.
		/// </summary>
		[DisplayAttribute(Name="Desc Grupo Economico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public  string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				if ((_DescGrupoEconomico != value))
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		#endregion
		
		#region DescrProduto
		/// <summary>
		/// Filled through the MPRODUTO lookup with ConnectedField[IdProduto], with a length of 90.
		/// Like the other lookup-derived text it has no column map.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Descr Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="DescrProduto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MPRODUTO.DESCR_PRODUTO")]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MPRODUTO.DESCR_PRODUTO]")]
		public  string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if ((_DescrProduto != value))
				{
					ValidateProperty("DescrProduto", value);
					RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		#endregion
		
		#region DescrServico
		/// <summary>
		/// Reached two hops away, through MSERVICO_DETALHE and then MSERVICO, and connected to
		/// IdServicoDetalhe. It still passes through the full validate-and-notify setter, although
		/// CreateMetaDataMaps gives it no map.
		/// </summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="DescrServico", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Descr Servico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO")]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServicoDetalhe];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
		public  string DescrServico
		{
			get
			{
				return this._DescrServico;
			}
			set
			{
				if ((_DescrServico != value))
				{
					ValidateProperty("DescrServico", value);
					RaiseDataMemberChanging("DescrServico");
					this._DescrServico = value;
					RaiseDataMemberChanged("DescrServico");
				}
			}
		}
		#endregion
		
		#region DescrServicoTipo
		/// <summary>
		/// Also read through MSERVICO_DETALHE, but by way of MSERVICO_TIPO. Unlike DescrServico it
		/// is listed as ObjectClass[TextBox] with no ConnectedField.
		/// </summary>
		[DisplayAttribute(Name="Descr Servico Tipo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		public  string DescrServicoTipo
		{
			get
			{
				return this._DescrServicoTipo;
			}
			set
			{
				if ((_DescrServicoTipo != value))
				{
					ValidateProperty("DescrServicoTipo", value);
					RaiseDataMemberChanging("DescrServicoTipo");
					this._DescrServicoTipo = value;
					RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}
		#endregion
		
		#region IdCadastro
		/// <summary>
		/// Key shown as Emissor. CreateMetaDataMaps maps it as a foreign key to ID_CADASTRO of
		/// MID6601.MID_CADASTRO through relation CADASTRO_EMISSOR. CnpjCpf, IdMidPfj and
		/// NomeFantasiaApelido come through the same lookup.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Emissor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="IdCadastro", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.CADASTRO_EMISSOR.ID_CADASTRO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.CADASTRO_EMISSOR.ID_CADASTRO]")]
		public  int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				if ((_IdCadastro != value))
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		#endregion
		
		#region IdGpecon
		/// <summary>
		/// Foreign key to ID_GPECON of MID6601.TBC_GRUPO_ECONOMICO, shown as Grupo Econômico.
		/// DescGrupoEconomico names it as its connected field.
		/// </summary>
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DisplayAttribute(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public  int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if ((_IdGpecon != value))
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		#endregion
		
		#region IdMidPfj
		/// <summary>
		/// Read from the CADASTRO row behind CADASTRO_EMISSOR. It is required on the data member
		/// and by BeltaroRequired, but it gets no column map.
		/// </summary>
		[DisplayAttribute(Name="Id Mid Pfj", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMemberAttribute(IsRequired=true, Name="IdMidPfj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMidPfj#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ]")]
		public  int IdMidPfj
		{
			get
			{
				return this._IdMidPfj;
			}
			set
			{
				if ((_IdMidPfj != value))
				{
					ValidateProperty("IdMidPfj", value);
					RaiseDataMemberChanging("IdMidPfj");
					this._IdMidPfj = value;
					RaiseDataMemberChanged("IdMidPfj");
				}
			}
		}
		#endregion
		
		#region IdNota
		/// <summary>
		/// Foreign key mapped to ID_NOTA of MID6601.MID_NOTA through relation MNOTA.
		/// FunctionalPoint lists it as a NumericTextBox rather than a lookup box.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id. Nota", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MNOTA.ID_NOTA")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MNOTA.ID_NOTA]")]
		public  int IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				if ((_IdNota != value))
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					this._IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		#endregion
		
		#region IdNotaCc
		/// <summary>
		/// Optional column ID_NOTA_CC_FK of the batch table, mapped with IsFK false.
		/// AutoGenerateField false keeps it out of generated UI. Its data member lacks IsRequired,
		/// so serialized input may omit it.
		/// </summary>
		[DisplayAttribute(Name="Id Nota Cc", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[DataMemberAttribute(Name="IdNotaCc", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_NOTA_CC_FK")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_CC_FK]")]
		public  Nullable<int> IdNotaCc
		{
			get
			{
				return this._IdNotaCc;
			}
			set
			{
				if ((_IdNotaCc != value))
				{
					ValidateProperty("IdNotaCc", value);
					RaiseDataMemberChanging("IdNotaCc");
					this._IdNotaCc = value;
					RaiseDataMemberChanged("IdNotaCc");
				}
			}
		}
		#endregion
		
		#region IdNotaLote
		/// <summary>
		/// Entity key, marked by KeyAttribute here and by IsKey true in the map for ID_NOTA_LOTE.
		/// OnAfterAdd fills it: if the first four Guid bytes read as -5, the mask gives 2147483643.
		/// FillDetails and AdjustHierarchyForSaving match children against this value, so it has to
		/// be set before either runs.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute(Name="Id. Lote", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMemberAttribute(IsRequired=true, Name="IdNotaLote", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_NOTA_LOTE")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
		public  int IdNotaLote
		{
			get
			{
				return this._IdNotaLote;
			}
			set
			{
				if ((_IdNotaLote != value))
				{
					ValidateProperty("IdNotaLote", value);
					RaiseDataMemberChanging("IdNotaLote");
					this._IdNotaLote = value;
					RaiseDataMemberChanged("IdNotaLote");
				}
			}
		}
		#endregion
		
		#region IdProduto
		/// <summary>
		/// Foreign key to ID_PRODUTO of MID6601.MID_PRODUTO through relation MPRODUTO; DescrProduto
		/// is its lookup text.
		/// </summary>
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name="Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MPRODUTO.ID_PRODUTO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MPRODUTO.ID_PRODUTO]")]
		[DataMemberAttribute(IsRequired=true, Name="IdProduto", EmitDefaultValue = true)]
		public  int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				if ((_IdProduto != value))
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		#endregion
		
		#region IdServico
		/// <summary>
		/// Read through MSERVICO_DETALHE and then MSERVICO, and not mapped. Among the service keys
		/// only IdServicoDetalhe has a map.
		/// </summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="IdServico", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Servico", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServico#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
		public  int IdServico
		{
			get
			{
				return this._IdServico;
			}
			set
			{
				if ((_IdServico != value))
				{
					ValidateProperty("IdServico", value);
					RaiseDataMemberChanging("IdServico");
					this._IdServico = value;
					RaiseDataMemberChanged("IdServico");
				}
			}
		}
		#endregion
		
		#region IdServicoDetalhe
		/// <summary>
		/// Shown as WebService and mapped as a foreign key to ID_SERVICO_DETALHE of
		/// MID6601.MID_SERVICO_DETALHE. DescrServico names it as its connected field.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DisplayAttribute(Name="WebService", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMemberAttribute(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue = true)]
		public  int IdServicoDetalhe
		{
			get
			{
				return this._IdServicoDetalhe;
			}
			set
			{
				if ((_IdServicoDetalhe != value))
				{
					ValidateProperty("IdServicoDetalhe", value);
					RaiseDataMemberChanging("IdServicoDetalhe");
					this._IdServicoDetalhe = value;
					RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}
		#endregion
		
		#region IdServicoTipo
		/// <summary>
		/// Taken from MSERVICO_TIPO through the service-detail lookup. It is required on the data
		/// member and by BeltaroRequired, but unmapped.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO")]
		[DataMemberAttribute(IsRequired=true, Name="IdServicoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[DisplayAttribute(Name="Id Servico Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
		public  int IdServicoTipo
		{
			get
			{
				return this._IdServicoTipo;
			}
			set
			{
				if ((_IdServicoTipo != value))
				{
					ValidateProperty("IdServicoTipo", value);
					RaiseDataMemberChanging("IdServicoTipo");
					this._IdServicoTipo = value;
					RaiseDataMemberChanged("IdServicoTipo");
				}
			}
		}
		#endregion
		
		#region IdToken
		/// <summary>
		/// Optional Guid stored in ID_TOKEN_FK. The map lists it as a plain column with IsFK false.
		/// </summary>
		[XmlAttribute()]
		[DisplayAttribute(Name="Id Token Fk", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_TOKEN_FK")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_TOKEN_FK]")]
		[DataMemberAttribute(Name="IdToken", EmitDefaultValue = true)]
		public  Nullable<System.Guid> IdToken
		{
			get
			{
				return this._IdToken;
			}
			set
			{
				if ((_IdToken != value))
				{
					ValidateProperty("IdToken", value);
					RaiseDataMemberChanging("IdToken");
					this._IdToken = value;
					RaiseDataMemberChanged("IdToken");
				}
			}
		}
		#endregion
		
		#region LxGrupoServico
		/// <summary>
		/// Byte read through MSERVICO_TIPO, whose FunctionalPoint names the domain
		/// dmvLxGrupoServico that GetLxGrupoServicoValues reads. It is the only property whose
		/// BeltaroRequired sets ForceAlways, and it has no column map.
		/// </summary>
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[DataMemberAttribute(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue = true)]
		[XmlAttribute()]
		[DisplayAttribute(Name="Tipo de WebService", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		public  byte LxGrupoServico
		{
			get
			{
				return this._LxGrupoServico;
			}
			set
			{
				if ((_LxGrupoServico != value))
				{
					ValidateProperty("LxGrupoServico", value);
					RaiseDataMemberChanging("LxGrupoServico");
					this._LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}
		#endregion
		
		#region LxStatusLote
		/// <summary>
		/// Optional byte stored in LX_STATUS_LOTE and shown as a combo box. Its FunctionalPoint
		/// names the domain dmvLxStatusLote that GetLxStatusLoteValues reads.
		/// </summary>
		[DataMemberAttribute(Name="LxStatusLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Status do Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.LX_STATUS_LOTE")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
		public  Nullable<byte> LxStatusLote
		{
			get
			{
				return this._LxStatusLote;
			}
			set
			{
				if ((_LxStatusLote != value))
				{
					ValidateProperty("LxStatusLote", value);
					RaiseDataMemberChanging("LxStatusLote");
					this._LxStatusLote = value;
					RaiseDataMemberChanged("LxStatusLote");
				}
			}
		}
		#endregion
		
		#region NfEmissao
		/// <summary>
		/// Optional date stored in NF_EMISSAO, formatted with the short date pattern d.
		/// AutoGenerateField false hides it from generated UI.
		/// </summary>
		[DisplayAttribute(Name="Nf Emissao", Description="", Order=10, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[DataMemberAttribute(Name="NfEmissao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.NF_EMISSAO")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NF_EMISSAO]")]
		public  Nullable<System.DateTime> NfEmissao
		{
			get
			{
				return this._NfEmissao;
			}
			set
			{
				if ((_NfEmissao != value))
				{
					ValidateProperty("NfEmissao", value);
					RaiseDataMemberChanging("NfEmissao");
					this._NfEmissao = value;
					RaiseDataMemberChanged("NfEmissao");
				}
			}
		}
		#endregion
		
		#region NomeFantasiaApelido
		/// <summary>
		/// Optional text from the CADASTRO row behind CADASTRO_EMISSOR, with a length of 40 and no
		/// column map.
		/// </summary>
		[DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroStringLength(40)]
		[DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaLoteDS#IQueryable", EdmKey = "MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO")]
		[FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public  string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
				if ((_NomeFantasiaApelido != value))
				{
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		#endregion
		
		#region NrRecibo
		/// <summary>
		/// Optional text column NR_RECIBO with a length of 25, edited as a plain text box.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Número Recibo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		[DataMemberAttribute(Name="NrRecibo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.NR_RECIBO")]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
		public  string NrRecibo
		{
			get
			{
				return this._NrRecibo;
			}
			set
			{
				if ((_NrRecibo != value))
				{
					ValidateProperty("NrRecibo", value);
					RaiseDataMemberChanging("NrRecibo");
					this._NrRecibo = value;
					RaiseDataMemberChanged("NrRecibo");
				}
			}
		}
		#endregion
		
		#region XmlLote
		/// <summary>
		/// Optional text column XML_LOTE with Precision[0:0] and no BeltaroStringLength attribute,
		/// shown in an EditBox.
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.XML_LOTE")]
		[DataMemberAttribute(Name="XmlLote", EmitDefaultValue = true)]
		[DisplayAttribute(Name="Xml", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
		public  string XmlLote
		{
			get
			{
				return this._XmlLote;
			}
			set
			{
				if ((_XmlLote != value))
				{
					ValidateProperty("XmlLote", value);
					RaiseDataMemberChanging("XmlLote");
					this._XmlLote = value;
					RaiseDataMemberChanged("XmlLote");
				}
			}
		}
		#endregion
		
		#region TemporaryIdNotaLote
		/// <summary>
		/// Serialized as EntityKeyLocalRelation rather than under its own name, and hidden from
		/// generated UI. It carries no RoundtripOriginal, required or length attribute.
		/// </summary>
		[XmlAttribute()]
		[DisplayAttribute(Name="Id. Lote (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue = true)]
		public  int TemporaryIdNotaLote
		{
			// A read seeds the field from _IdNotaLote whenever the IsNullOrEmpty extension reports
			// it empty. Once seeded it keeps that value: if IdNotaLote is 12345 at the first read
			// and later changes to 678, this still returns 12345 until the setter assigns
			// something else.
			get
			{
				if(this._TemporaryIdNotaLote.IsNullOrEmpty())
				{
					this._TemporaryIdNotaLote = this._IdNotaLote;
				}
				return this._TemporaryIdNotaLote;
			}
			// Unlike the persistent setters, this one skips ValidateProperty and raises no change
			// notifications, so bound views hear nothing of a new temporary key.
			set
			{
				if ((this._TemporaryIdNotaLote != value))
				{
					this._TemporaryIdNotaLote = value;
				}
			}
		}
		#endregion
		#endregion

		#region Public Associations
		
		#region EntityAssociation1_M
		/// <summary>
		/// Include, Composition and the Association on IdNotaLote are WCF RIA Services markers.
		/// They make the child rows travel with the batch as part of it, joined where both sides'
		/// IdNotaLote values are equal.
		/// </summary>
		[IncludeAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
	    [CompositionAttribute()]
		[AssociationAttribute("FK_MidNotaLote_MidNotaLoteMov", "IdNotaLote", "IdNotaLote", IsForeignKey=false)]
		[XmlAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[DataMemberAttribute(Name="MidNotaLoteMovList", EmitDefaultValue = true)]
		public IEnumerable<MidNotaLoteMov> MidNotaLoteMovList
		{
			// Because an empty List is created on first read and then kept, callers never see
			// null, including the Count() check in AdjustHierarchyForSaving. Later reads return
			// that same instance.
			get
			{
				if((_MidNotaLoteMovList == null))
				{
					_MidNotaLoteMovList = new List<MidNotaLoteMov>();
				}
				return this._MidNotaLoteMovList;
			}
			// Compares by reference and notifies through RaisePropertyChanged instead of the
			// data-member pair, without validation.
			set
			{
				if ((this._MidNotaLoteMovList != value))
				{
					this._MidNotaLoteMovList = value;
					this.RaisePropertyChanged("MidNotaLoteMovList");
				}
			}
		}
		#endregion
		
		#endregion
		
		#region Re-Creation Metadata
			
		/// <summary>
		///Create metadata map
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list and reuses its entry for MID6601.MID_NOTA_LOTE
			// when one exists, matched by exact QualifiedEntitySetName. FirstOrDefault takes the
			// first entry if several match.
			List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
			var newMetaData = metadata.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
			// When the base supplied no entry for this set, one is built for the MID_NOTA_LOTE EDM
			// type with CheckExistence false and appended, so the maps below always have an entry
			// to land in.
			if(newMetaData == null)
			{
				 // a new metadata was detected 
				newMetaData = new EdmEntityMetaData() { CheckExistence=false   ,EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE), QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE"};
				metadata.Add(newMetaData);
			}

			// Thirteen maps follow, all added to this one entry. Plain columns carry the batch set
			// name and relation MID_NOTA_LOTE. The foreign keys IdNota, IdProduto, IdCadastro,
			// IdGpecon and IdServicoDetalhe carry IsFK true with the referenced set and relation,
			// e.g. IdNota targets ID_NOTA in MID6601.MID_NOTA through MNOTA. Lookup-only
			// properties such as CnpjCpf or DescrServico get no map.
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlLote", Target = "XML_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataLote", Target = "DATA_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NrRecibo", Target = "NR_RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdToken", Target = "ID_TOKEN_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			// The only map with IsKey true. It ties IdNotaLote to ID_NOTA_LOTE, the column the
			// class attribute names as PrimaryKeys.
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNotaLote", Target = "ID_NOTA_LOTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNotaCc", Target = "ID_NOTA_CC_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusLote", Target = "LX_STATUS_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MPRODUTO" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			newMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MSERVICO_DETALHE" });
			// Returns the same list object the base produced, now holding this entry with its
			// added maps.
			return metadata;
		}
		#endregion

		#region OnAdd
		
		/// <summary>
		/// FuncPoint and Rule
		/// OnAfterAdd
		/// </summary>
		public void OnAfterAdd()
		{
			// A new batch gets a random key from the first four bytes of a fresh Guid, read as an
			// Int32, so no database sequence is used. Masking off the sign bit keeps it
			// non-negative. Two batches can also draw the same key, because only 32 of the
			// Guid's 128 bits are used.
			this.IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		#endregion

		#region OnDelete
		
		/// <summary>
		/// FuncPoint and Rule
		/// OnBeforeDelete
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Rules

		/// <summary>
		///BusinessDomainService Rules
		///Provadi a propriedade BusinessContextControl para uso no Rule Engine
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// The getter returns null on every read; no field backs it.
			get
			{
				return null;
			}
		}
		#endregion
		
		#region VisualStateRules

		/// <summary>
		/// Each state-rule property below holds an optional VisualStateRule for one field. They are
		/// excluded from both DataContract and XML serialization and start as null. They notify
		/// through RaisePropertyChanged only when a different reference is assigned, and no
		/// validation runs.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CnpjCpfStateRule {
			get {
			  return this._CnpjCpfStateRule;
			}
			set {
			if ((this._CnpjCpfStateRule != value)) {
			  this._CnpjCpfStateRule = value;
			  this.RaisePropertyChanged("CnpjCpfStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataLoteStateRule {
			get {
			  return this._DataLoteStateRule;
			}
			set {
			if ((this._DataLoteStateRule != value)) {
			  this._DataLoteStateRule = value;
			  this.RaisePropertyChanged("DataLoteStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescGrupoEconomicoStateRule {
			get {
			  return this._DescGrupoEconomicoStateRule;
			}
			set {
			if ((this._DescGrupoEconomicoStateRule != value)) {
			  this._DescGrupoEconomicoStateRule = value;
			  this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrProdutoStateRule {
			get {
			  return this._DescrProdutoStateRule;
			}
			set {
			if ((this._DescrProdutoStateRule != value)) {
			  this._DescrProdutoStateRule = value;
			  this.RaisePropertyChanged("DescrProdutoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrServicoStateRule {
			get {
			  return this._DescrServicoStateRule;
			}
			set {
			if ((this._DescrServicoStateRule != value)) {
			  this._DescrServicoStateRule = value;
			  this.RaisePropertyChanged("DescrServicoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrServicoTipoStateRule {
			get {
			  return this._DescrServicoTipoStateRule;
			}
			set {
			if ((this._DescrServicoTipoStateRule != value)) {
			  this._DescrServicoTipoStateRule = value;
			  this.RaisePropertyChanged("DescrServicoTipoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdCadastroStateRule {
			get {
			  return this._IdCadastroStateRule;
			}
			set {
			if ((this._IdCadastroStateRule != value)) {
			  this._IdCadastroStateRule = value;
			  this.RaisePropertyChanged("IdCadastroStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdGpeconStateRule {
			get {
			  return this._IdGpeconStateRule;
			}
			set {
			if ((this._IdGpeconStateRule != value)) {
			  this._IdGpeconStateRule = value;
			  this.RaisePropertyChanged("IdGpeconStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdMidPfjStateRule {
			get {
			  return this._IdMidPfjStateRule;
			}
			set {
			if ((this._IdMidPfjStateRule != value)) {
			  this._IdMidPfjStateRule = value;
			  this.RaisePropertyChanged("IdMidPfjStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaStateRule {
			get {
			  return this._IdNotaStateRule;
			}
			set {
			if ((this._IdNotaStateRule != value)) {
			  this._IdNotaStateRule = value;
			  this.RaisePropertyChanged("IdNotaStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaCcStateRule {
			get {
			  return this._IdNotaCcStateRule;
			}
			set {
			if ((this._IdNotaCcStateRule != value)) {
			  this._IdNotaCcStateRule = value;
			  this.RaisePropertyChanged("IdNotaCcStateRule");
			}
			}
		}
		
		/// <summary>
		/// A rule for the key field only; setting it never touches IdNotaLote itself.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaLoteStateRule {
			get {
			  return this._IdNotaLoteStateRule;
			}
			set {
			if ((this._IdNotaLoteStateRule != value)) {
			  this._IdNotaLoteStateRule = value;
			  this.RaisePropertyChanged("IdNotaLoteStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdProdutoStateRule {
			get {
			  return this._IdProdutoStateRule;
			}
			set {
			if ((this._IdProdutoStateRule != value)) {
			  this._IdProdutoStateRule = value;
			  this.RaisePropertyChanged("IdProdutoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoStateRule {
			get {
			  return this._IdServicoStateRule;
			}
			set {
			if ((this._IdServicoStateRule != value)) {
			  this._IdServicoStateRule = value;
			  this.RaisePropertyChanged("IdServicoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoDetalheStateRule {
			get {
			  return this._IdServicoDetalheStateRule;
			}
			set {
			if ((this._IdServicoDetalheStateRule != value)) {
			  this._IdServicoDetalheStateRule = value;
			  this.RaisePropertyChanged("IdServicoDetalheStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoTipoStateRule {
			get {
			  return this._IdServicoTipoStateRule;
			}
			set {
			if ((this._IdServicoTipoStateRule != value)) {
			  this._IdServicoTipoStateRule = value;
			  this.RaisePropertyChanged("IdServicoTipoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdTokenStateRule {
			get {
			  return this._IdTokenStateRule;
			}
			set {
			if ((this._IdTokenStateRule != value)) {
			  this._IdTokenStateRule = value;
			  this.RaisePropertyChanged("IdTokenStateRule");
			}
			}
		}
		
		/// <summary>
		/// Pairs with LxGrupoServico, the field whose value list GetLxGrupoServicoValues supplies.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxGrupoServicoStateRule {
			get {
			  return this._LxGrupoServicoStateRule;
			}
			set {
			if ((this._LxGrupoServicoStateRule != value)) {
			  this._LxGrupoServicoStateRule = value;
			  this.RaisePropertyChanged("LxGrupoServicoStateRule");
			}
			}
		}
		
		/// <summary>
		/// Passes through the string-to-string dictionary from dmvLxGrupoServico.GetValues, the
		/// domain that LxGrupoServico's FunctionalPoint names.
		/// </summary>
		public Dictionary<string, string> GetLxGrupoServicoValues() {
			return dmvLxGrupoServico.GetValues();
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxStatusLoteStateRule {
			get {
			  return this._LxStatusLoteStateRule;
			}
			set {
			if ((this._LxStatusLoteStateRule != value)) {
			  this._LxStatusLoteStateRule = value;
			  this.RaisePropertyChanged("LxStatusLoteStateRule");
			}
			}
		}
		
		/// <summary>
		/// Passes through dmvLxStatusLote.GetValues, the domain named in LxStatusLote's
		/// FunctionalPoint.
		/// </summary>
		public Dictionary<string, string> GetLxStatusLoteValues() {
			return dmvLxStatusLote.GetValues();
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NfEmissaoStateRule {
			get {
			  return this._NfEmissaoStateRule;
			}
			set {
			if ((this._NfEmissaoStateRule != value)) {
			  this._NfEmissaoStateRule = value;
			  this.RaisePropertyChanged("NfEmissaoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NomeFantasiaApelidoStateRule {
			get {
			  return this._NomeFantasiaApelidoStateRule;
			}
			set {
			if ((this._NomeFantasiaApelidoStateRule != value)) {
			  this._NomeFantasiaApelidoStateRule = value;
			  this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NrReciboStateRule {
			get {
			  return this._NrReciboStateRule;
			}
			set {
			if ((this._NrReciboStateRule != value)) {
			  this._NrReciboStateRule = value;
			  this.RaisePropertyChanged("NrReciboStateRule");
			}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule XmlLoteStateRule {
			get {
			  return this._XmlLoteStateRule;
			}
			set {
			if ((this._XmlLoteStateRule != value)) {
			  this._XmlLoteStateRule = value;
			  this.RaisePropertyChanged("XmlLoteStateRule");
			}
			}
		}
		
		/// <summary>
		/// Get-only and created lazily, so every read returns the one instance held by this batch.
		/// Callers set rules on its members rather than replacing it.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public MidNotaLoteMovVisualStateRule MidNotaLoteMovListStateRule {
			get {
				if ((_MidNotaLoteMovListStateRule == null)) {
					_MidNotaLoteMovListStateRule = new MidNotaLoteMovVisualStateRule();
				}
				return this._MidNotaLoteMovListStateRule;
			}
		}
		#endregion
		
		#region StateRuleNestedClass
		
		/// <summary>
		/// Funcionalidade de Associações com Estado para um objeto vinculado. Esta classe será instanciada nas associações 1:1 e 1:N e também nos campos LookUP, onde é adicionada
		/// a na forma de uma variável de instancia da propriedade <Association>StateRule e uma propriedade associação
		/// </summary>
		public class MidNotaLoteMovVisualStateRule : System.ComponentModel.INotifyPropertyChanged {
			/// <summary>
			/// One rule per name plus _All. This class stores the rules and reports changes to
			/// them, but nothing in it applies them.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _CodStatus;
			private VisualStateRule _CodStatusNota;
			private VisualStateRule _DataEnvio;
			private VisualStateRule _DataRetorno;
			private VisualStateRule _DescrStatus;
			private VisualStateRule _DescrStatusNota;
			private VisualStateRule _IdGpecon;
			private VisualStateRule _IdNotaLote;
			private VisualStateRule _IdNotaLoteMov;
			private VisualStateRule _IdProduto;
			private VisualStateRule _LxStatusLoteMov;
			private VisualStateRule _QtdeEnvio;
			private VisualStateRule _XmlRetorno;

			/// <summary>
			/// The nested class derives from no base class, so it declares the
			/// INotifyPropertyChanged event itself.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// The null check skips raising when nobody has subscribed. The method is virtual, so a
			/// subclass can intercept every change.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
				if ((this.PropertyChanged != null)) {
					this.PropertyChanged(this, e);
				}
			}
			
			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs for OnPropertyChanged. Each setter below
			/// calls it only after storing a different reference.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName) {
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// A rule not tied to one column; nothing in this class combines it with the per-column
			/// rules.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All {
				get {
				  return this._All;
				}
				set {
				if ((this._All != value)) {
				  this._All = value;
				  this.RaisePropertyChanged("All");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodStatus {
				get {
				  return this._CodStatus;
				}
				set {
				if ((this._CodStatus != value)) {
				  this._CodStatus = value;
				  this.RaisePropertyChanged("CodStatus");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodStatusNota {
				get {
				  return this._CodStatusNota;
				}
				set {
				if ((this._CodStatusNota != value)) {
				  this._CodStatusNota = value;
				  this.RaisePropertyChanged("CodStatusNota");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataEnvio {
				get {
				  return this._DataEnvio;
				}
				set {
				if ((this._DataEnvio != value)) {
				  this._DataEnvio = value;
				  this.RaisePropertyChanged("DataEnvio");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataRetorno {
				get {
				  return this._DataRetorno;
				}
				set {
				if ((this._DataRetorno != value)) {
				  this._DataRetorno = value;
				  this.RaisePropertyChanged("DataRetorno");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescrStatus {
				get {
				  return this._DescrStatus;
				}
				set {
				if ((this._DescrStatus != value)) {
				  this._DescrStatus = value;
				  this.RaisePropertyChanged("DescrStatus");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescrStatusNota {
				get {
				  return this._DescrStatusNota;
				}
				set {
				if ((this._DescrStatusNota != value)) {
				  this._DescrStatusNota = value;
				  this.RaisePropertyChanged("DescrStatusNota");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdGpecon {
				get {
				  return this._IdGpecon;
				}
				set {
				if ((this._IdGpecon != value)) {
				  this._IdGpecon = value;
				  this.RaisePropertyChanged("IdGpecon");
				}
				}
			}
			
			/// <summary>
			/// Shares the name of the parent's IdNotaLote property but holds only a
			/// VisualStateRule.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdNotaLote {
				get {
				  return this._IdNotaLote;
				}
				set {
				if ((this._IdNotaLote != value)) {
				  this._IdNotaLote = value;
				  this.RaisePropertyChanged("IdNotaLote");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdNotaLoteMov {
				get {
				  return this._IdNotaLoteMov;
				}
				set {
				if ((this._IdNotaLoteMov != value)) {
				  this._IdNotaLoteMov = value;
				  this.RaisePropertyChanged("IdNotaLoteMov");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdProduto {
				get {
				  return this._IdProduto;
				}
				set {
				if ((this._IdProduto != value)) {
				  this._IdProduto = value;
				  this.RaisePropertyChanged("IdProduto");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LxStatusLoteMov {
				get {
				  return this._LxStatusLoteMov;
				}
				set {
				if ((this._LxStatusLoteMov != value)) {
				  this._LxStatusLoteMov = value;
				  this.RaisePropertyChanged("LxStatusLoteMov");
				}
				}
			}
			
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeEnvio {
				get {
				  return this._QtdeEnvio;
				}
				set {
				if ((this._QtdeEnvio != value)) {
				  this._QtdeEnvio = value;
				  this.RaisePropertyChanged("QtdeEnvio");
				}
				}
			}
			
			/// <summary>
			/// Like every property of this class, it is marked IgnoreDataMember and XmlIgnore, so
			/// the rules never travel with a serialized batch.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule XmlRetorno {
				get {
				  return this._XmlRetorno;
				}
				set {
				if ((this._XmlRetorno != value)) {
				  this._XmlRetorno = value;
				  this.RaisePropertyChanged("XmlRetorno");
				}
				}
			}
     	}
		#endregion
 	}
}
