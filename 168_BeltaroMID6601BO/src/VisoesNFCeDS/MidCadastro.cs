/*
 * Defines a server-side entity for one record keyed by IdCadastro, with two child collections of
 * certificate rows and product rows that are treated as compositions. FillDetails loads both
 * collections through the domain service. AdjustHierarchyForSaving links loose child entries of a
 * change set back to this parent by their positions in the change set before a save. Each scalar
 * property setter skips unchanged values, then validates, raises a changing notice, stores the
 * value and raises a changed notice, in that order. A parallel set of VisualStateRule properties
 * carries per-field UI state, and two nested rule classes do the same for the child collections,
 * raising plain property-changed events without touching the data fields.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ServiceModel.DomainServices.Server;

using System.ServiceModel.DomainServices.Hosting;

#endregion

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	// Configuration Data --------------------------------------------------
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];" +
		"ReplicationKey[];CompositionHierarchy[MidCadastro,MidCadastro.MidCadastroCertificado,MidCadastro.MidCadastroProduto];" +
		"IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];" +
		"LoadDetailsOnDemand[true];" +
		"TemporaryKeyName[IdCadastro];" +
		"ReadOnly[false];Entities[:IdCadastro];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	// --------------------------------------------------------------

	[DataContract(IsReference = false, Name = "MidCadastro")]
	[BeltaroPublicationView(PrimaryKeys = "MID_CADASTRO.ID_CADASTRO",
		IsUpdatable = false,
		EdmName = "")]

	public class MidCadastro : Entity
	{
		#region Metodos Parciais

		/// <summary>
		/// This method contains the default implementation for filling details. Developers could use this method to re-specify the fill of navigation properties
		/// </summary>
		/// <param name="context">Openned domain context.</param>
		/// <param name="serializedEntitySearch">Parameters of the original search to return only the necessary details. Could be Null when executing this methods on the server and using the default Fill process. However, should never be null when executing the Q_xxx method from the client proxy.</param>
		public virtual void FillDetails(VisoesNFCeDSDomainService context, string serializedEntitySearch = null)
		{
			// Pulls every certificate row the search string allows, with no associations loaded,
			// and keeps only those whose IdCadastro equals this record's key. ToArray materialises
			// the result, so later reads of the list do not rerun the query. For example, if the
			// search yields rows for keys 7, 9 and 7 and this record is 7, the list holds the two
			// rows for 7. The lambda reads this.IdCadastro while ToArray runs, so the key must be
			// set before the call.
			MidCadastroCertificadoList = context.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdCadastro).ToArray();
			// Same pattern for product rows. The two queries are independent, and both overwrite
			// any list assigned earlier through the property setters.
			MidCadastroProdutoList = context.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdCadastro).ToArray();
		}

		/// <summary>
		/// This method is used to establish the association in a case of Single Save Operation.
		/// </summary>
		/// <param name="entity">Modified changed set entry.</param>
		/// <param name="changeSet">Current change list.</param>
		/// <returns>True if the specified entity modified the results of contained ChangeSet; otherwise, False.</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless at least one child entry is actually linked below, and is
			// returned so the caller knows the change set was rewritten. Both blocks below can set
			// it to true, and nothing resets it to false.
			bool changeSetAdjusted = false;
   			// Get only first generation compositions associated with this entity
			var compositionsForAdjust = new List<ChangeSetEntry>(
				changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroCertificado &&
					((MidCadastroCertificado)e.Entity).MidCadastro == null &&
					e.Associations == null && e.OriginalAssociations == null &&
					((MidCadastroCertificado)e.Entity).IdCadastro == this.IdCadastro)
			);

			// Linking happens only when matches exist and this parent holds no certificates yet;
			// the lazy getter never returns null, so Count() always has a list to count. A match
			// must have no parent reference, no current or original association map, and the same
			// IdCadastro, so children the framework has already wired are skipped. A parent that
			// already has certificates is left untouched, which also stops a second call from
			// adding the same association key again.
			if (compositionsForAdjust.Count > 0 && this.MidCadastroCertificadoList.Count() == 0)
			{
				// The parent's list is replaced by the matched child entities, in change-set
				// order, so the in-memory graph mirrors the association maps written below.
				this.MidCadastroCertificadoList = compositionsForAdjust.Select(e => (MidCadastroCertificado)e.Entity).ToList();
				// Collects each child's position in ChangeSetEntries, because the association maps
				// refer to entries by integer position rather than by object reference.
				var compositionIndexes = new List<int>();
				// Position of the parent's own entry. IndexOf returns -1 when entity is not in
				// ChangeSetEntries, so entity is expected to be an entry of this same change set.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Trace with entries [parent at 0, certificate at 1, product at 2, certificate at
				// 3], all sharing the parent's key: compositionIndexes ends as [1, 3], and both
				// certificates receive a map pointing at [0].
				foreach (ChangeSetEntry compositionEntry in compositionsForAdjust)
				{
					// Each IndexOf call is a linear scan of the entries. Positions are appended in
					// the order the filter produced the children, which follows ChangeSetEntries
					// order, so the array comes out ascending.
					compositionIndexes.Add(changeSet.ChangeSetEntries.IndexOf(compositionEntry));
					((MidCadastroCertificado)compositionEntry.Entity).MidCadastro = this;
					// A fresh map is created rather than merged into, which is possible because
					// the filter only admits entries whose Associations was null. The non-null map
					// that results also keeps this child out of any later run of the same filter.
					compositionEntry.Associations = new Dictionary<string, int[]>();
					// The key names the child's back-reference property, and the array holds the
					// single parent position, for example { 0 } in the trace above.
					compositionEntry.Associations.Add("MidCadastro", new int[] { parentIndex });
					// Set inside the loop, so it turns true as soon as one child is linked. With
					// no matches the enclosing block is never entered.
					changeSetAdjusted = true;
				}

				// The parent entry may already carry a map from the framework. The map is created
				// only when absent, so any keys already in it survive.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws ArgumentException when the key already exists. A second
				// call on the same parent does not reach this line, because the certificate list
				// is no longer empty. In the trace, the entry gets MidCadastroCertificadoList
				// mapped to [1, 3].
				entity.Associations.Add("MidCadastroCertificadoList", compositionIndexes.ToArray());
			}

			// Get only first generation compositions associated with this entity
			var compositionForAdjustMidCadastroProdutoList = 
				new List<ChangeSetEntry>(changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto && 
					((MidCadastroProduto)e.Entity).MidCadastro == null && 
					e.Associations == null && e.OriginalAssociations == null && 
					((MidCadastroProduto)e.Entity).IdCadastro == this.IdCadastro));
			// Repeats the certificate logic for product rows under the same conditions: no parent
			// reference, no current or original associations, equal IdCadastro, and an empty
			// product list on this parent. The two blocks are independent, so product children are
			// still linked when certificates were already present.
			if (compositionForAdjustMidCadastroProdutoList.Count > 0 && this.MidCadastroProdutoList.Count() == 0)
			{
				// Replaces the product list with the matched entities. ToList fixes the membership
				// at this moment, so entries added to the change set later are not reflected.
				this.MidCadastroProdutoList = compositionForAdjustMidCadastroProdutoList.Select(e => (MidCadastroProduto)e.Entity).ToList();
				var compositionIndexes = new List<int>();
				// Recomputed in this block's own scope and gives the same position of entity as
				// before. With the earlier trace it is 0, and the product at position 2 gets { 0
				// }.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry compositionEntry in compositionForAdjustMidCadastroProdutoList)
				{
					// Linear scan per child, as in the certificate block, appending positions in
					// change-set order.
					compositionIndexes.Add(changeSet.ChangeSetEntries.IndexOf(compositionEntry));
					((MidCadastroProduto)compositionEntry.Entity).MidCadastro = this;
					compositionEntry.Associations = new Dictionary<string, int[]>();
					// Uses the same association key as the certificates, since both child types
					// are given a MidCadastro back-reference to this parent just above.
					compositionEntry.Associations.Add("MidCadastro", new int[] { parentIndex });
					changeSetAdjusted = true;
				}

				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Adds the product positions next to any certificate key added above, for example
				// MidCadastroProdutoList mapped to [2] in the trace. The same duplicate-key rule
				// of Dictionary.Add applies.
				entity.Associations.Add("MidCadastroProdutoList", compositionIndexes.ToArray());
			}

			// True when either block linked at least one child. False means neither block ran, so
			// the change set and this entity are exactly as they came in.
			return changeSetAdjusted;
		}
		#endregion

		#region Atributos

		/// <summary>
		/// Backing fields for the scalar properties below. The property setters are the only
		/// writers shown for these fields, which keeps validation and change notices in step with
		/// the stored values. Value-type fields such as _Inativo and _LxCrt start at false and 0;
		/// nullable and string fields start as null.
		/// </summary>
		private string _Bairro;
		private Nullable<bool> _BuscouDfe;
		private string _Cep;
		private string _Cnae;
		private string _CnpjCpf;
		private string _CodMunicipioIbge;
		private string _Complemento;
		private Nullable<DateTime> _DataAlteracao;
		private Nullable<DateTime> _DataGetemissores;
		private string _Ddd;
		private string _DescMunicipio;
		private string _EmailXmlStatusFinal;
		/// <summary>
		/// Key field. It is assigned through the IdCadastro property by OnAfterAdd, and FillDetails
		/// and AdjustHierarchyForSaving compare child rows against it.
		/// </summary>
		private int _IdCadastro;
		private Nullable<int> _IdCadastroMatriz;
		private int _IdGpecon;
		private Nullable<byte> _IdSolucao;
		private bool _Inativo;
		private string _InscrEstadual;
		private string _InscrMunicipal;
		private string _Logradouro;
		private byte _LxCrt;
		private string _Numero;
		private string _RazaoSocialNomeCompleto;
		private string _Telefone;
		private string _Uf;
		private string _UltimoNsu;
		private string _UltimoNsuDestinacao;
		/// <summary>
		/// Separate local key, copied from _IdCadastro by the TemporaryIdCadastro getter when found
		/// empty. It has no validation and no change notices.
		/// </summary>
		private int _TemporaryIdCadastro;

		/// <summary>
		/// Child collections are typed as IEnumerable so they can hold either the arrays from
		/// FillDetails or the lists from AdjustHierarchyForSaving. The getters replace null with an
		/// empty List.
		/// </summary>
		private IEnumerable<MidCadastroCertificado> _MidCadastroCertificadoList;
		private IEnumerable<MidCadastroProduto> _MidCadastroProdutoList;
		
		/// <summary>
		/// One visual state rule per scalar property, each exposed through a matching StateRule
		/// property that only raises a property-changed notice. None of them take part in
		/// serialization or in the data-member change events.
		/// </summary>
		private VisualStateRule _BairroStateRule;
		private VisualStateRule _BuscouDfeStateRule;
		private VisualStateRule _CepStateRule;
		private VisualStateRule _CnaeStateRule;
		private VisualStateRule _CnpjCpfStateRule;
		private VisualStateRule _CodMunicipioIbgeStateRule;
		private VisualStateRule _ComplementoStateRule;
		private VisualStateRule _DataAlteracaoStateRule;
		private VisualStateRule _DataGetemissoresStateRule;
		private VisualStateRule _DddStateRule;
		private VisualStateRule _DescMunicipioStateRule;
		private VisualStateRule _EmailXmlStatusFinalStateRule;
		private VisualStateRule _IdCadastroStateRule;
		private VisualStateRule _IdCadastroMatrizStateRule;
		private VisualStateRule _IdGpeconStateRule;
		private VisualStateRule _IdSolucaoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _InscrEstadualStateRule;
		private VisualStateRule _InscrMunicipalStateRule;
		private VisualStateRule _LogradouroStateRule;
		private VisualStateRule _LxCrtStateRule;
		private VisualStateRule _NumeroStateRule;
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
		private VisualStateRule _TelefoneStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _UltimoNsuStateRule;
		private VisualStateRule _UltimoNsuDestinacaoStateRule;

		/// <summary>
		/// Rule holders for the two child collections. Their getters create them on first read, and
		/// since those properties have no setter, they are never replaced from outside.
		/// </summary>
		private MidCadastroCertificadoVisualStateRule _MidCadastroCertificadoListStateRule;
		private MidCadastroProdutoVisualStateRule _MidCadastroProdutoListStateRule;
		
		#endregion

		#region Properties

		// Normal properties ------------------------

		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.BAIRRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Bairro#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.BAIRRO")]
		[DataMember(IsRequired = true, Name="Bairro", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Bairro", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Bairro
		{
			get
			{
				return this._Bairro;
			}
			// Every scalar setter in this class follows the sequence below, so this setter serves
			// as the model for all of them.
			set
			{
				// String != compares by value with ordinal rules, so assigning an equal string
				// does nothing and raises no events. Null and the empty string count as different,
				// so moving between them does fire.
				if ((this._Bairro != value))
				{
					// Validation sees the incoming value while the field still holds the old one,
					// and it runs before any notice is sent.
					this.ValidateProperty("Bairro", value);
					// The changing notice goes out before the assignment, so listeners that read
					// Bairro at this point still get the old value.
					this.RaiseDataMemberChanging("Bairro");
					this._Bairro = value;
					// The changed notice follows the assignment, so handlers now read the new
					// value. Listeners therefore see an old-then-new pair around each real change.
					this.RaiseDataMemberChanged("Bairro");
				}
			}
		}

		/// <summary>
		/// Nullable flag with no length limit. AllowInitialValue permits a value on a new entity,
		/// and its descriptor marks it editable, unlike most of the text fields.
		/// </summary>
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.BUSCOU_DFE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.BUSCOU_DFE")]
		[Display(Name = "Buscou Dfe", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name="BuscouDfe", EmitDefaultValue=true)]
		public Nullable<bool> BuscouDfe
		{
			get
			{
				return this._BuscouDfe;
			}
			set
			{
				// Two-part test for a nullable value: the values differ, or only one side has a
				// value. For example, null to false gives equal defaults (false and false) but
				// HasValue differs, so the change is made; false to false stops here.
				if (((this._BuscouDfe.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._BuscouDfe.HasValue != value.HasValue)))
				{
					this.ValidateProperty("BuscouDfe", value);
					this.RaiseDataMemberChanging("BuscouDfe");
					this._BuscouDfe = value;
					this.RaiseDataMemberChanged("BuscouDfe");
				}
			}
		}

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CEP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Cep#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.CEP")]
		[DataMember(IsRequired = true, Name="Cep", EmitDefaultValue=true)]
		[Display(Name = "Cep", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this.ValidateProperty("Cep", value);
					this.RaiseDataMemberChanging("Cep");
					this._Cep = value;
					this.RaiseDataMemberChanged("Cep");
				}
			}
		}

		/// <summary>
		/// Capped at 7 characters. The setter compares, validates and notifies as Bairro's does,
		/// and AutoGenerateField false keeps it out of generated forms.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(7)]
		[FunctionalPoint(@"Precision[7:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CNAE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Cnae#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.CNAE")]
		[DataMember(IsRequired = true, Name="Cnae", EmitDefaultValue=true)]
		[Display(Name = "Cnae", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Cnae
		{
			get
			{
				return this._Cnae;
			}
			set
			{
				if ((this._Cnae != value))
				{
					this.ValidateProperty("Cnae", value);
					this.RaiseDataMemberChanging("Cnae");
					this._Cnae = value;
					this.RaiseDataMemberChanged("Cnae");
				}
			}
		}

		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CnpjCpf#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[DataMember(IsRequired = true, Name="CnpjCpf", EmitDefaultValue=true)]
		[Display(Name = "Cnpj Cpf", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				if ((this._CnpjCpf != value))
				{
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// Held as a string of at most 10 characters, so leading zeros are kept and the setter's
		/// comparison is textual, not numeric.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodMunicipioIbge#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE")]
		[DataMember(IsRequired = true, Name="CodMunicipioIbge", EmitDefaultValue=true)]
		[Display(Name = "Cod Municipio Ibge", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string CodMunicipioIbge
		{
			get
			{
				return this._CodMunicipioIbge;
			}
			set
			{
				if ((this._CodMunicipioIbge != value))
				{
					this.ValidateProperty("CodMunicipioIbge", value);
					this.RaiseDataMemberChanging("CodMunicipioIbge");
					this._CodMunicipioIbge = value;
					this.RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}

		/// <summary>
		/// Capped at 20 characters. Empty and null are distinct values for the setter's change
		/// check.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.COMPLEMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Complemento#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.COMPLEMENTO")]
		[DataMember(IsRequired = true, Name="Complemento", EmitDefaultValue=true)]
		[Display(Name = "Complemento", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.ValidateProperty("Complemento", value);
					this.RaiseDataMemberChanging("Complemento");
					this._Complemento = value;
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}

		/// <summary>
		/// Nullable date whose descriptor gives the short date format string d. The setter's test
		/// below is written differently from BuscouDfe's but gives the same results.
		/// </summary>
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.DATA_ALTERACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.DateTime>#DataAlteracao#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.DATA_ALTERACAO")]
		[DataMember(IsRequired = true, Name="DataAlteracao", EmitDefaultValue=true)]
		[Display(Name = "Data Alteracao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> DataAlteracao
		{
			get
			{
				return this._DataAlteracao;
			}
			set
			{
				// Presence is checked first: if exactly one side is null, it is a change;
				// otherwise the values are compared only when both exist. Two DateTime values that
				// differ only in ticks still count as a change, since DateTime equality compares
				// ticks; two nulls do not.
				if (((this._DataAlteracao.HasValue != value.HasValue) 
							|| (this._DataAlteracao.HasValue 
							&& (this._DataAlteracao.GetValueOrDefault() != value.GetValueOrDefault()))))
				{
					this.ValidateProperty("DataAlteracao", value);
					this.RaiseDataMemberChanging("DataAlteracao");
					this._DataAlteracao = value;
					this.RaiseDataMemberChanged("DataAlteracao");
				}
			}
		}

		/// <summary>
		/// Nullable date marked editable in its descriptor, with a single-segment data key and an
		/// empty lookup descriptor, unlike DataAlteracao.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.DATA_GETEMISSORES]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.DATA_GETEMISSORES")]
		[DataMember(IsRequired = true, Name="DataGetemissores", EmitDefaultValue=true)]
		[Display(Name = "Data Getemissores", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> DataGetemissores
		{
			get
			{
				return this._DataGetemissores;
			}
			set
			{
				// Same presence-then-value test as DataAlteracao: null to a date fires, a date to
				// the same date does not, and a date to null fires.
				if (((this._DataGetemissores.HasValue != value.HasValue) 
							|| (this._DataGetemissores.HasValue 
							&& (this._DataGetemissores.GetValueOrDefault() != value.GetValueOrDefault()))))
				{
					this.ValidateProperty("DataGetemissores", value);
					this.RaiseDataMemberChanging("DataGetemissores");
					this._DataGetemissores = value;
					this.RaiseDataMemberChanged("DataGetemissores");
				}
			}
		}

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.DDD]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Ddd#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.DDD")]
		[DataMember(IsRequired = true, Name="Ddd", EmitDefaultValue=true)]
		[Display(Name = "Ddd", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Ddd
		{
			get
			{
				return this._Ddd;
			}
			set
			{
				if ((this._Ddd != value))
				{
					this.ValidateProperty("Ddd", value);
					this.RaiseDataMemberChanging("Ddd");
					this._Ddd = value;
					this.RaiseDataMemberChanged("Ddd");
				}
			}
		}

		/// <summary>
		/// Capped at 60 characters. It shares the lookup descriptor pattern of the other fields
		/// whose descriptor marks them not editable.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescMunicipio#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO")]
		[DataMember(IsRequired = true, Name="DescMunicipio", EmitDefaultValue=true)]
		[Display(Name = "Desc Municipio", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string DescMunicipio
		{
			get
			{
				return this._DescMunicipio;
			}
			set
			{
				if ((this._DescMunicipio != value))
				{
					this.ValidateProperty("DescMunicipio", value);
					this.RaiseDataMemberChanging("DescMunicipio");
					this._DescMunicipio = value;
					this.RaiseDataMemberChanged("DescMunicipio");
				}
			}
		}

		/// <summary>
		/// The longest text field at 1000 characters. Its descriptor names an EditBox object class
		/// rather than a TextBox, and marks it editable.
		/// </summary>
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(1000)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.EMAIL_XML_STATUS_FINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.EMAIL_XML_STATUS_FINAL")]
		[Display(Name = "Email Xml Status Final", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name="EmailXmlStatusFinal", EmitDefaultValue=true)]
		public string EmailXmlStatusFinal
		{
			get
			{
				return this._EmailXmlStatusFinal;
			}
			set
			{
				if ((this._EmailXmlStatusFinal != value))
				{
					this.ValidateProperty("EmailXmlStatusFinal", value);
					this.RaiseDataMemberChanging("EmailXmlStatusFinal");
					this._EmailXmlStatusFinal = value;
					this.RaiseDataMemberChanged("EmailXmlStatusFinal");
				}
			}
		}

		/// <summary>
		/// Primary key, through [Key] and the view's PrimaryKeys setting. Its descriptor flags it
		/// as automatically sequenced, and OnAfterAdd assigns it through this setter, so that
		/// assignment is validated and notified too.
		/// </summary>
		[XmlAttribute]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.ID_CADASTRO")]
		[DataMember(IsRequired = true, Name="IdCadastro", EmitDefaultValue=true)]
		[Display(Name = "Id. Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				// Plain int comparison, so reassigning the same key raises nothing. A real change
				// notifies listeners, but it does not rewrite the IdCadastro of children already
				// loaded into the two lists.
				if ((this._IdCadastro != value))
				{
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

		/// <summary>
		/// Optional integer key with a lookup descriptor and an editable flag in its descriptor.
		/// Null and 0 are separate states for the setter.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.ID_CADASTRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdCadastroMatriz#true#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO_MATRIZ.ID_CADASTRO")]
		[DataMember(IsRequired = true, Name="IdCadastroMatriz", EmitDefaultValue=true)]
		[Display(Name = "Matriz", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<int> IdCadastroMatriz
		{
			get
			{
				return this._IdCadastroMatriz;
			}
			set
			{
				// For example, null to 0 gives equal defaults (0 and 0) but HasValue differs, so
				// the change fires; 5 to 5 stops here.
				if (((this._IdCadastroMatriz.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdCadastroMatriz.HasValue != value.HasValue)))
				{
					this.ValidateProperty("IdCadastroMatriz", value);
					this.RaiseDataMemberChanging("IdCadastroMatriz");
					this._IdCadastroMatriz = value;
					this.RaiseDataMemberChanged("IdCadastroMatriz");
				}
			}
		}

		/// <summary>
		/// Non-nullable int with a lookup descriptor, so it always holds a number and starts at 0
		/// on a new instance.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[DataMember(IsRequired = true, Name="IdGpecon", EmitDefaultValue=true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if ((this._IdGpecon != value))
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Nullable byte, so only null or 0 to 255 fit; its descriptor gives a precision of 3.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.ID_SOLUCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Byte>#IdSolucao#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.ID_SOLUCAO")]
		[DataMember(IsRequired = true, Name="IdSolucao", EmitDefaultValue=true)]
		[Display(Name = "Id Solucao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<byte> IdSolucao
		{
			get
			{
				return this._IdSolucao;
			}
			set
			{
				// Same two-part test as IdCadastroMatriz. Null to 0 counts as a change because
				// HasValue differs, even though both defaults are 0.
				if (((this._IdSolucao.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdSolucao.HasValue != value.HasValue)))
				{
					this.ValidateProperty("IdSolucao", value);
					this.RaiseDataMemberChanging("IdSolucao");
					this._IdSolucao = value;
					this.RaiseDataMemberChanged("IdSolucao");
				}
			}
		}

		/// <summary>
		/// Plain bool, editable per its descriptor and allowed an initial value. It starts false on
		/// a new instance.
		/// </summary>
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.INATIVO")]
		[Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// Only a real flip between false and true runs validation and the notices.
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.INSCR_ESTADUAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#InscrEstadual#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.INSCR_ESTADUAL")]
		[DataMember(IsRequired = true, Name="InscrEstadual", EmitDefaultValue=true)]
		[Display(Name = "Inscr Estadual", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string InscrEstadual
		{
			get
			{
				return this._InscrEstadual;
			}
			set
			{
				if ((this._InscrEstadual != value))
				{
					this.ValidateProperty("InscrEstadual", value);
					this.RaiseDataMemberChanging("InscrEstadual");
					this._InscrEstadual = value;
					this.RaiseDataMemberChanged("InscrEstadual");
				}
			}
		}

		/// <summary>
		/// Capped at 20 characters, with the same shape and setter behaviour as InscrEstadual.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.INSCR_MUNICIPAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#InscrMunicipal#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.INSCR_MUNICIPAL")]
		[DataMember(IsRequired = true, Name="InscrMunicipal", EmitDefaultValue=true)]
		[Display(Name = "Inscr Municipal", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string InscrMunicipal
		{
			get
			{
				return this._InscrMunicipal;
			}
			set
			{
				if ((this._InscrMunicipal != value))
				{
					this.ValidateProperty("InscrMunicipal", value);
					this.RaiseDataMemberChanging("InscrMunicipal");
					this._InscrMunicipal = value;
					this.RaiseDataMemberChanged("InscrMunicipal");
				}
			}
		}

		/// <summary>
		/// Capped at 60 characters. The getter returns null until a value is assigned or loaded.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.LOGRADOURO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Logradouro#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.LOGRADOURO")]
		[DataMember(IsRequired = true, Name="Logradouro", EmitDefaultValue=true)]
		[Display(Name = "Logradouro", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Logradouro
		{
			get
			{
				return this._Logradouro;
			}
			set
			{
				if ((this._Logradouro != value))
				{
					this.ValidateProperty("Logradouro", value);
					this.RaiseDataMemberChanging("Logradouro");
					this._Logradouro = value;
					this.RaiseDataMemberChanged("Logradouro");
				}
			}
		}

		/// <summary>
		/// Non-nullable byte, so it cannot be cleared, only set to a value from 0 to 255. A new
		/// instance starts at 0.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.LX_CRT]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Byte#LxCrt#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.LX_CRT")]
		[DataMember(IsRequired = true, Name="LxCrt", EmitDefaultValue=true)]
		[Display(Name = "Lx Crt", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public byte LxCrt
		{
			get
			{
				return this._LxCrt;
			}
			set
			{
				// Byte comparison. Setting 0 on a fresh instance is not a change and raises
				// nothing.
				if ((this._LxCrt != value))
				{
					this.ValidateProperty("LxCrt", value);
					this.RaiseDataMemberChanging("LxCrt");
					this._LxCrt = value;
					this.RaiseDataMemberChanged("LxCrt");
				}
			}
		}

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.NUMERO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Numero#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.NUMERO")]
		[DataMember(IsRequired = true, Name="Numero", EmitDefaultValue=true)]
		[Display(Name = "Numero", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				if ((this._Numero != value))
				{
					this.ValidateProperty("Numero", value);
					this.RaiseDataMemberChanging("Numero");
					this._Numero = value;
					this.RaiseDataMemberChanged("Numero");
				}
			}
		}

		/// <summary>
		/// Capped at 120 characters, the second longest text field after EmailXmlStatusFinal.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#RazaoSocialNomeCompleto#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[DataMember(IsRequired = true, Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[Display(Name = "Razao Social Nome Completo", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string RazaoSocialNomeCompleto
		{
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
				if ((this._RazaoSocialNomeCompleto != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompleto", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					this._RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}

		/// <summary>
		/// Capped at 10 characters and stored as text, so formatting characters are part of the
		/// compared value.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.TELEFONE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Telefone#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey = "MID_CADASTRO.CADASTRO.TELEFONE")]
		[DataMember(IsRequired = true, Name="Telefone", EmitDefaultValue=true)]
		[Display(Name = "Telefone", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if ((this._Telefone != value))
				{
					this.ValidateProperty("Telefone", value);
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}

		/// <summary>
		/// Capped at 2 characters, with a single-segment data key and an empty lookup descriptor.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(2)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.UF")]
		[DataMember(IsRequired = true, Name="Uf", EmitDefaultValue=true)]
		[Display(Name = "Uf", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// Text of at most 15 characters, editable per its descriptor. The setter compares strings,
		/// so 0001 and 1 are different values.
		/// </summary>
		[BeltaroStringLength(15)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired = true, Name="UltimoNsu", EmitDefaultValue=true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ULTIMO_NSU]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.ULTIMO_NSU")]
		[Display(Name = "Ultimo Nsu", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string UltimoNsu
		{
			get
			{
				return this._UltimoNsu;
			}
			set
			{
				if ((this._UltimoNsu != value))
				{
					this.ValidateProperty("UltimoNsu", value);
					this.RaiseDataMemberChanging("UltimoNsu");
					this._UltimoNsu = value;
					this.RaiseDataMemberChanged("UltimoNsu");
				}
			}
		}

		/// <summary>
		/// Same limits and change rules as UltimoNsu, held in its own field so the two values
		/// change independently.
		/// </summary>
		[BeltaroStringLength(15)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired = true, Name="UltimoNsuDestinacao", EmitDefaultValue=true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ULTIMO_NSU_DESTINACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CADASTRO.ULTIMO_NSU_DESTINACAO")]
		[Display(Name = "Ultimo Nsu Destinacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string UltimoNsuDestinacao
		{
			get
			{
				return this._UltimoNsuDestinacao;
			}
			set
			{
				if ((this._UltimoNsuDestinacao != value))
				{
					this.ValidateProperty("UltimoNsuDestinacao", value);
					this.RaiseDataMemberChanging("UltimoNsuDestinacao");
					this._UltimoNsuDestinacao = value;
					this.RaiseDataMemberChanged("UltimoNsuDestinacao");
				}
			}
		}

		/// <summary>
		/// Local key serialized under the name EntityKeyLocalRelation rather than its property
		/// name. It carries no required, length or Key attribute.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id. Cadastro (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		public int TemporaryIdCadastro
		{
			get
			{
				// The field is filled only when ObjectExtension reports it as null or empty, so
				// the first read that finds it empty copies the current key, and later reads
				// return the stored copy.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdCadastro))
				{
					// Reads the backing field rather than the IdCadastro property, so no
					// validation or events run during this copy.
					this._TemporaryIdCadastro = this._IdCadastro;
				}
				return this._TemporaryIdCadastro;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and both change
				// notices, so bound listeners are not told of the new value.
				if ((this._TemporaryIdCadastro != value))
				{
					this._TemporaryIdCadastro = value;
				}
			}
		}
		
		/// <summary>
		/// Composition association for certificate rows, matched on IdCadastro on both sides.
		/// Include marks the rows to be sent along with the parent, and XmlIgnore keeps them out of
		/// XML serialization.
		/// </summary>
		[SoapIgnore]
		[Include]
		[XmlIgnore()]
		[XmlAttribute]
		[Composition]
		[Display(AutoGenerateField = false)]
		[DataMember(Name="MidCadastroCertificadoList", EmitDefaultValue=true)]
		[Association("FK_MidCadastro_MidCadastroCertificado", "IdCadastro", "IdCadastro", IsForeignKey=false)]
		public IEnumerable<MidCadastroCertificado> MidCadastroCertificadoList
		{
			get
			{
				// Replaces null with an empty list on read, so callers such as
				// AdjustHierarchyForSaving can call Count() without a null check. Assigning null
				// later yields a fresh empty list on the next read.
				if ((this._MidCadastroCertificadoList == null))
				{
					this._MidCadastroCertificadoList = new List<MidCadastroCertificado>();
				}
				return this._MidCadastroCertificadoList;
			}
			set
			{
				// Compares collection references: assigning the same instance is ignored, but a
				// new array holding the same rows still counts as a change.
				if ((this._MidCadastroCertificadoList != value))
				{
					this._MidCadastroCertificadoList = value;
					// Raises only a plain property-changed notice. No ValidateProperty call or
					// data-member changing or changed pair runs for collections.
					this.RaisePropertyChanged("MidCadastroCertificadoList");
				}
			}
		}
		
		/// <summary>
		/// Composition association for product rows, keyed on IdCadastro like the certificate list.
		/// FillDetails fills it, and AdjustHierarchyForSaving links it.
		/// </summary>
		[SoapIgnore]
		[Include]
		[Composition]
		[XmlIgnore()]
		[XmlAttribute]
		[Display(AutoGenerateField = false)]
		[DataMember(Name="MidCadastroProdutoList", EmitDefaultValue=true)]
		[Association("FK_MidCadastro_MidCadastroProduto", "IdCadastro", "IdCadastro", IsForeignKey=false)]
		public IEnumerable<MidCadastroProduto> MidCadastroProdutoList
		{
			get
			{
				// Same empty-list default as the certificate list, so Count() in
				// AdjustHierarchyForSaving always has a list.
				if ((this._MidCadastroProdutoList == null))
				{
					this._MidCadastroProdutoList = new List<MidCadastroProduto>();
				}
				return this._MidCadastroProdutoList;
			}
			set
			{
				// Reference test as for certificates. FillDetails assigns a new array each time,
				// so each fill over a different instance raises a notice.
				if ((this._MidCadastroProdutoList != value))
				{
					this._MidCadastroProdutoList = value;
					this.RaisePropertyChanged("MidCadastroProdutoList");
				}
			}
		}
		
		#region Métodos & Functions (Server side)

		/// <summary>
		/// Called by the BELTARO ORM on adding of the entity.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is built from the first four bytes of a new Guid, read as an Int32, and the
			// sign bit is then masked off. For example, a reading of -1 becomes int.MaxValue.
			IdCadastro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Called by the BELTARO ORM before deleting the entity.
		/// </summary>
		public void OnBeforeDelete()
		{

		}
		
		#endregion
		
// ---------------- Developers: Do not move this lines to others regions ------------------
        #region IObjectContext

        [IgnoreDataMemberAttribute]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null; there is no backing field or setter behind it.
            get { return null; }
        }
        #endregion
// ---------------- Developers: Do not move this lines to others regions ------------------

		#endregion

		#region StateRule

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule BairroStateRule
		{
			// Returns the rule last assigned, or null when none has been set.
			get
			{
				return _BairroStateRule;
			}
			set
			{
				// Only a different value, by VisualStateRule's != operator, gets past this test,
				// so reassigning the current rule raises nothing.
				if ((_BairroStateRule != value))
				{
					_BairroStateRule = value;
					// Raises a plain notice named after the rule property. No validation runs, and
					// the rule is excluded from XML and data-contract serialization.
					this.RaisePropertyChanged("BairroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Pairs with BuscouDfe. Setting this rule never touches the BuscouDfe value or runs its
		/// validation.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule BuscouDfeStateRule
		{
			get
			{
				return _BuscouDfeStateRule;
			}
			set
			{
				if ((_BuscouDfeStateRule != value))
				{
					_BuscouDfeStateRule = value;
					this.RaisePropertyChanged("BuscouDfeStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Cep, with the same store-then-notify pattern as BairroStateRule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CepStateRule
		{
			get
			{
				return _CepStateRule;
			}
			set
			{
				if ((_CepStateRule != value))
				{
					_CepStateRule = value;
					this.RaisePropertyChanged("CepStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Cnae. Its notice name is CnaeStateRule, not Cnae, so data-field listeners are
		/// not triggered.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CnaeStateRule
		{
			get
			{
				return _CnaeStateRule;
			}
			set
			{
				if ((_CnaeStateRule != value))
				{
					_CnaeStateRule = value;
					this.RaisePropertyChanged("CnaeStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CnpjCpf, starting null until assigned.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if ((_CnpjCpfStateRule != value))
				{
					_CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CodMunicipioIbge, independent of the string value it pairs with.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeStateRule
		{
			get
			{
				return _CodMunicipioIbgeStateRule;
			}
			set
			{
				if ((_CodMunicipioIbgeStateRule != value))
				{
					_CodMunicipioIbgeStateRule = value;
					this.RaisePropertyChanged("CodMunicipioIbgeStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Complemento, with the same compare, store and notify sequence.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ComplementoStateRule
		{
			get
			{
				return _ComplementoStateRule;
			}
			set
			{
				if ((_ComplementoStateRule != value))
				{
					_ComplementoStateRule = value;
					this.RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DataAlteracao. Changing it leaves the date and its change test untouched.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DataAlteracaoStateRule
		{
			get
			{
				return _DataAlteracaoStateRule;
			}
			set
			{
				if ((_DataAlteracaoStateRule != value))
				{
					_DataAlteracaoStateRule = value;
					this.RaisePropertyChanged("DataAlteracaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DataGetemissores, raising DataGetemissoresStateRule as the notice name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DataGetemissoresStateRule
		{
			get
			{
				return _DataGetemissoresStateRule;
			}
			set
			{
				if ((_DataGetemissoresStateRule != value))
				{
					_DataGetemissoresStateRule = value;
					this.RaisePropertyChanged("DataGetemissoresStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Ddd, kept out of serialization like every rule property here.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DddStateRule
		{
			get
			{
				return _DddStateRule;
			}
			set
			{
				if ((_DddStateRule != value))
				{
					_DddStateRule = value;
					this.RaisePropertyChanged("DddStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DescMunicipio, starting null until assigned.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DescMunicipioStateRule
		{
			get
			{
				return _DescMunicipioStateRule;
			}
			set
			{
				if ((_DescMunicipioStateRule != value))
				{
					_DescMunicipioStateRule = value;
					this.RaisePropertyChanged("DescMunicipioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for EmailXmlStatusFinal. Only the rule reference is compared, never the text value.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule EmailXmlStatusFinalStateRule
		{
			get
			{
				return _EmailXmlStatusFinalStateRule;
			}
			set
			{
				if ((_EmailXmlStatusFinalStateRule != value))
				{
					_EmailXmlStatusFinalStateRule = value;
					this.RaisePropertyChanged("EmailXmlStatusFinalStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the key field. Setting it does not change IdCadastro or TemporaryIdCadastro.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if ((_IdCadastroStateRule != value))
				{
					_IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for IdCadastroMatriz, raising IdCadastroMatrizStateRule as the notice name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroMatrizStateRule
		{
			get
			{
				return _IdCadastroMatrizStateRule;
			}
			set
			{
				if ((_IdCadastroMatrizStateRule != value))
				{
					_IdCadastroMatrizStateRule = value;
					this.RaisePropertyChanged("IdCadastroMatrizStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for IdGpecon, with the same compare-then-notify sequence.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdGpeconStateRule
		{
			get
			{
				return _IdGpeconStateRule;
			}
			set
			{
				if ((_IdGpeconStateRule != value))
				{
					_IdGpeconStateRule = value;
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for IdSolucao, independent of the nullable byte it pairs with.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdSolucaoStateRule
		{
			get
			{
				return _IdSolucaoStateRule;
			}
			set
			{
				if ((_IdSolucaoStateRule != value))
				{
					_IdSolucaoStateRule = value;
					this.RaisePropertyChanged("IdSolucaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Inativo. Assigning a rule does not flip the flag.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			set
			{
				if ((_InativoStateRule != value))
				{
					_InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for InscrEstadual, starting null until assigned.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule InscrEstadualStateRule
		{
			get
			{
				return _InscrEstadualStateRule;
			}
			set
			{
				if ((_InscrEstadualStateRule != value))
				{
					_InscrEstadualStateRule = value;
					this.RaisePropertyChanged("InscrEstadualStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for InscrMunicipal, excluded from XML and data-contract output.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule InscrMunicipalStateRule
		{
			get
			{
				return _InscrMunicipalStateRule;
			}
			set
			{
				if ((_InscrMunicipalStateRule != value))
				{
					_InscrMunicipalStateRule = value;
					this.RaisePropertyChanged("InscrMunicipalStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Logradouro, raising LogradouroStateRule as the notice name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LogradouroStateRule
		{
			get
			{
				return _LogradouroStateRule;
			}
			set
			{
				if ((_LogradouroStateRule != value))
				{
					_LogradouroStateRule = value;
					this.RaisePropertyChanged("LogradouroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for LxCrt, independent of the byte value it pairs with.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LxCrtStateRule
		{
			get
			{
				return _LxCrtStateRule;
			}
			set
			{
				if ((_LxCrtStateRule != value))
				{
					_LxCrtStateRule = value;
					this.RaisePropertyChanged("LxCrtStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Numero, with the same compare, store and notify sequence.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule NumeroStateRule
		{
			get
			{
				return _NumeroStateRule;
			}
			set
			{
				if ((_NumeroStateRule != value))
				{
					_NumeroStateRule = value;
					this.RaisePropertyChanged("NumeroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for RazaoSocialNomeCompleto, starting null until assigned.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule RazaoSocialNomeCompletoStateRule
		{
			get
			{
				return _RazaoSocialNomeCompletoStateRule;
			}
			set
			{
				if ((_RazaoSocialNomeCompletoStateRule != value))
				{
					_RazaoSocialNomeCompletoStateRule = value;
					this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Telefone, kept out of serialization like its siblings.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule TelefoneStateRule
		{
			get
			{
				return _TelefoneStateRule;
			}
			set
			{
				if ((_TelefoneStateRule != value))
				{
					_TelefoneStateRule = value;
					this.RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Uf, raising UfStateRule as the notice name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if ((_UfStateRule != value))
				{
					_UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for UltimoNsu. Changing it leaves the stored text untouched.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UltimoNsuStateRule
		{
			get
			{
				return _UltimoNsuStateRule;
			}
			set
			{
				if ((_UltimoNsuStateRule != value))
				{
					_UltimoNsuStateRule = value;
					this.RaisePropertyChanged("UltimoNsuStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for UltimoNsuDestinacao, the last of the per-field rules.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UltimoNsuDestinacaoStateRule
		{
			get
			{
				return _UltimoNsuDestinacaoStateRule;
			}
			set
			{
				if ((_UltimoNsuDestinacaoStateRule != value))
				{
					_UltimoNsuDestinacaoStateRule = value;
					this.RaisePropertyChanged("UltimoNsuDestinacaoStateRule");
				}
			}
		}

		#region State Rule CollectionStateRules

		/// <summary>
		/// Get-only rule holder for the certificate collection, created on first read so bindings
		/// always receive an instance. It raises its own notices, separate from this entity's.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public MidCadastroCertificadoVisualStateRule MidCadastroCertificadoListStateRule
		{
			get
			{
				// Creates the holder on first read. With no setter, the same instance is returned
				// on every later read for the life of the entity.
				if ((_MidCadastroCertificadoListStateRule == null))
				{
					_MidCadastroCertificadoListStateRule = new MidCadastroCertificadoVisualStateRule();
				}
				return _MidCadastroCertificadoListStateRule;
			}
			
		}

		/// <summary>
		/// Get-only rule holder for the product collection, created the same way as the certificate
		/// holder.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public MidCadastroProdutoVisualStateRule MidCadastroProdutoListStateRule
		{
			get
			{
				// Creates the holder on first read. Later reads return the same instance, so
				// subscribers attached to it stay attached.
				if ((_MidCadastroProdutoListStateRule == null))
				{
					_MidCadastroProdutoListStateRule = new MidCadastroProdutoVisualStateRule();
				}
				return _MidCadastroProdutoListStateRule;
			}
			
		}

		#endregion

		#region StateRule Classes
		
		/// <summary>
		/// Holds one rule per certificate column plus All, each raising a named property-changed
		/// notice. It manages its own delegate list and has no base class.
		/// </summary>
		public class MidCadastroCertificadoVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Delegate list behind PropertyChanged. The accessors below write it only by
			/// compare-and-swap.
			/// </summary>
			private PropertyChangedEventHandler propertyChanged;

			public event PropertyChangedEventHandler PropertyChanged
			{
				// Lock-free add: reads the current list, builds a combined list, and publishes it
				// only if no other thread replaced the field in between.
				add
				{
					// Snapshot of the current list, which is null when nothing is subscribed.
					// Delegate.Combine accepts a null first argument and then returns value
					// itself.
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler handler3;
					do
					{
						handler3 = handler;
						// Builds a new delegate list. Delegates are immutable, so the old list
						// other threads may be invoking stays intact.
						PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Combine(handler3, value);
						// Swaps in the new list only if the field still holds handler3, and
						// returns what it actually held. For example, thread A reads L0 and thread
						// B publishes L1 first; A's swap then returns L1, which is not L0, so A
						// loops, rebuilds from L1 and tries again.
						handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler4, handler3);
					}
					while (!ReferenceEquals(handler, handler3));
				}
				// Lock-free remove using the same retry loop. Delegate.Remove drops the last
				// matching occurrence and returns null once the list is empty.
				remove
				{
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler handler3;
					do
					{
						handler3 = handler;
						// Removing a handler that was never added leaves the list unchanged, so
						// the swap still succeeds and the loop ends.
						PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Remove(handler3, value);
						handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler4, handler3);
					}
					while (!ReferenceEquals(handler, handler3));
				}
			}

			/// <summary>
			/// Invokes subscribers with this object as sender, and skips the call when
			/// ObjectExtension reports the list as null.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!ObjectExtension.IsNull(this.propertyChanged))
				{
					this.propertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps a property name in event arguments. Each rule setter below passes its own
			/// name, for example All or Senha.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// One rule per certificate column plus All. Each starts null until assigned.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _CertificadoInativo;
			private VisualStateRule _Conteudo;
			private VisualStateRule _DataValidadeInicio;
			private VisualStateRule _DataValidadeTermino;
			private VisualStateRule _IdCadastro;
			private VisualStateRule _Inativo;
			private VisualStateRule _Senha;

			/// <summary>
			/// Each rule property here stores a different value and then raises a notice named
			/// after itself, for example All.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if ((_All != value))
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Rule for the certificate's CertificadoInativo column, with the same
			/// store-then-notify sequence.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule CertificadoInativo
			{
				get
				{
					return _CertificadoInativo;
				}
				set
				{
					if ((_CertificadoInativo != value))
					{
						_CertificadoInativo = value;
						this.RaisePropertyChanged("CertificadoInativo");
					}
				}
			}
			
			/// <summary>
			/// Rule for the Conteudo column, starting null until assigned.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule Conteudo
			{
				get
				{
					return _Conteudo;
				}
				set
				{
					if ((_Conteudo != value))
					{
						_Conteudo = value;
						this.RaisePropertyChanged("Conteudo");
					}
				}
			}
			
			/// <summary>
			/// Rule for DataValidadeInicio, raising that name as the notice.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataValidadeInicio
			{
				get
				{
					return _DataValidadeInicio;
				}
				set
				{
					if ((_DataValidadeInicio != value))
					{
						_DataValidadeInicio = value;
						this.RaisePropertyChanged("DataValidadeInicio");
					}
				}
			}
			
			/// <summary>
			/// Rule for DataValidadeTermino, independent of DataValidadeInicio.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataValidadeTermino
			{
				get
				{
					return _DataValidadeTermino;
				}
				set
				{
					if ((_DataValidadeTermino != value))
					{
						_DataValidadeTermino = value;
						this.RaisePropertyChanged("DataValidadeTermino");
					}
				}
			}
			
			/// <summary>
			/// This is a VisualStateRule for the certificate's IdCadastro column, not the key value
			/// itself.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdCadastro
			{
				get
				{
					return _IdCadastro;
				}
				set
				{
					if ((_IdCadastro != value))
					{
						_IdCadastro = value;
						this.RaisePropertyChanged("IdCadastro");
					}
				}
			}
			
			/// <summary>
			/// Rule for the certificate's Inativo column, separate from the parent's
			/// InativoStateRule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule Inativo
			{
				get
				{
					return _Inativo;
				}
				set
				{
					if ((_Inativo != value))
					{
						_Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}
				}
			}
			
			/// <summary>
			/// Rule for the Senha column. It holds only a VisualStateRule and never the column's
			/// value.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule Senha
			{
				get
				{
					return _Senha;
				}
				set
				{
					if ((_Senha != value))
					{
						_Senha = value;
						this.RaisePropertyChanged("Senha");
					}
				}
			}
		}

		/// <summary>
		/// Same structure as the certificate rule class, with one rule per product column plus All
		/// and its own lock-free event accessors.
		/// </summary>
		public class MidCadastroProdutoVisualStateRule : INotifyPropertyChanged
		{
			private PropertyChangedEventHandler propertyChanged;

			public event PropertyChangedEventHandler PropertyChanged
			{
				// Combine-and-swap loop identical in behaviour to the certificate class: it
				// retries until no concurrent writer intervened.
				add
				{
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler handler3;
					do
					{
						handler3 = handler;
						PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Combine(handler3, value);
						handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler4, handler3);
					}
					while (!ReferenceEquals(handler, handler3));
				}
				// Remove-and-swap loop. It ends after one pass when no other thread changed the
				// list.
				remove
				{
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler handler3;
					do
					{
						handler3 = handler;
						PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Remove(handler3, value);
						handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler4, handler3);
					}
					while (!ReferenceEquals(handler, handler3));
				}
			}

			/// <summary>
			/// Raises the event with this holder as sender, and skips the call when no handler is
			/// attached.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!ObjectExtension.IsNull(this.propertyChanged))
				{
					this.propertyChanged(this, e);
				}
			}

			/// <summary>
			/// Builds event arguments from the given name for OnPropertyChanged.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// One rule per product column plus All. Each starts null.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _DataFinalUtilizacao;
			private VisualStateRule _DataInicioUtlizacao;
			private VisualStateRule _IdCadastro;
			private VisualStateRule _IdCadastroProduto;
			private VisualStateRule _IdProduto;
			private VisualStateRule _Inativo;
			private VisualStateRule _IndicaAutorizaSincrono;
			private VisualStateRule _IndicaContingenciaAuto;
			private VisualStateRule _LxAmbiente;
			private VisualStateRule _LxSituacaoServico;

			/// <summary>
			/// Stores a new rule and raises All. It does not change the individual column rules
			/// below.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if ((_All != value))
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Rule for DataFinalUtilizacao, starting null until assigned.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataFinalUtilizacao
			{
				get
				{
					return _DataFinalUtilizacao;
				}
				set
				{
					if ((_DataFinalUtilizacao != value))
					{
						_DataFinalUtilizacao = value;
						this.RaisePropertyChanged("DataFinalUtilizacao");
					}
				}
			}
			
			/// <summary>
			/// Rule for the DataInicioUtlizacao column, named exactly as its notice string.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataInicioUtlizacao
			{
				get
				{
					return _DataInicioUtlizacao;
				}
				set
				{
					if ((_DataInicioUtlizacao != value))
					{
						_DataInicioUtlizacao = value;
						this.RaisePropertyChanged("DataInicioUtlizacao");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule for the product's IdCadastro column, separate from the parent key
			/// value.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdCadastro
			{
				get
				{
					return _IdCadastro;
				}
				set
				{
					if ((_IdCadastro != value))
					{
						_IdCadastro = value;
						this.RaisePropertyChanged("IdCadastro");
					}
				}
			}
			
			/// <summary>
			/// Rule for the IdCadastroProduto column, with the same store-then-notify sequence.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdCadastroProduto
			{
				get
				{
					return _IdCadastroProduto;
				}
				set
				{
					if ((_IdCadastroProduto != value))
					{
						_IdCadastroProduto = value;
						this.RaisePropertyChanged("IdCadastroProduto");
					}
				}
			}
			
			/// <summary>
			/// Rule for IdProduto, independent of IdCadastroProduto.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdProduto
			{
				get
				{
					return _IdProduto;
				}
				set
				{
					if ((_IdProduto != value))
					{
						_IdProduto = value;
						this.RaisePropertyChanged("IdProduto");
					}
				}
			}
			
			/// <summary>
			/// Rule for the product's Inativo column, separate from the certificate holder's
			/// Inativo rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule Inativo
			{
				get
				{
					return _Inativo;
				}
				set
				{
					if ((_Inativo != value))
					{
						_Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}
				}
			}
			
			/// <summary>
			/// Rule for IndicaAutorizaSincrono, raising that name as the notice.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IndicaAutorizaSincrono
			{
				get
				{
					return _IndicaAutorizaSincrono;
				}
				set
				{
					if ((_IndicaAutorizaSincrono != value))
					{
						_IndicaAutorizaSincrono = value;
						this.RaisePropertyChanged("IndicaAutorizaSincrono");
					}
				}
			}
			
			/// <summary>
			/// Rule for IndicaContingenciaAuto, starting null until assigned.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IndicaContingenciaAuto
			{
				get
				{
					return _IndicaContingenciaAuto;
				}
				set
				{
					if ((_IndicaContingenciaAuto != value))
					{
						_IndicaContingenciaAuto = value;
						this.RaisePropertyChanged("IndicaContingenciaAuto");
					}
				}
			}
			
			/// <summary>
			/// Rule for LxAmbiente. It holds only the rule and never the column value.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule LxAmbiente
			{
				get
				{
					return _LxAmbiente;
				}
				set
				{
					if ((_LxAmbiente != value))
					{
						_LxAmbiente = value;
						this.RaisePropertyChanged("LxAmbiente");
					}
				}
			}
			
			/// <summary>
			/// Rule for LxSituacaoServico, the last product column rule, with the same compare,
			/// store and notify sequence.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule LxSituacaoServico
			{
				get
				{
					return _LxSituacaoServico;
				}
				set
				{
					if ((_LxSituacaoServico != value))
					{
						_LxSituacaoServico = value;
						this.RaisePropertyChanged("LxSituacaoServico");
					}
				}
			}

		}
		#endregion
		#endregion
	}
}
