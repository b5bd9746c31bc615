/*
 * Holds one CTB_EXCECAO_IMPOSTO row as a serializable entity with three child collections: items,
 * type parameters and filter parameters. Each column property validates its value and raises
 * changing and changed notifications, but only when the value really differs. FillDetails loads
 * the children from the domain service and keeps those whose IdExcecaoImposto equals this row's
 * key. AdjustHierarchyForSaving works the other way on save: it attaches unlinked child entries of
 * a ChangeSet to this parent, using their positions in the ChangeSet. CreateMetaDataMaps pairs
 * each column property with its EDM column, and the VisualStateRule members hold per-field rule
 * objects that are never serialized. OnAfterAdd must set the key before any child copies it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
			
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto 
{
	/// <summary>
	/// Publicação - CtbExcecaoImposto
	/// </summary>
	[DataContract(IsReference = false, Name = "CtbExcecaoImposto")]
	[BeltaroPublicationView(PrimaryKeys = "CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO",IsUpdatable = false,EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbExcecaoImpostoDomainService:LxStatusRegistro];CompositionHierarchy[CtbExcecaoImposto,CtbExcecaoImposto.CtbExcecaoImpostoItem,CtbExcecaoImposto.CtbExcecaoParametrosTipo,CtbExcecaoImposto.CtbExcecaoParametrosFiltro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdExcecaoImposto];ReadOnly[false];Entities[CTB_EXCECAO_IMPOSTO:IdExcecaoImposto];SubQueryInfo[];EdmEntityName[CTB_EXCECAO_IMPOSTO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]public partial class CtbExcecaoImposto : Entity
	{
		#region Private Fields
		/// <summary>
		/// Backing fields for the column properties. Only the public setters add validation and
		/// notifications, so code inside this class that writes a field directly skips both.
		/// </summary>
		private bool _AplicaEntrada;
		private bool _AplicaSaida;
		private string _Cclasstrib;
		private string _CfopObrigatorioFk;
		private string _ClassifFiscalFim;
		private string _ClassifFiscalIni;
		private string _CodFilialFk;
		private string _CodigoCestFim;
		private string _CodigoCestIni;
		private string _CodigoClasseTributacao;
		private string _CodigoEnquadramento;
		private string _CodigoFiscalOperacaoFk;
		private string _CodigoItem;
		private string _CodMunicipioIbge;
		private string _CstIbsCbs;
		private System.Nullable<int> _CtbTipoOperacaoFk;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private string _DescDetalhada;
		private string _DescExcecao;
		private string _DescricaoCclasstrib;
		private string _DescricaoCstIbsCbs;
		private System.Nullable<System.DateTime> _DtFimVigencia;
		private System.Nullable<System.DateTime> _DtInicioVigencia;
		private bool _ExclusivoCadastro;
		private System.Nullable<int> _IdExcecaoGrupoFk;
		/// <summary>
		/// Parent key. It stays at the int default of zero until a load or OnAfterAdd assigns it.
		/// FillDetails and AdjustHierarchyForSaving both match children against the value it holds
		/// at the moment they run.
		/// </summary>
		private int _IdExcecaoImposto;
		private bool _Inativo;
		private System.Nullable<byte> _IndicadorCfopFk;
		private System.Nullable<byte> _IndicadorFiscalFilial;
		private System.Nullable<byte> _IndicadorFiscalTerceiroFk;
		private bool _IndicaOperacaoInterestadual;
		private string _Material;
		private string _MatrizFiscal;
		private bool _NaoFatura;
		private string _NaturezaEntrada;
		private string _NaturezaSaida;
		private string _NomeCliforFk;
		private string _Produto;
		private string _TipoTributacao;
		private string _TributIcms;
		private string _TributOrigem;
		private string _Uf;
		private string _UfFilial;
		/// <summary>
		/// FiltroRep and TabelaRep have no database column of their own. Their EdmKey attributes
		/// build them from expressions, and CreateMetaDataMaps leaves them out.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Holds the local key exposed through TemporaryIdExcecaoImposto. Its getter fills it from
		/// _IdExcecaoImposto the first time the extension check finds it empty.
		/// </summary>
		private int _TemporaryIdExcecaoImposto;
		/// <summary>
		/// The three child collections start as null. Their getters replace null with an empty
		/// List, so readers of the properties never see null.
		/// </summary>
		private System.Collections.Generic.IEnumerable<CtbExcecaoImpostoItem> _CtbExcecaoImpostoItemList;
		private System.Collections.Generic.IEnumerable<CtbExcecaoParametrosFiltro> _CtbExcecaoParametrosFiltroList;
		private System.Collections.Generic.IEnumerable<CtbExcecaoParametrosTipo> _CtbExcecaoParametrosTipoList;
		#endregion
		
		#region Detail Loading Methods		
		
		/// <summary>
		/// Preenche a coleção de entidades filhas para a entidade atual
		/// </summary>
		public virtual void FillDetails(LjEtlCtbExcecaoImpostoDomainService context, string serializedEntitySearch = null)
		{
			// Each query receives the same serializedEntitySearch, and the rows are then narrowed
			// in memory to this key. A child that the search excludes therefore never reaches the
			// list, even if its key matches. ToArray runs the query once and produces a new array,
			// so the setter's reference check passes and PropertyChanged fires for each list.
			// Example: the item query returns rows with keys 5, 7 and 5, and this key is 5; the
			// list then holds the two rows keyed 5.
			this.CtbExcecaoImpostoItemList = context.GetCtbExcecaoImpostoItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdExcecaoImposto == this.IdExcecaoImposto).ToArray();
			// Loads the type parameters before the filter parameters. The order only affects the
			// order of the PropertyChanged notifications, because neither query reads the other
			// list.
			this.CtbExcecaoParametrosTipoList = context.GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdExcecaoImposto == this.IdExcecaoImposto).ToArray();
			// Filter parameters are matched by the same key comparison. A search string that
			// narrows one child type narrows all three, because the same string is passed to each
			// query.
			this.CtbExcecaoParametrosFiltroList = context.GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdExcecaoImposto == this.IdExcecaoImposto).ToArray();
		}
		#endregion

		/// <summary>
		/// Rebuilds parent-child links in a ChangeSet whose child entries arrived without
		/// association data. The three child types are handled one after another by identical
		/// blocks. Each block picks entries of that type that have no parent reference, no
		/// Associations, no OriginalAssociations and this row's key. If any match and this row's
		/// list for that type is still empty, the block adopts them and writes index links in both
		/// directions. Returns whether any block linked something.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless at least one block below adopts children. A caller can then skip
			// extra work when the ChangeSet was left untouched.
			bool IsDirty = false;
			// An entry only qualifies while its Associations is still null, and the loop below
			// fills Associations. A second call therefore cannot pick the same entry again. The
			// key test means a parent whose key was never assigned (zero) only gathers children
			// whose key is also zero.
			System.Collections.Generic.List<ChangeSetEntry> CtbExcecaoImpostoItemListEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CtbExcecaoImpostoItem && ((CtbExcecaoImpostoItem)e.Entity).CtbExcecaoImposto == null && e.Associations == null && e.OriginalAssociations == null && ((CtbExcecaoImpostoItem)e.Entity).IdExcecaoImposto == this.IdExcecaoImposto).ToList();
			// Adopts only when the parent has no items yet. A parent that already holds items
			// keeps them, and the matching entries stay unlinked. Calling Count() is safe because
			// the getter never returns null.
			if (CtbExcecaoImpostoItemListEntries.Count > 0 && this.CtbExcecaoImpostoItemList.Count() == 0)
			{
				// The new list keeps the ChangeSet order of the entries. The setter raises
				// PropertyChanged because the List is a new reference.
				this.CtbExcecaoImpostoItemList = CtbExcecaoImpostoItemListEntries.Select(e => (CtbExcecaoImpostoItem)e.Entity).ToList();

				// Gathers the ChangeSet positions of the adopted children. These become the
				// parent's association value for this child list.
				System.Collections.Generic.List<int> CtbExcecaoImpostoItemListAssociations = new System.Collections.Generic.List<int>();

				// Position of this parent's entry in ChangeSetEntries, which every child points
				// back to. IndexOf returns -1 when entity is not in the list, so the caller must
				// pass an entry that belongs to this changeSet.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// Example: parent at position 0 and two items at positions 3 and 4. Each item gets
				// Associations {"CtbExcecaoImposto": [0]}, and the parent gets
				// "CtbExcecaoImpostoItemList": [3, 4].
				foreach (ChangeSetEntry r in CtbExcecaoImpostoItemListEntries)
				{
					// IndexOf scans ChangeSetEntries from the start and returns the first entry
					// equal to r. The recorded positions therefore follow the ChangeSet order.
					CtbExcecaoImpostoItemListAssociations.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((CtbExcecaoImpostoItem)r.Entity).CtbExcecaoImposto = this;
					// Creating a fresh dictionary overwrites nothing, because the filter accepted
					// only entries whose Associations was null. The object reference set on the
					// line above and this index entry describe the same parent.
					r.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					r.Associations.Add("CtbExcecaoImposto", new int[] { thisIndex });
				}

				// Set here rather than at the end, so the return value reflects this block even if
				// a later block finds nothing.
				IsDirty = true;
				// A parent entry may already carry associations from the client. Creating the
				// dictionary only when it is missing keeps those entries.
				if (entity.Associations == null)
				{
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				// Dictionary.Add throws when the key already exists, so the parent entry must not
				// already hold a CtbExcecaoImpostoItemList entry when this block adopts items.
				entity.Associations.Add("CtbExcecaoImpostoItemList", CtbExcecaoImpostoItemListAssociations.ToArray());
			}
			// Same selection rule for type-parameter entries: right type, no parent object, no
			// Associations, no OriginalAssociations, and the same key as this row.
			System.Collections.Generic.List<ChangeSetEntry> CtbExcecaoParametrosTipoListEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CtbExcecaoParametrosTipo && ((CtbExcecaoParametrosTipo)e.Entity).CtbExcecaoImposto == null && e.Associations == null && e.OriginalAssociations == null && ((CtbExcecaoParametrosTipo)e.Entity).IdExcecaoImposto == this.IdExcecaoImposto).ToList();
			// The type-parameter list is checked independently of the item list. A parent with
			// items but no type parameters can still adopt loose type-parameter entries here.
			if (CtbExcecaoParametrosTipoListEntries.Count > 0 && this.CtbExcecaoParametrosTipoList.Count() == 0)
			{
				// Replaces the empty default list with the adopted type-parameter entities, in
				// ChangeSet order.
				this.CtbExcecaoParametrosTipoList = CtbExcecaoParametrosTipoListEntries.Select(e => (CtbExcecaoParametrosTipo)e.Entity).ToList();

				// Positions of the adopted type-parameter entries. They are written to the parent
				// under CtbExcecaoParametrosTipoList.
				System.Collections.Generic.List<int> CtbExcecaoParametrosTipoListAssociations = new System.Collections.Generic.List<int>();

				// Recomputed in each block, but it always names the same parent entry, so all
				// three child types point back to one position.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// Each adopted type parameter gets its object reference to this parent plus a
				// single-element association array holding the parent's position.
				foreach (ChangeSetEntry r in CtbExcecaoParametrosTipoListEntries)
				{
					CtbExcecaoParametrosTipoListAssociations.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((CtbExcecaoParametrosTipo)r.Entity).CtbExcecaoImposto = this;
					// The filter guarantees null Associations here, so this assignment never
					// discards existing association data.
					r.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					r.Associations.Add("CtbExcecaoImposto", new int[] { thisIndex });
				}

				// Marks the ChangeSet as altered by the type-parameter block.
				IsDirty = true;
				// May create the parent's dictionary if the item block did not already do so.
				if (entity.Associations == null)
				{
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				// Fails with an exception if the parent entry already has a
				// CtbExcecaoParametrosTipoList key, because Dictionary.Add rejects duplicates.
				entity.Associations.Add("CtbExcecaoParametrosTipoList", CtbExcecaoParametrosTipoListAssociations.ToArray());
			}
			// Selection for filter-parameter entries, with the same four conditions as the other
			// two child types.
			System.Collections.Generic.List<ChangeSetEntry> CtbExcecaoParametrosFiltroListEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CtbExcecaoParametrosFiltro && ((CtbExcecaoParametrosFiltro)e.Entity).CtbExcecaoImposto == null && e.Associations == null && e.OriginalAssociations == null && ((CtbExcecaoParametrosFiltro)e.Entity).IdExcecaoImposto == this.IdExcecaoImposto).ToList();
			// Adopts filter parameters only while this parent's filter list is empty. The getter's
			// lazy empty List makes Count() return zero rather than fail.
			if (CtbExcecaoParametrosFiltroListEntries.Count > 0 && this.CtbExcecaoParametrosFiltroList.Count() == 0)
			{
				// Stores the adopted filter-parameter entities as a List, which also raises
				// PropertyChanged for CtbExcecaoParametrosFiltroList.
				this.CtbExcecaoParametrosFiltroList = CtbExcecaoParametrosFiltroListEntries.Select(e => (CtbExcecaoParametrosFiltro)e.Entity).ToList();

				// Positions recorded for the filter parameters; they become the parent's
				// CtbExcecaoParametrosFiltroList association.
				System.Collections.Generic.List<int> CtbExcecaoParametrosFiltroListAssociations = new System.Collections.Generic.List<int>();

				// The parent's position is found again; it is unchanged because nothing has been
				// inserted into or removed from ChangeSetEntries.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (ChangeSetEntry r in CtbExcecaoParametrosFiltroListEntries)
				{
					// Example: parent at 2 and one filter entry at 6. The filter entry receives
					// {"CtbExcecaoImposto": [2]}, and the parent receives
					// "CtbExcecaoParametrosFiltroList": [6].
					CtbExcecaoParametrosFiltroListAssociations.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((CtbExcecaoParametrosFiltro)r.Entity).CtbExcecaoImposto = this;
					r.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					r.Associations.Add("CtbExcecaoImposto", new int[] { thisIndex });
				}

				// Final point where the result can turn true.
				IsDirty = true;
				if (entity.Associations == null)
				{
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				// The last association key written. After all three blocks, a parent can hold up
				// to three new keys, one per child list.
				entity.Associations.Add("CtbExcecaoParametrosFiltroList", CtbExcecaoParametrosFiltroListAssociations.ToArray());
			}

			// True if any of the three blocks linked children; false when no loose entries matched
			// or every list was already filled.
			return IsDirty;
		}

		#region Database Properties
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.APLICA_ENTRADA.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Aplica Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.APLICA_ENTRADA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.APLICA_ENTRADA]")]
		[DataMember(Name = "AplicaEntrada", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool AplicaEntrada
		{
			// Column getters return the backing field as it is, with no lazy loading or
			// conversion.
			get
			{
				return _AplicaEntrada;
			}
			set
			{
				// Setter pattern shared by every column property. Assigning the stored value again
				// does nothing and raises no events. Otherwise ValidateProperty first sees the
				// incoming value. RaiseDataMemberChanging then fires while the old value is still
				// readable, the field is written, and RaiseDataMemberChanged fires. If
				// ValidateProperty throws, the field keeps its old value and no changed event
				// follows.
				if(_AplicaEntrada != value)
				{
					this.ValidateProperty("AplicaEntrada", value);
					this.RaiseDataMemberChanging("AplicaEntrada");
					_AplicaEntrada = value;
					this.RaiseDataMemberChanged("AplicaEntrada");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.APLICA_SAIDA.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Aplica Saida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.APLICA_SAIDA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.APLICA_SAIDA]")]
		[DataMember(Name = "AplicaSaida", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool AplicaSaida
		{
			get
			{
				return _AplicaSaida;
			}
			set
			{
				// Required non-nullable bool, so a new entity starts at false. Setting false on it
				// raises nothing; only a flip to true passes the check.
				if(_AplicaSaida != value)
				{
					this.ValidateProperty("AplicaSaida", value);
					this.RaiseDataMemberChanging("AplicaSaida");
					_AplicaSaida = value;
					this.RaiseDataMemberChanged("AplicaSaida");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CCLASSTRIB.
		/// </summary>
		[DisplayAttribute(Name = "Cclasstrib", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CCLASSTRIB")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CCLASSTRIB]")]
		[DataMember(Name = "Cclasstrib", EmitDefaultValue = true), BeltaroStringLength(6), RoundtripOriginal]
		public string Cclasstrib
		{
			get
			{
				return _Cclasstrib;
			}
			set
			{
				// String != compares by value, so assigning an equal string held in a different
				// instance is a no-op. BeltaroStringLength(6) declares a six-character limit for
				// validation to apply.
				if(_Cclasstrib != value)
				{
					this.ValidateProperty("Cclasstrib", value);
					this.RaiseDataMemberChanging("Cclasstrib");
					_Cclasstrib = value;
					this.RaiseDataMemberChanged("Cclasstrib");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CFOP_OBRIGATORIO_FK.
		/// </summary>
		[DisplayAttribute(Name = "Cfop Obrigatorio Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CFOP_OBRIGATORIO_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CFOP_OBRIGATORIO_FK]")]
		[DataMember(Name = "CfopObrigatorioFk", EmitDefaultValue = true), RoundtripOriginal]
		public string CfopObrigatorioFk
		{
			get
			{
				return _CfopObrigatorioFk;
			}
			set
			{
				// Nullable string with no length attribute on this property. The only checks
				// applied are whatever ValidateProperty derives from the attributes present.
				if(_CfopObrigatorioFk != value)
				{
					this.ValidateProperty("CfopObrigatorioFk", value);
					this.RaiseDataMemberChanging("CfopObrigatorioFk");
					_CfopObrigatorioFk = value;
					this.RaiseDataMemberChanged("CfopObrigatorioFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_FIM.
		/// </summary>
		[BeltaroStringLength(10), DisplayAttribute(Name = "Classif Fiscal Fim", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_FIM")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_FIM]")]
		[DataMember(Name = "ClassifFiscalFim", EmitDefaultValue = true), RoundtripOriginal]
		public string ClassifFiscalFim
		{
			get
			{
				return _ClassifFiscalFim;
			}
			set
			{
				// Declared limit of 10 characters. Each boundary property is validated and
				// notified on its own, so setting both raises two separate pairs of events.
				if(_ClassifFiscalFim != value)
				{
					this.ValidateProperty("ClassifFiscalFim", value);
					this.RaiseDataMemberChanging("ClassifFiscalFim");
					_ClassifFiscalFim = value;
					this.RaiseDataMemberChanged("ClassifFiscalFim");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_INI.
		/// </summary>
		[BeltaroStringLength(10), DisplayAttribute(Name = "Classif Fiscal Ini", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_INI")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CLASSIF_FISCAL_INI]")]
		[DataMember(Name = "ClassifFiscalIni", EmitDefaultValue = true), RoundtripOriginal]
		public string ClassifFiscalIni
		{
			get
			{
				return _ClassifFiscalIni;
			}
			set
			{
				// Nothing in this class compares ClassifFiscalIni with ClassifFiscalFim.
				// Validating one sees only its own incoming value.
				if(_ClassifFiscalIni != value)
				{
					this.ValidateProperty("ClassifFiscalIni", value);
					this.RaiseDataMemberChanging("ClassifFiscalIni");
					_ClassifFiscalIni = value;
					this.RaiseDataMemberChanged("ClassifFiscalIni");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.COD_FILIAL_FK.
		/// </summary>
		[DisplayAttribute(Name = "Cod Filial Fk", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.COD_FILIAL_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.COD_FILIAL_FK]")]
		[DataMember(Name = "CodFilialFk", EmitDefaultValue = true), RoundtripOriginal]
		public string CodFilialFk
		{
			get
			{
				return _CodFilialFk;
			}
			set
			{
				// Nullable string without a declared length. Clearing it to null raises events
				// when a value was present.
				if(_CodFilialFk != value)
				{
					this.ValidateProperty("CodFilialFk", value);
					this.RaiseDataMemberChanging("CodFilialFk");
					_CodFilialFk = value;
					this.RaiseDataMemberChanged("CodFilialFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_CEST_FIM.
		/// </summary>
		[BeltaroStringLength(7), DisplayAttribute(Name = "Codigo Cest Fim", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_CEST_FIM")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_CEST_FIM]")]
		[DataMember(Name = "CodigoCestFim", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoCestFim
		{
			get
			{
				return _CodigoCestFim;
			}
			set
			{
				// Declared limit of seven characters, the same as CodigoCestIni.
				if(_CodigoCestFim != value)
				{
					this.ValidateProperty("CodigoCestFim", value);
					this.RaiseDataMemberChanging("CodigoCestFim");
					_CodigoCestFim = value;
					this.RaiseDataMemberChanged("CodigoCestFim");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_CEST_INI.
		/// </summary>
		[BeltaroStringLength(7), DisplayAttribute(Name = "Codigo Cest Ini", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_CEST_INI")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_CEST_INI]")]
		[DataMember(Name = "CodigoCestIni", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoCestIni
		{
			get
			{
				return _CodigoCestIni;
			}
			set
			{
				// Set independently of CodigoCestFim; no cross-check between the two exists in
				// this class.
				if(_CodigoCestIni != value)
				{
					this.ValidateProperty("CodigoCestIni", value);
					this.RaiseDataMemberChanging("CodigoCestIni");
					_CodigoCestIni = value;
					this.RaiseDataMemberChanged("CodigoCestIni");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_CLASSE_TRIBUTACAO.
		/// </summary>
		[BeltaroStringLength(5), DisplayAttribute(Name = "Codigo Classe Tributacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_CLASSE_TRIBUTACAO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_CLASSE_TRIBUTACAO]")]
		[DataMember(Name = "CodigoClasseTributacao", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoClasseTributacao
		{
			get
			{
				return _CodigoClasseTributacao;
			}
			set
			{
				// Declared limit of five characters.
				if(_CodigoClasseTributacao != value)
				{
					this.ValidateProperty("CodigoClasseTributacao", value);
					this.RaiseDataMemberChanging("CodigoClasseTributacao");
					_CodigoClasseTributacao = value;
					this.RaiseDataMemberChanged("CodigoClasseTributacao");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_ENQUADRAMENTO.
		/// </summary>
		[BeltaroStringLength(10), DisplayAttribute(Name = "Codigo Enquadramento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_ENQUADRAMENTO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_ENQUADRAMENTO]")]
		[DataMember(Name = "CodigoEnquadramento", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoEnquadramento
		{
			get
			{
				return _CodigoEnquadramento;
			}
			set
			{
				// Declared limit of 10 characters. Like the other optional strings, it may be
				// null.
				if(_CodigoEnquadramento != value)
				{
					this.ValidateProperty("CodigoEnquadramento", value);
					this.RaiseDataMemberChanging("CodigoEnquadramento");
					_CodigoEnquadramento = value;
					this.RaiseDataMemberChanged("CodigoEnquadramento");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_FISCAL_OPERACAO_FK.
		/// </summary>
		[DisplayAttribute(Name = "Codigo Fiscal Operacao Fk", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_FISCAL_OPERACAO_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_FISCAL_OPERACAO_FK]")]
		[DataMember(Name = "CodigoFiscalOperacaoFk", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoFiscalOperacaoFk
		{
			get
			{
				return _CodigoFiscalOperacaoFk;
			}
			set
			{
				// Nullable string without a declared length attribute, validated only through
				// ValidateProperty.
				if(_CodigoFiscalOperacaoFk != value)
				{
					this.ValidateProperty("CodigoFiscalOperacaoFk", value);
					this.RaiseDataMemberChanging("CodigoFiscalOperacaoFk");
					_CodigoFiscalOperacaoFk = value;
					this.RaiseDataMemberChanged("CodigoFiscalOperacaoFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CODIGO_ITEM.
		/// </summary>
		[BeltaroStringLength(50), DisplayAttribute(Name = "Codigo Item", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CODIGO_ITEM")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CODIGO_ITEM]")]
		[DataMember(Name = "CodigoItem", EmitDefaultValue = true), RoundtripOriginal]
		public string CodigoItem
		{
			get
			{
				return _CodigoItem;
			}
			set
			{
				// Declared limit of 50 characters, the longest code-style field on this entity.
				if(_CodigoItem != value)
				{
					this.ValidateProperty("CodigoItem", value);
					this.RaiseDataMemberChanging("CodigoItem");
					_CodigoItem = value;
					this.RaiseDataMemberChanged("CodigoItem");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.COD_MUNICIPIO_IBGE.
		/// </summary>
		[BeltaroStringLength(10), DisplayAttribute(Name = "Cod Municipio Ibge", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.COD_MUNICIPIO_IBGE")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.COD_MUNICIPIO_IBGE]")]
		[DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true), RoundtripOriginal]
		public string CodMunicipioIbge
		{
			get
			{
				return _CodMunicipioIbge;
			}
			set
			{
				// Declared limit of 10 characters, stored as text rather than a number, so the
				// setter compares characters exactly, leading zeros included.
				if(_CodMunicipioIbge != value)
				{
					this.ValidateProperty("CodMunicipioIbge", value);
					this.RaiseDataMemberChanging("CodMunicipioIbge");
					_CodMunicipioIbge = value;
					this.RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CST_IBS_CBS.
		/// </summary>
		[BeltaroStringLength(3), DisplayAttribute(Name = "Cst Ibs Cbs", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CST_IBS_CBS")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CST_IBS_CBS]")]
		[DataMember(Name = "CstIbsCbs", EmitDefaultValue = true), RoundtripOriginal]
		public string CstIbsCbs
		{
			get
			{
				return _CstIbsCbs;
			}
			set
			{
				// Declared limit of three characters. DescricaoCstIbsCbs is a separate property
				// and is not updated when this one changes.
				if(_CstIbsCbs != value)
				{
					this.ValidateProperty("CstIbsCbs", value);
					this.RaiseDataMemberChanging("CstIbsCbs");
					_CstIbsCbs = value;
					this.RaiseDataMemberChanged("CstIbsCbs");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.CTB_TIPO_OPERACAO_FK.
		/// </summary>
		[DisplayAttribute(Name = "Ctb Tipo Operacao Fk", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.CTB_TIPO_OPERACAO_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.CTB_TIPO_OPERACAO_FK]")]
		[DataMember(Name = "CtbTipoOperacaoFk", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<int> CtbTipoOperacaoFk
		{
			get
			{
				return _CtbTipoOperacaoFk;
			}
			set
			{
				// Nullable<int>: the lifted != is true when exactly one side is null, so changing
				// null to 0 fires events, while null to null does not.
				if(_CtbTipoOperacaoFk != value)
				{
					this.ValidateProperty("CtbTipoOperacaoFk", value);
					this.RaiseDataMemberChanging("CtbTipoOperacaoFk");
					_CtbTipoOperacaoFk = value;
					this.RaiseDataMemberChanged("CtbTipoOperacaoFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DATA_PARA_TRANSFERENCIA.
		/// </summary>
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable DateTime equality compares ticks only, not Kind. Assigning a UTC value
				// with the same ticks as the stored local value is therefore a no-op.
				if(_DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DESC_DETALHADA.
		/// </summary>
		[BeltaroStringLength(250), DisplayAttribute(Name = "Desc Detalhada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DESC_DETALHADA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DESC_DETALHADA]")]
		[DataMember(Name = "DescDetalhada", EmitDefaultValue = true), RoundtripOriginal]
		public string DescDetalhada
		{
			get
			{
				return _DescDetalhada;
			}
			set
			{
				// Declared limit of 250 characters, the largest on this entity.
				if(_DescDetalhada != value)
				{
					this.ValidateProperty("DescDetalhada", value);
					this.RaiseDataMemberChanging("DescDetalhada");
					_DescDetalhada = value;
					this.RaiseDataMemberChanged("DescDetalhada");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DESC_EXCECAO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(40), DisplayAttribute(Name = "Desc Excecao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DESC_EXCECAO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DESC_EXCECAO]")]
		[DataMember(Name = "DescExcecao", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public string DescExcecao
		{
			get
			{
				return _DescExcecao;
			}
			set
			{
				// Required, with a declared limit of 40 characters. Setting it to null still goes
				// through ValidateProperty, which receives null as the value.
				if(_DescExcecao != value)
				{
					this.ValidateProperty("DescExcecao", value);
					this.RaiseDataMemberChanging("DescExcecao");
					_DescExcecao = value;
					this.RaiseDataMemberChanged("DescExcecao");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DESCRICAO_CCLASSTRIB.
		/// </summary>
		[DisplayAttribute(Name = "Descricao Cclasstrib", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DESCRICAO_CCLASSTRIB")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DESCRICAO_CCLASSTRIB]")]
		[DataMember(Name = "DescricaoCclasstrib", EmitDefaultValue = true), RoundtripOriginal]
		public string DescricaoCclasstrib
		{
			get
			{
				return _DescricaoCclasstrib;
			}
			set
			{
				// Nullable string without a length attribute. Changing Cclasstrib does not update
				// this property.
				if(_DescricaoCclasstrib != value)
				{
					this.ValidateProperty("DescricaoCclasstrib", value);
					this.RaiseDataMemberChanging("DescricaoCclasstrib");
					_DescricaoCclasstrib = value;
					this.RaiseDataMemberChanged("DescricaoCclasstrib");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DESCRICAO_CST_IBS_CBS.
		/// </summary>
		[DisplayAttribute(Name = "Descricao Cst Ibs Cbs", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DESCRICAO_CST_IBS_CBS")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DESCRICAO_CST_IBS_CBS]")]
		[DataMember(Name = "DescricaoCstIbsCbs", EmitDefaultValue = true), RoundtripOriginal]
		public string DescricaoCstIbsCbs
		{
			get
			{
				return _DescricaoCstIbsCbs;
			}
			set
			{
				// Stored independently of CstIbsCbs. Callers that change the code must set this
				// property themselves if they want the two to agree.
				if(_DescricaoCstIbsCbs != value)
				{
					this.ValidateProperty("DescricaoCstIbsCbs", value);
					this.RaiseDataMemberChanging("DescricaoCstIbsCbs");
					_DescricaoCstIbsCbs = value;
					this.RaiseDataMemberChanged("DescricaoCstIbsCbs");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DT_FIM_VIGENCIA.
		/// </summary>
		[DisplayAttribute(Name = "Dt Fim Vigencia", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DT_FIM_VIGENCIA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DT_FIM_VIGENCIA]")]
		[DataMember(Name = "DtFimVigencia", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<System.DateTime> DtFimVigencia
		{
			get
			{
				return _DtFimVigencia;
			}
			set
			{
				// Same tick-only DateTime comparison as the other date properties. No check
				// against DtInicioVigencia exists here.
				if(_DtFimVigencia != value)
				{
					this.ValidateProperty("DtFimVigencia", value);
					this.RaiseDataMemberChanging("DtFimVigencia");
					_DtFimVigencia = value;
					this.RaiseDataMemberChanged("DtFimVigencia");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.DT_INICIO_VIGENCIA.
		/// </summary>
		[DisplayAttribute(Name = "Dt Inicio Vigencia", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.DT_INICIO_VIGENCIA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.DT_INICIO_VIGENCIA]")]
		[DataMember(Name = "DtInicioVigencia", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<System.DateTime> DtInicioVigencia
		{
			get
			{
				return _DtInicioVigencia;
			}
			set
			{
				// Nullable date. Clearing it to null from a value raises both events.
				if(_DtInicioVigencia != value)
				{
					this.ValidateProperty("DtInicioVigencia", value);
					this.RaiseDataMemberChanging("DtInicioVigencia");
					_DtInicioVigencia = value;
					this.RaiseDataMemberChanged("DtInicioVigencia");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.EXCLUSIVO_CADASTRO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Exclusivo Cadastro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.EXCLUSIVO_CADASTRO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.EXCLUSIVO_CADASTRO]")]
		[DataMember(Name = "ExclusivoCadastro", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool ExclusivoCadastro
		{
			get
			{
				return _ExclusivoCadastro;
			}
			set
			{
				// Required non-nullable bool, with the same flip-only notification as the other
				// flags.
				if(_ExclusivoCadastro != value)
				{
					this.ValidateProperty("ExclusivoCadastro", value);
					this.RaiseDataMemberChanging("ExclusivoCadastro");
					_ExclusivoCadastro = value;
					this.RaiseDataMemberChanged("ExclusivoCadastro");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.ID_EXCECAO_GRUPO_FK.
		/// </summary>
		[DisplayAttribute(Name = "Id Excecao Grupo Fk", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.ID_EXCECAO_GRUPO_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.ID_EXCECAO_GRUPO_FK]")]
		[DataMember(Name = "IdExcecaoGrupoFk", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<int> IdExcecaoGrupoFk
		{
			get
			{
				return _IdExcecaoGrupoFk;
			}
			set
			{
				// Nullable<int>: events fire on any change between null and a number, or between
				// two different numbers.
				if(_IdExcecaoGrupoFk != value)
				{
					this.ValidateProperty("IdExcecaoGrupoFk", value);
					this.RaiseDataMemberChanging("IdExcecaoGrupoFk");
					_IdExcecaoGrupoFk = value;
					this.RaiseDataMemberChanged("IdExcecaoGrupoFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO.
		/// </summary>
		[Key(), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Id Excecao Imposto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO]")]
		[DataMember(Name = "IdExcecaoImposto", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public int IdExcecaoImposto
		{
			get
			{
				return _IdExcecaoImposto;
			}
			set
			{
				// Changing the key after children are loaded does not change their
				// IdExcecaoImposto. FillDetails and AdjustHierarchyForSaving use the current
				// value, so changed children would no longer match. TemporaryIdExcecaoImposto may
				// also still hold the earlier value.
				if(_IdExcecaoImposto != value)
				{
					this.ValidateProperty("IdExcecaoImposto", value);
					this.RaiseDataMemberChanging("IdExcecaoImposto");
					_IdExcecaoImposto = value;
					this.RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.INATIVO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Inativo", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.INATIVO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.INATIVO]")]
		[DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Required flag. Only a change from false to true, or from true to false, raises
				// events.
				if(_Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.INDICADOR_CFOP_FK.
		/// </summary>
		[DisplayAttribute(Name = "Indicador Cfop Fk", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.INDICADOR_CFOP_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.INDICADOR_CFOP_FK]")]
		[DataMember(Name = "IndicadorCfopFk", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<byte> IndicadorCfopFk
		{
			get
			{
				return _IndicadorCfopFk;
			}
			set
			{
				// Nullable<byte>, so values range from 0 to 255. Assigning an int larger than 255
				// needs an explicit cast before it reaches this setter.
				if(_IndicadorCfopFk != value)
				{
					this.ValidateProperty("IndicadorCfopFk", value);
					this.RaiseDataMemberChanging("IndicadorCfopFk");
					_IndicadorCfopFk = value;
					this.RaiseDataMemberChanged("IndicadorCfopFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_FILIAL.
		/// </summary>
		[DisplayAttribute(Name = "Indicador Fiscal Filial", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_FILIAL")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_FILIAL]")]
		[DataMember(Name = "IndicadorFiscalFilial", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<byte> IndicadorFiscalFilial
		{
			get
			{
				return _IndicadorFiscalFilial;
			}
			set
			{
				// Nullable<byte> with the same 0 to 255 range and null handling as
				// IndicadorCfopFk.
				if(_IndicadorFiscalFilial != value)
				{
					this.ValidateProperty("IndicadorFiscalFilial", value);
					this.RaiseDataMemberChanging("IndicadorFiscalFilial");
					_IndicadorFiscalFilial = value;
					this.RaiseDataMemberChanged("IndicadorFiscalFilial");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_TERCEIRO_FK.
		/// </summary>
		[DisplayAttribute(Name = "Indicador Fiscal Terceiro Fk", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_TERCEIRO_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.INDICADOR_FISCAL_TERCEIRO_FK]")]
		[DataMember(Name = "IndicadorFiscalTerceiroFk", EmitDefaultValue = true), RoundtripOriginal]
		public System.Nullable<byte> IndicadorFiscalTerceiroFk
		{
			get
			{
				return _IndicadorFiscalTerceiroFk;
			}
			set
			{
				// Nullable<byte>. null and 0 are different values here, so switching between them
				// raises events.
				if(_IndicadorFiscalTerceiroFk != value)
				{
					this.ValidateProperty("IndicadorFiscalTerceiroFk", value);
					this.RaiseDataMemberChanging("IndicadorFiscalTerceiroFk");
					_IndicadorFiscalTerceiroFk = value;
					this.RaiseDataMemberChanged("IndicadorFiscalTerceiroFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.INDICA_OPERACAO_INTERESTADUAL.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Indica Operacao Interestadual", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.INDICA_OPERACAO_INTERESTADUAL")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.INDICA_OPERACAO_INTERESTADUAL]")]
		[DataMember(Name = "IndicaOperacaoInterestadual", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool IndicaOperacaoInterestadual
		{
			get
			{
				return _IndicaOperacaoInterestadual;
			}
			set
			{
				// Required non-nullable bool. A default entity reads false.
				if(_IndicaOperacaoInterestadual != value)
				{
					this.ValidateProperty("IndicaOperacaoInterestadual", value);
					this.RaiseDataMemberChanging("IndicaOperacaoInterestadual");
					_IndicaOperacaoInterestadual = value;
					this.RaiseDataMemberChanged("IndicaOperacaoInterestadual");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.MATERIAL.
		/// </summary>
		[BeltaroStringLength(11), DisplayAttribute(Name = "Material", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.MATERIAL")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.MATERIAL]")]
		[DataMember(Name = "Material", EmitDefaultValue = true), RoundtripOriginal]
		public string Material
		{
			get
			{
				return _Material;
			}
			set
			{
				// Declared limit of 11 characters.
				if(_Material != value)
				{
					this.ValidateProperty("Material", value);
					this.RaiseDataMemberChanging("Material");
					_Material = value;
					this.RaiseDataMemberChanged("Material");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.MATRIZ_FISCAL.
		/// </summary>
		[BeltaroStringLength(25), DisplayAttribute(Name = "Matriz Fiscal", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.MATRIZ_FISCAL")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.MATRIZ_FISCAL]")]
		[DataMember(Name = "MatrizFiscal", EmitDefaultValue = true), RoundtripOriginal]
		public string MatrizFiscal
		{
			get
			{
				return _MatrizFiscal;
			}
			set
			{
				// Declared limit of 25 characters.
				if(_MatrizFiscal != value)
				{
					this.ValidateProperty("MatrizFiscal", value);
					this.RaiseDataMemberChanging("MatrizFiscal");
					_MatrizFiscal = value;
					this.RaiseDataMemberChanged("MatrizFiscal");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.NAO_FATURA.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "Nao Fatura", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.NAO_FATURA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.NAO_FATURA]")]
		[DataMember(Name = "NaoFatura", IsRequired = true, EmitDefaultValue = true), RoundtripOriginal]
		public bool NaoFatura
		{
			get
			{
				return _NaoFatura;
			}
			set
			{
				// Required non-nullable bool. The default is false until something sets it.
				if(_NaoFatura != value)
				{
					this.ValidateProperty("NaoFatura", value);
					this.RaiseDataMemberChanging("NaoFatura");
					_NaoFatura = value;
					this.RaiseDataMemberChanged("NaoFatura");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.NATUREZA_ENTRADA.
		/// </summary>
		[BeltaroStringLength(15), DisplayAttribute(Name = "Natureza Entrada", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.NATUREZA_ENTRADA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.NATUREZA_ENTRADA]")]
		[DataMember(Name = "NaturezaEntrada", EmitDefaultValue = true), RoundtripOriginal]
		public string NaturezaEntrada
		{
			get
			{
				return _NaturezaEntrada;
			}
			set
			{
				// Declared limit of 15 characters, which differs from NaturezaSaida's limit of
				// seven.
				if(_NaturezaEntrada != value)
				{
					this.ValidateProperty("NaturezaEntrada", value);
					this.RaiseDataMemberChanging("NaturezaEntrada");
					_NaturezaEntrada = value;
					this.RaiseDataMemberChanged("NaturezaEntrada");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.NATUREZA_SAIDA.
		/// </summary>
		[BeltaroStringLength(7), DisplayAttribute(Name = "Natureza Saida", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.NATUREZA_SAIDA")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.NATUREZA_SAIDA]")]
		[DataMember(Name = "NaturezaSaida", EmitDefaultValue = true), RoundtripOriginal]
		public string NaturezaSaida
		{
			get
			{
				return _NaturezaSaida;
			}
			set
			{
				// Declared limit of seven characters. A value that fits NaturezaEntrada may exceed
				// this limit.
				if(_NaturezaSaida != value)
				{
					this.ValidateProperty("NaturezaSaida", value);
					this.RaiseDataMemberChanging("NaturezaSaida");
					_NaturezaSaida = value;
					this.RaiseDataMemberChanged("NaturezaSaida");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.NOME_CLIFOR_FK.
		/// </summary>
		[DisplayAttribute(Name = "Nome Clifor Fk", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.NOME_CLIFOR_FK")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.NOME_CLIFOR_FK]")]
		[DataMember(Name = "NomeCliforFk", EmitDefaultValue = true), RoundtripOriginal]
		public string NomeCliforFk
		{
			get
			{
				return _NomeCliforFk;
			}
			set
			{
				// Nullable string with no declared length, checked only through ValidateProperty.
				if(_NomeCliforFk != value)
				{
					this.ValidateProperty("NomeCliforFk", value);
					this.RaiseDataMemberChanging("NomeCliforFk");
					_NomeCliforFk = value;
					this.RaiseDataMemberChanged("NomeCliforFk");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.PRODUTO.
		/// </summary>
		[BeltaroStringLength(12), DisplayAttribute(Name = "Produto", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.PRODUTO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.PRODUTO]")]
		[DataMember(Name = "Produto", EmitDefaultValue = true), RoundtripOriginal]
		public string Produto
		{
			get
			{
				return _Produto;
			}
			set
			{
				// Declared limit of 12 characters.
				if(_Produto != value)
				{
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.TIPO_TRIBUTACAO.
		/// </summary>
		[BeltaroStringLength(25), DisplayAttribute(Name = "Tipo Tributacao", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.TIPO_TRIBUTACAO")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.TIPO_TRIBUTACAO]")]
		[DataMember(Name = "TipoTributacao", EmitDefaultValue = true), RoundtripOriginal]
		public string TipoTributacao
		{
			get
			{
				return _TipoTributacao;
			}
			set
			{
				// Declared limit of 25 characters.
				if(_TipoTributacao != value)
				{
					this.ValidateProperty("TipoTributacao", value);
					this.RaiseDataMemberChanging("TipoTributacao");
					_TipoTributacao = value;
					this.RaiseDataMemberChanged("TipoTributacao");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.TRIBUT_ICMS.
		/// </summary>
		[BeltaroStringLength(3), DisplayAttribute(Name = "Tribut Icms", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.TRIBUT_ICMS")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.TRIBUT_ICMS]")]
		[DataMember(Name = "TributIcms", EmitDefaultValue = true), RoundtripOriginal]
		public string TributIcms
		{
			get
			{
				return _TributIcms;
			}
			set
			{
				// Declared limit of three characters.
				if(_TributIcms != value)
				{
					this.ValidateProperty("TributIcms", value);
					this.RaiseDataMemberChanging("TributIcms");
					_TributIcms = value;
					this.RaiseDataMemberChanged("TributIcms");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.TRIBUT_ORIGEM.
		/// </summary>
		[BeltaroStringLength(3), DisplayAttribute(Name = "Tribut Origem", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.TRIBUT_ORIGEM")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.TRIBUT_ORIGEM]")]
		[DataMember(Name = "TributOrigem", EmitDefaultValue = true), RoundtripOriginal]
		public string TributOrigem
		{
			get
			{
				return _TributOrigem;
			}
			set
			{
				// Declared limit of three characters, the same as TributIcms.
				if(_TributOrigem != value)
				{
					this.ValidateProperty("TributOrigem", value);
					this.RaiseDataMemberChanging("TributOrigem");
					_TributOrigem = value;
					this.RaiseDataMemberChanged("TributOrigem");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.UF.
		/// </summary>
		[BeltaroStringLength(2), DisplayAttribute(Name = "Uf", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.UF")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.UF]")]
		[DataMember(Name = "Uf", EmitDefaultValue = true), RoundtripOriginal]
		public string Uf
		{
			get
			{
				return _Uf;
			}
			set
			{
				// Declared limit of two characters.
				if(_Uf != value)
				{
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					_Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}
		/// <summary>
		/// Campo CTB_EXCECAO_IMPOSTO.UF_FILIAL.
		/// </summary>
		[BeltaroStringLength(2), DisplayAttribute(Name = "Uf Filial", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO.UF_FILIAL")]
		[XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO.UF_FILIAL]")]
		[DataMember(Name = "UfFilial", EmitDefaultValue = true), RoundtripOriginal]
		public string UfFilial
		{
			get
			{
				return _UfFilial;
			}
			set
			{
				// Declared limit of two characters, validated separately from Uf.
				if(_UfFilial != value)
				{
					this.ValidateProperty("UfFilial", value);
					this.RaiseDataMemberChanging("UfFilial");
					_UfFilial = value;
					this.RaiseDataMemberChanged("UfFilial");
				}
			}
		}
		/// <summary>
		/// Campo FiltroRep.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "\"ID_EXCECAO_IMPOSTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO)).Trim()")]
		[DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true), RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_EXCECAO_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO)).Trim()]")]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// Filled by the EdmKey expression, which joins "ID_EXCECAO_IMPOSTO=" with the key
				// converted to text. StringConvert pads numbers on the left, so Trim removes the
				// spaces. Example: key 42 gives "ID_EXCECAO_IMPOSTO=42". Assigning it by hand
				// still validates and notifies, but CreateMetaDataMaps gives it no column.
				if(_FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		/// <summary>
		/// Campo TabelaRep.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "\"CTB_EXCECAO_IMPOSTO\"")]
		[DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true), RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_EXCECAO_IMPOSTO']")]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}
			set
			{
				// The EdmKey is the literal table name, so a loaded row carries
				// "CTB_EXCECAO_IMPOSTO" here. Like FiltroRep, it is required and excluded as a
				// filter.
				if(_TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion
		
		#region Virtual Properties
		/// <summary>
		/// Local temporary key.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true), DisplayAttribute(Name = "Id Excecao Imposto (Tmp)", Description = "Temporary Key", Order = 18, AutoGenerateField = false, GroupName = "", ResourceType = null), XmlAttribute, System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int TemporaryIdExcecaoImposto
		{
			get
			{
				// When the IsNullOrEmpty extension reports the field as empty, the getter copies
				// the real key into it, so a fresh read mirrors IdExcecaoImposto. Once filled, it
				// keeps that value even if IdExcecaoImposto later changes.
				if(this._TemporaryIdExcecaoImposto.IsNullOrEmpty())
				{
					this._TemporaryIdExcecaoImposto = this._IdExcecaoImposto;
				}
				return this._TemporaryIdExcecaoImposto;
			}
			set
			{
				// Unlike the column setters, this setter neither validates nor raises any
				// notification. Bound observers are not told when the temporary key changes.
				if(this._TemporaryIdExcecaoImposto != value)
				{
					this._TemporaryIdExcecaoImposto = value;
				}
			}
		}
		/// <summary>
		/// Navigation property for the related entity CtbExcecaoImpostoItem
		/// </summary>
		[DataMember(Name="CtbExcecaoImpostoItemList", EmitDefaultValue=true), Association("FK_CtbExcecaoImposto_CtbExcecaoImpostoItem", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey=false), DisplayAttribute(AutoGenerateField = false), XmlAttribute, SoapIgnore, Include, XmlIgnore, Composition]
		public System.Collections.Generic.IEnumerable<CtbExcecaoImpostoItem> CtbExcecaoImpostoItemList
		{
			get
			{
				// Lazy creation means AdjustHierarchyForSaving can call Count() on this list
				// without a null check.
				if(this._CtbExcecaoImpostoItemList == null)
				{
					this._CtbExcecaoImpostoItemList = new System.Collections.Generic.List<CtbExcecaoImpostoItem>();
				}
				return this._CtbExcecaoImpostoItemList;
			}
			set
			{
				// Reference comparison: assigning the same collection instance again raises
				// nothing, even if its contents changed in the meantime.
				if(this._CtbExcecaoImpostoItemList != value)
				{
					this._CtbExcecaoImpostoItemList = value;
					this.RaisePropertyChanged("CtbExcecaoImpostoItemList");
				}
			}
		}
		/// <summary>
		/// Navigation property for the related entity CtbExcecaoParametrosFiltro
		/// </summary>
		[DataMember(Name="CtbExcecaoParametrosFiltroList", EmitDefaultValue=true), Association("FK_CtbExcecaoImposto_CtbExcecaoParametrosFiltro", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey=false), DisplayAttribute(AutoGenerateField = false), XmlAttribute, SoapIgnore, Include, XmlIgnore, Composition]
		public System.Collections.Generic.IEnumerable<CtbExcecaoParametrosFiltro> CtbExcecaoParametrosFiltroList
		{
			get
			{
				// Returns an empty List when nothing has been loaded, so an unloaded entity and
				// one with no filter parameters look the same.
				if(this._CtbExcecaoParametrosFiltroList == null)
				{
					this._CtbExcecaoParametrosFiltroList = new System.Collections.Generic.List<CtbExcecaoParametrosFiltro>();
				}
				return this._CtbExcecaoParametrosFiltroList;
			}
			set
			{
				// Raises PropertyChanged rather than the data-member events, so replacing a child
				// list does not go through ValidateProperty.
				if(this._CtbExcecaoParametrosFiltroList != value)
				{
					this._CtbExcecaoParametrosFiltroList = value;
					this.RaisePropertyChanged("CtbExcecaoParametrosFiltroList");
				}
			}
		}
		/// <summary>
		/// Navigation property for the related entity CtbExcecaoParametrosTipo
		/// </summary>
		[DataMember(Name="CtbExcecaoParametrosTipoList", EmitDefaultValue=true), Association("FK_CtbExcecaoImposto_CtbExcecaoParametrosTipo", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey=false), DisplayAttribute(AutoGenerateField = false), XmlAttribute, SoapIgnore, Include, XmlIgnore, Composition]
		public System.Collections.Generic.IEnumerable<CtbExcecaoParametrosTipo> CtbExcecaoParametrosTipoList
		{
			get
			{
				// Lazy empty list; FillDetails or AdjustHierarchyForSaving replace it with real
				// data.
				if(this._CtbExcecaoParametrosTipoList == null)
				{
					this._CtbExcecaoParametrosTipoList = new System.Collections.Generic.List<CtbExcecaoParametrosTipo>();
				}
				return this._CtbExcecaoParametrosTipoList;
			}
			set
			{
				// Setting null is accepted here, but the next read turns it back into a new empty
				// List.
				if(this._CtbExcecaoParametrosTipoList != value)
				{
					this._CtbExcecaoParametrosTipoList = value;
					this.RaisePropertyChanged("CtbExcecaoParametrosTipoList");
				}
			}
		}
		#endregion	

		#region Metadata

		/// <summary>
		/// Create Mapping data to Target Entities
		/// </summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's metadata list and then adds this table's entry if
			// needed.
			var metadatalist = base.CreateMetaDataMaps();

			// Looks for an existing entry for this entity set. If the base already supplied one,
			// the column maps below are appended to whatever that entry already holds.
			var metadata = metadatalist.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_IMPOSTO").FirstOrDefault();
			if (metadata == null)
			{
				// Created with CheckExistence set to false and the EDM type for this table when
				// the base list has no entry for it.
				metadata = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO), QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO"};
				metadatalist.Add(metadata);
			}

			// 43 column maps follow, one per database property. Each maps a property name (Source)
			// to a column name (Target) on the same entity set.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Uf", Target = @"UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Inativo", Target = @"INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Produto", Target = @"PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Material", Target = @"MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"UfFilial", Target = @"UF_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Cclasstrib", Target = @"CCLASSTRIB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NaoFatura", Target = @"NAO_FATURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoItem", Target = @"CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CstIbsCbs", Target = @"CST_IBS_CBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"TributIcms", Target = @"TRIBUT_ICMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"AplicaSaida", Target = @"APLICA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DescExcecao", Target = @"DESC_EXCECAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodFilialFk", Target = @"COD_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"MatrizFiscal", Target = @"MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"TributOrigem", Target = @"TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"AplicaEntrada", Target = @"APLICA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DescDetalhada", Target = @"DESC_DETALHADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NaturezaSaida", Target = @"NATUREZA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NomeCliforFk", Target = @"NOME_CLIFOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoCestFim", Target = @"CODIGO_CEST_FIM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoCestIni", Target = @"CODIGO_CEST_INI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DtFimVigencia", Target = @"DT_FIM_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"TipoTributacao", Target = @"TIPO_TRIBUTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NaturezaEntrada", Target = @"NATUREZA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IndicadorCfopFk", Target = @"INDICADOR_CFOP_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ClassifFiscalFim", Target = @"CLASSIF_FISCAL_FIM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ClassifFiscalIni", Target = @"CLASSIF_FISCAL_INI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodMunicipioIbge", Target = @"COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DtInicioVigencia", Target = @"DT_INICIO_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ExclusivoCadastro", Target = @"EXCLUSIVO_CADASTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			// The only entry with IsKey true; it also sets TargetKeyName explicitly. Any change to
			// the key column must be reflected here as well as in the Key attribute.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdExcecaoImposto", Target = @"ID_EXCECAO_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CfopObrigatorioFk", Target = @"CFOP_OBRIGATORIO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdExcecaoGrupoFk", Target = @"ID_EXCECAO_GRUPO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoEnquadramento", Target = @"CODIGO_ENQUADRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CtbTipoOperacaoFk", Target = @"CTB_TIPO_OPERACAO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DescricaoCclasstrib", Target = @"DESCRICAO_CCLASSTRIB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DescricaoCstIbsCbs", Target = @"DESCRICAO_CST_IBS_CBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IndicadorFiscalFilial", Target = @"INDICADOR_FISCAL_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoClasseTributacao", Target = @"CODIGO_CLASSE_TRIBUTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoFiscalOperacaoFk", Target = @"CODIGO_FISCAL_OPERACAO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IndicadorFiscalTerceiroFk", Target = @"INDICADOR_FISCAL_TERCEIRO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			// No entry is marked IsFK, including the columns named with Fk, and FiltroRep and
			// TabelaRep are not mapped.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IndicaOperacaoInterestadual", Target = @"INDICA_OPERACAO_INTERESTADUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO", RelationPropertyName = "CTB_EXCECAO_IMPOSTO"});
			
			// Returns the same list object it received from the base, now holding this table's
			// entry and its maps.
			return metadatalist;
		}

		#endregion
		
		#region Entity Functions

		/// <summary>
		/// O método OnPropertyChanged é chamado sempre que o valor de uma propriedade é alterado.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Adds no behaviour of its own; every notification goes straight to the base class.
			base.OnPropertyChanged(e);
		}
		/// <summary>
		/// Runs when a new entity is added. It gives the row a random non-negative key so that new
		/// children in the same ChangeSet can share it with their parent before any database value
		/// exists.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is the first four bytes of a new Guid read as an Int32, made non-negative.
			// The result lies between 0 and int.MaxValue. For example, if the first four bytes
			// read as -123456, the key is 2147360192. Child rows are
			// matched to this parent by this value, so it must be set before any child copies it
			// into its own IdExcecaoImposto.
			this.IdExcecaoImposto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		/// <summary>
		/// Has no body, so deleting this entity runs no extra step from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Excluded from serialization, and its getter returns null, so callers must handle a null
		/// BusinessControl.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{ 
		  get
		  {
		    // Constant null; no business-control object is ever created here.
		    return null; 
		  } 
		}
		#endregion

		#region State Rules

		#region VisualStateRules
		/// <summary>
		/// Rule slot for AplicaEntrada. Like every rule property below, it is excluded from XML and
		/// data-contract serialization, so rules are lost when the entity travels. The setter
		/// notifies only when the reference changes.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule AplicaEntradaStateRule
		{
			get
			{
				return this._AplicaEntradaStateRule;
			}
			set
			{
				if(this._AplicaEntradaStateRule != value)
				{
					this._AplicaEntradaStateRule = value;
					this.RaisePropertyChanged("AplicaEntradaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for AplicaSaida. It starts as null until assigned.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule AplicaSaidaStateRule
		{
			get
			{
				return this._AplicaSaidaStateRule;
			}
			set
			{
				if(this._AplicaSaidaStateRule != value)
				{
					this._AplicaSaidaStateRule = value;
					this.RaisePropertyChanged("AplicaSaidaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for Cclasstrib. Assigning the same rule object again raises no notification.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CclasstribStateRule
		{
			get
			{
				return this._CclasstribStateRule;
			}
			set
			{
				if(this._CclasstribStateRule != value)
				{
					this._CclasstribStateRule = value;
					this.RaisePropertyChanged("CclasstribStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CfopObrigatorioFk. It uses RaisePropertyChanged, not the data-member
		/// events.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CfopObrigatorioFkStateRule
		{
			get
			{
				return this._CfopObrigatorioFkStateRule;
			}
			set
			{
				if(this._CfopObrigatorioFkStateRule != value)
				{
					this._CfopObrigatorioFkStateRule = value;
					this.RaisePropertyChanged("CfopObrigatorioFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for ClassifFiscalFim.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ClassifFiscalFimStateRule
		{
			get
			{
				return this._ClassifFiscalFimStateRule;
			}
			set
			{
				if(this._ClassifFiscalFimStateRule != value)
				{
					this._ClassifFiscalFimStateRule = value;
					this.RaisePropertyChanged("ClassifFiscalFimStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for ClassifFiscalIni. It is independent of the ClassifFiscalFim slot.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ClassifFiscalIniStateRule
		{
			get
			{
				return this._ClassifFiscalIniStateRule;
			}
			set
			{
				if(this._ClassifFiscalIniStateRule != value)
				{
					this._ClassifFiscalIniStateRule = value;
					this.RaisePropertyChanged("ClassifFiscalIniStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodFilialFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodFilialFkStateRule
		{
			get
			{
				return this._CodFilialFkStateRule;
			}
			set
			{
				if(this._CodFilialFkStateRule != value)
				{
					this._CodFilialFkStateRule = value;
					this.RaisePropertyChanged("CodFilialFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoCestFim.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoCestFimStateRule
		{
			get
			{
				return this._CodigoCestFimStateRule;
			}
			set
			{
				if(this._CodigoCestFimStateRule != value)
				{
					this._CodigoCestFimStateRule = value;
					this.RaisePropertyChanged("CodigoCestFimStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoCestIni.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoCestIniStateRule
		{
			get
			{
				return this._CodigoCestIniStateRule;
			}
			set
			{
				if(this._CodigoCestIniStateRule != value)
				{
					this._CodigoCestIniStateRule = value;
					this.RaisePropertyChanged("CodigoCestIniStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoClasseTributacao.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoClasseTributacaoStateRule
		{
			get
			{
				return this._CodigoClasseTributacaoStateRule;
			}
			set
			{
				if(this._CodigoClasseTributacaoStateRule != value)
				{
					this._CodigoClasseTributacaoStateRule = value;
					this.RaisePropertyChanged("CodigoClasseTributacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoEnquadramento.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoEnquadramentoStateRule
		{
			get
			{
				return this._CodigoEnquadramentoStateRule;
			}
			set
			{
				if(this._CodigoEnquadramentoStateRule != value)
				{
					this._CodigoEnquadramentoStateRule = value;
					this.RaisePropertyChanged("CodigoEnquadramentoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoFiscalOperacaoFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoFiscalOperacaoFkStateRule
		{
			get
			{
				return this._CodigoFiscalOperacaoFkStateRule;
			}
			set
			{
				if(this._CodigoFiscalOperacaoFkStateRule != value)
				{
					this._CodigoFiscalOperacaoFkStateRule = value;
					this.RaisePropertyChanged("CodigoFiscalOperacaoFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodigoItem.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoItemStateRule
		{
			get
			{
				return this._CodigoItemStateRule;
			}
			set
			{
				if(this._CodigoItemStateRule != value)
				{
					this._CodigoItemStateRule = value;
					this.RaisePropertyChanged("CodigoItemStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CodMunicipioIbge.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeStateRule
		{
			get
			{
				return this._CodMunicipioIbgeStateRule;
			}
			set
			{
				if(this._CodMunicipioIbgeStateRule != value)
				{
					this._CodMunicipioIbgeStateRule = value;
					this.RaisePropertyChanged("CodMunicipioIbgeStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CstIbsCbs.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CstIbsCbsStateRule
		{
			get
			{
				return this._CstIbsCbsStateRule;
			}
			set
			{
				if(this._CstIbsCbsStateRule != value)
				{
					this._CstIbsCbsStateRule = value;
					this.RaisePropertyChanged("CstIbsCbsStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for CtbTipoOperacaoFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CtbTipoOperacaoFkStateRule
		{
			get
			{
				return this._CtbTipoOperacaoFkStateRule;
			}
			set
			{
				if(this._CtbTipoOperacaoFkStateRule != value)
				{
					this._CtbTipoOperacaoFkStateRule = value;
					this.RaisePropertyChanged("CtbTipoOperacaoFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DataParaTransferencia.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if(this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DescDetalhada.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DescDetalhadaStateRule
		{
			get
			{
				return this._DescDetalhadaStateRule;
			}
			set
			{
				if(this._DescDetalhadaStateRule != value)
				{
					this._DescDetalhadaStateRule = value;
					this.RaisePropertyChanged("DescDetalhadaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DescExcecao.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DescExcecaoStateRule
		{
			get
			{
				return this._DescExcecaoStateRule;
			}
			set
			{
				if(this._DescExcecaoStateRule != value)
				{
					this._DescExcecaoStateRule = value;
					this.RaisePropertyChanged("DescExcecaoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DescricaoCclasstrib.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DescricaoCclasstribStateRule
		{
			get
			{
				return this._DescricaoCclasstribStateRule;
			}
			set
			{
				if(this._DescricaoCclasstribStateRule != value)
				{
					this._DescricaoCclasstribStateRule = value;
					this.RaisePropertyChanged("DescricaoCclasstribStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DescricaoCstIbsCbs.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DescricaoCstIbsCbsStateRule
		{
			get
			{
				return this._DescricaoCstIbsCbsStateRule;
			}
			set
			{
				if(this._DescricaoCstIbsCbsStateRule != value)
				{
					this._DescricaoCstIbsCbsStateRule = value;
					this.RaisePropertyChanged("DescricaoCstIbsCbsStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DtFimVigencia.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DtFimVigenciaStateRule
		{
			get
			{
				return this._DtFimVigenciaStateRule;
			}
			set
			{
				if(this._DtFimVigenciaStateRule != value)
				{
					this._DtFimVigenciaStateRule = value;
					this.RaisePropertyChanged("DtFimVigenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for DtInicioVigencia.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DtInicioVigenciaStateRule
		{
			get
			{
				return this._DtInicioVigenciaStateRule;
			}
			set
			{
				if(this._DtInicioVigenciaStateRule != value)
				{
					this._DtInicioVigenciaStateRule = value;
					this.RaisePropertyChanged("DtInicioVigenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for ExclusivoCadastro.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ExclusivoCadastroStateRule
		{
			get
			{
				return this._ExclusivoCadastroStateRule;
			}
			set
			{
				if(this._ExclusivoCadastroStateRule != value)
				{
					this._ExclusivoCadastroStateRule = value;
					this.RaisePropertyChanged("ExclusivoCadastroStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IdExcecaoGrupoFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IdExcecaoGrupoFkStateRule
		{
			get
			{
				return this._IdExcecaoGrupoFkStateRule;
			}
			set
			{
				if(this._IdExcecaoGrupoFkStateRule != value)
				{
					this._IdExcecaoGrupoFkStateRule = value;
					this.RaisePropertyChanged("IdExcecaoGrupoFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IdExcecaoImposto. Setting it has no effect on the key value itself.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IdExcecaoImpostoStateRule
		{
			get
			{
				return this._IdExcecaoImpostoStateRule;
			}
			set
			{
				if(this._IdExcecaoImpostoStateRule != value)
				{
					this._IdExcecaoImpostoStateRule = value;
					this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for Inativo.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if(this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IndicadorCfopFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicadorCfopFkStateRule
		{
			get
			{
				return this._IndicadorCfopFkStateRule;
			}
			set
			{
				if(this._IndicadorCfopFkStateRule != value)
				{
					this._IndicadorCfopFkStateRule = value;
					this.RaisePropertyChanged("IndicadorCfopFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IndicadorFiscalFilial.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicadorFiscalFilialStateRule
		{
			get
			{
				return this._IndicadorFiscalFilialStateRule;
			}
			set
			{
				if(this._IndicadorFiscalFilialStateRule != value)
				{
					this._IndicadorFiscalFilialStateRule = value;
					this.RaisePropertyChanged("IndicadorFiscalFilialStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IndicadorFiscalTerceiroFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicadorFiscalTerceiroFkStateRule
		{
			get
			{
				return this._IndicadorFiscalTerceiroFkStateRule;
			}
			set
			{
				if(this._IndicadorFiscalTerceiroFkStateRule != value)
				{
					this._IndicadorFiscalTerceiroFkStateRule = value;
					this.RaisePropertyChanged("IndicadorFiscalTerceiroFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for IndicaOperacaoInterestadual.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicaOperacaoInterestadualStateRule
		{
			get
			{
				return this._IndicaOperacaoInterestadualStateRule;
			}
			set
			{
				if(this._IndicaOperacaoInterestadualStateRule != value)
				{
					this._IndicaOperacaoInterestadualStateRule = value;
					this.RaisePropertyChanged("IndicaOperacaoInterestadualStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for Material.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule MaterialStateRule
		{
			get
			{
				return this._MaterialStateRule;
			}
			set
			{
				if(this._MaterialStateRule != value)
				{
					this._MaterialStateRule = value;
					this.RaisePropertyChanged("MaterialStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for MatrizFiscal.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule MatrizFiscalStateRule
		{
			get
			{
				return this._MatrizFiscalStateRule;
			}
			set
			{
				if(this._MatrizFiscalStateRule != value)
				{
					this._MatrizFiscalStateRule = value;
					this.RaisePropertyChanged("MatrizFiscalStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for NaoFatura.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NaoFaturaStateRule
		{
			get
			{
				return this._NaoFaturaStateRule;
			}
			set
			{
				if(this._NaoFaturaStateRule != value)
				{
					this._NaoFaturaStateRule = value;
					this.RaisePropertyChanged("NaoFaturaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for NaturezaEntrada.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NaturezaEntradaStateRule
		{
			get
			{
				return this._NaturezaEntradaStateRule;
			}
			set
			{
				if(this._NaturezaEntradaStateRule != value)
				{
					this._NaturezaEntradaStateRule = value;
					this.RaisePropertyChanged("NaturezaEntradaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for NaturezaSaida.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NaturezaSaidaStateRule
		{
			get
			{
				return this._NaturezaSaidaStateRule;
			}
			set
			{
				if(this._NaturezaSaidaStateRule != value)
				{
					this._NaturezaSaidaStateRule = value;
					this.RaisePropertyChanged("NaturezaSaidaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for NomeCliforFk.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NomeCliforFkStateRule
		{
			get
			{
				return this._NomeCliforFkStateRule;
			}
			set
			{
				if(this._NomeCliforFkStateRule != value)
				{
					this._NomeCliforFkStateRule = value;
					this.RaisePropertyChanged("NomeCliforFkStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for Produto.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return this._ProdutoStateRule;
			}
			set
			{
				if(this._ProdutoStateRule != value)
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for TipoTributacao.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TipoTributacaoStateRule
		{
			get
			{
				return this._TipoTributacaoStateRule;
			}
			set
			{
				if(this._TipoTributacaoStateRule != value)
				{
					this._TipoTributacaoStateRule = value;
					this.RaisePropertyChanged("TipoTributacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for TributIcms.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TributIcmsStateRule
		{
			get
			{
				return this._TributIcmsStateRule;
			}
			set
			{
				if(this._TributIcmsStateRule != value)
				{
					this._TributIcmsStateRule = value;
					this.RaisePropertyChanged("TributIcmsStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for TributOrigem.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TributOrigemStateRule
		{
			get
			{
				return this._TributOrigemStateRule;
			}
			set
			{
				if(this._TributOrigemStateRule != value)
				{
					this._TributOrigemStateRule = value;
					this.RaisePropertyChanged("TributOrigemStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for Uf.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return this._UfStateRule;
			}
			set
			{
				if(this._UfStateRule != value)
				{
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for UfFilial.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UfFilialStateRule
		{
			get
			{
				return this._UfFilialStateRule;
			}
			set
			{
				if(this._UfFilialStateRule != value)
				{
					this._UfFilialStateRule = value;
					this.RaisePropertyChanged("UfFilialStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for the computed FiltroRep property.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if(this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// Rule slot for TabelaRep. It is the last of the 45 single-field slots, one per column
		/// property.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if(this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		/// <summary>
		/// Rules for the item list as a group. There is no setter, and the first read creates the
		/// container, so every later read returns the same instance and listeners on its events
		/// stay attached.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public CtbExcecaoImpostoItemVisualStateRule CtbExcecaoImpostoItemListStateRule
		{
			get
			{
				if(this._CtbExcecaoImpostoItemListStateRule == null)
				{
					this._CtbExcecaoImpostoItemListStateRule = new CtbExcecaoImpostoItemVisualStateRule();
				}
				return this._CtbExcecaoImpostoItemListStateRule;
			}
		}
		/// <summary>
		/// Lazily created container for the type-parameter rules. It is kept for the life of this
		/// entity.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public CtbExcecaoParametrosTipoVisualStateRule CtbExcecaoParametrosTipoListStateRule
		{
			get
			{
				if(this._CtbExcecaoParametrosTipoListStateRule == null)
				{
					this._CtbExcecaoParametrosTipoListStateRule = new CtbExcecaoParametrosTipoVisualStateRule();
				}
				return this._CtbExcecaoParametrosTipoListStateRule;
			}
		}
		/// <summary>
		/// Lazily created container for the filter-parameter rules, held the same way as the other
		/// two.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public CtbExcecaoParametrosFiltroVisualStateRule CtbExcecaoParametrosFiltroListStateRule
		{
			get
			{
				if(this._CtbExcecaoParametrosFiltroListStateRule == null)
				{
					this._CtbExcecaoParametrosFiltroListStateRule = new CtbExcecaoParametrosFiltroVisualStateRule();
				}
				return this._CtbExcecaoParametrosFiltroListStateRule;
			}
		}
		#endregion
		#region VisualStateRule Fields
		/// <summary>
		/// One field per column property's rule slot. All start as null.
		/// </summary>
		private VisualStateRule _AplicaEntradaStateRule;
		private VisualStateRule _AplicaSaidaStateRule;
		private VisualStateRule _CclasstribStateRule;
		private VisualStateRule _CfopObrigatorioFkStateRule;
		private VisualStateRule _ClassifFiscalFimStateRule;
		private VisualStateRule _ClassifFiscalIniStateRule;
		private VisualStateRule _CodFilialFkStateRule;
		private VisualStateRule _CodigoCestFimStateRule;
		private VisualStateRule _CodigoCestIniStateRule;
		private VisualStateRule _CodigoClasseTributacaoStateRule;
		private VisualStateRule _CodigoEnquadramentoStateRule;
		private VisualStateRule _CodigoFiscalOperacaoFkStateRule;
		private VisualStateRule _CodigoItemStateRule;
		private VisualStateRule _CodMunicipioIbgeStateRule;
		private VisualStateRule _CstIbsCbsStateRule;
		private VisualStateRule _CtbTipoOperacaoFkStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DescDetalhadaStateRule;
		private VisualStateRule _DescExcecaoStateRule;
		private VisualStateRule _DescricaoCclasstribStateRule;
		private VisualStateRule _DescricaoCstIbsCbsStateRule;
		private VisualStateRule _DtFimVigenciaStateRule;
		private VisualStateRule _DtInicioVigenciaStateRule;
		private VisualStateRule _ExclusivoCadastroStateRule;
		private VisualStateRule _IdExcecaoGrupoFkStateRule;
		private VisualStateRule _IdExcecaoImpostoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IndicadorCfopFkStateRule;
		private VisualStateRule _IndicadorFiscalFilialStateRule;
		private VisualStateRule _IndicadorFiscalTerceiroFkStateRule;
		private VisualStateRule _IndicaOperacaoInterestadualStateRule;
		private VisualStateRule _MaterialStateRule;
		private VisualStateRule _MatrizFiscalStateRule;
		private VisualStateRule _NaoFaturaStateRule;
		private VisualStateRule _NaturezaEntradaStateRule;
		private VisualStateRule _NaturezaSaidaStateRule;
		private VisualStateRule _NomeCliforFkStateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _TipoTributacaoStateRule;
		private VisualStateRule _TributIcmsStateRule;
		private VisualStateRule _TributOrigemStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _UfFilialStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Child rule containers. They stay null until their getter first runs.
		/// </summary>
		private CtbExcecaoImpostoItemVisualStateRule _CtbExcecaoImpostoItemListStateRule;
		private CtbExcecaoParametrosTipoVisualStateRule _CtbExcecaoParametrosTipoListStateRule;
		private CtbExcecaoParametrosFiltroVisualStateRule _CtbExcecaoParametrosFiltroListStateRule;
		#endregion

		#region Child State Rules defintions

		/// <summary>
		/// Groups rule slots for the item child list and reports changes through
		/// INotifyPropertyChanged. The slot names here are its own and do not have to match any
		/// property of the parent.
		/// </summary>
		public class CtbExcecaoImpostoItemVisualStateRule:INotifyPropertyChanged
		{
			#region INotifyPropertyChanged interface implementation
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// The IsNull extension guards the call, so raising with no subscribers does
				// nothing rather than invoking an empty delegate.
				if (!this.PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}
			/// <summary>
			/// Wraps the property name in event arguments and routes it through the virtual
			/// OnPropertyChanged, so a subclass can intercept it.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
			/// <summary>
			/// Slot named All, kept beside the per-name slots. Setting it notifies only under the
			/// name "All", not under the other names.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if(this._All != value)
					{
					    this._All = value;
					    this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Slot for AgregaAposDesconto. Like every slot in these containers, it notifies only
			/// when the reference changes.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule AgregaAposDesconto
			{
				get
				{
					return _AgregaAposDesconto;
				}
				set
				{
					if(this._AgregaAposDesconto != value)
					{
					    this._AgregaAposDesconto = value;
					    this.RaisePropertyChanged("AgregaAposDesconto");
					}
				}
			}
			/// <summary>
			/// Slot for AgregaAposEncargo.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule AgregaAposEncargo
			{
				get
				{
					return _AgregaAposEncargo;
				}
				set
				{
					if(this._AgregaAposEncargo != value)
					{
					    this._AgregaAposEncargo = value;
					    this.RaisePropertyChanged("AgregaAposEncargo");
					}
				}
			}
			/// <summary>
			/// Slot for AliqRegular.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule AliqRegular
			{
				get
				{
					return _AliqRegular;
				}
				set
				{
					if(this._AliqRegular != value)
					{
					    this._AliqRegular = value;
					    this.RaisePropertyChanged("AliqRegular");
					}
				}
			}
			/// <summary>
			/// Slot for AplicaEspelhoEntrada.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule AplicaEspelhoEntrada
			{
				get
				{
					return _AplicaEspelhoEntrada;
				}
				set
				{
					if(this._AplicaEspelhoEntrada != value)
					{
					    this._AplicaEspelhoEntrada = value;
					    this.RaisePropertyChanged("AplicaEspelhoEntrada");
					}
				}
			}
			/// <summary>
			/// Slot for CclasstribRegular.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CclasstribRegular
			{
				get
				{
					return _CclasstribRegular;
				}
				set
				{
					if(this._CclasstribRegular != value)
					{
					    this._CclasstribRegular = value;
					    this.RaisePropertyChanged("CclasstribRegular");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoArrecadacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoArrecadacao
			{
				get
				{
					return _CodigoArrecadacao;
				}
				set
				{
					if(this._CodigoArrecadacao != value)
					{
					    this._CodigoArrecadacao = value;
					    this.RaisePropertyChanged("CodigoArrecadacao");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoHistorico.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoHistorico
			{
				get
				{
					return _CodigoHistorico;
				}
				set
				{
					if(this._CodigoHistorico != value)
					{
					    this._CodigoHistorico = value;
					    this.RaisePropertyChanged("CodigoHistorico");
					}
				}
			}
			/// <summary>
			/// Slot for ColunaImpAgregado.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ColunaImpAgregado
			{
				get
				{
					return _ColunaImpAgregado;
				}
				set
				{
					if(this._ColunaImpAgregado != value)
					{
					    this._ColunaImpAgregado = value;
					    this.RaisePropertyChanged("ColunaImpAgregado");
					}
				}
			}
			/// <summary>
			/// Slot for CstIbsCbsRegular.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CstIbsCbsRegular
			{
				get
				{
					return _CstIbsCbsRegular;
				}
				set
				{
					if(this._CstIbsCbsRegular != value)
					{
					    this._CstIbsCbsRegular = value;
					    this.RaisePropertyChanged("CstIbsCbsRegular");
					}
				}
			}
			/// <summary>
			/// Slot for IdExcecaoImposto inside the item container. It is separate from the
			/// parent's IdExcecaoImpostoStateRule.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdExcecaoImposto
			{
				get
				{
					return _IdExcecaoImposto;
				}
				set
				{
					if(this._IdExcecaoImposto != value)
					{
					    this._IdExcecaoImposto = value;
					    this.RaisePropertyChanged("IdExcecaoImposto");
					}
				}
			}
			/// <summary>
			/// Slot for IdImposto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdImposto
			{
				get
				{
					return _IdImposto;
				}
				set
				{
					if(this._IdImposto != value)
					{
					    this._IdImposto = value;
					    this.RaisePropertyChanged("IdImposto");
					}
				}
			}
			/// <summary>
			/// Slot for Incidencia.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Incidencia
			{
				get
				{
					return _Incidencia;
				}
				set
				{
					if(this._Incidencia != value)
					{
					    this._Incidencia = value;
					    this.RaisePropertyChanged("Incidencia");
					}
				}
			}
			/// <summary>
			/// Slot for IsentoOuOutros.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IsentoOuOutros
			{
				get
				{
					return _IsentoOuOutros;
				}
				set
				{
					if(this._IsentoOuOutros != value)
					{
					    this._IsentoOuOutros = value;
					    this.RaisePropertyChanged("IsentoOuOutros");
					}
				}
			}
			/// <summary>
			/// Slot for LimiteMinimoBase.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule LimiteMinimoBase
			{
				get
				{
					return _LimiteMinimoBase;
				}
				set
				{
					if(this._LimiteMinimoBase != value)
					{
					    this._LimiteMinimoBase = value;
					    this.RaisePropertyChanged("LimiteMinimoBase");
					}
				}
			}
			/// <summary>
			/// Slot for PorcentReducaoDeBase.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule PorcentReducaoDeBase
			{
				get
				{
					return _PorcentReducaoDeBase;
				}
				set
				{
					if(this._PorcentReducaoDeBase != value)
					{
					    this._PorcentReducaoDeBase = value;
					    this.RaisePropertyChanged("PorcentReducaoDeBase");
					}
				}
			}
			/// <summary>
			/// Slot for PorcRecuperacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule PorcRecuperacao
			{
				get
				{
					return _PorcRecuperacao;
				}
				set
				{
					if(this._PorcRecuperacao != value)
					{
					    this._PorcRecuperacao = value;
					    this.RaisePropertyChanged("PorcRecuperacao");
					}
				}
			}
			/// <summary>
			/// Slot for RedAliquotaCbsIbs.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule RedAliquotaCbsIbs
			{
				get
				{
					return _RedAliquotaCbsIbs;
				}
				set
				{
					if(this._RedAliquotaCbsIbs != value)
					{
					    this._RedAliquotaCbsIbs = value;
					    this.RaisePropertyChanged("RedAliquotaCbsIbs");
					}
				}
			}
			/// <summary>
			/// Slot for SituacaoTributaria.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule SituacaoTributaria
			{
				get
				{
					return _SituacaoTributaria;
				}
				set
				{
					if(this._SituacaoTributaria != value)
					{
					    this._SituacaoTributaria = value;
					    this.RaisePropertyChanged("SituacaoTributaria");
					}
				}
			}
			/// <summary>
			/// Slot for SubItemSped.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule SubItemSped
			{
				get
				{
					return _SubItemSped;
				}
				set
				{
					if(this._SubItemSped != value)
					{
					    this._SubItemSped = value;
					    this.RaisePropertyChanged("SubItemSped");
					}
				}
			}
			/// <summary>
			/// Slot for TaxaImposto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TaxaImposto
			{
				get
				{
					return _TaxaImposto;
				}
				set
				{
					if(this._TaxaImposto != value)
					{
					    this._TaxaImposto = value;
					    this.RaisePropertyChanged("TaxaImposto");
					}
				}
			}
			/// <summary>
			/// Slot for TextoLegal.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TextoLegal
			{
				get
				{
					return _TextoLegal;
				}
				set
				{
					if(this._TextoLegal != value)
					{
					    this._TextoLegal = value;
					    this.RaisePropertyChanged("TextoLegal");
					}
				}
			}
			/// <summary>
			/// Slot for UsaTabPrecoBase.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule UsaTabPrecoBase
			{
				get
				{
					return _UsaTabPrecoBase;
				}
				set
				{
					if(this._UsaTabPrecoBase != value)
					{
					    this._UsaTabPrecoBase = value;
					    this.RaisePropertyChanged("UsaTabPrecoBase");
					}
				}
			}
			/// <summary>
			/// Slot for ValidaValorParcela.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ValidaValorParcela
			{
				get
				{
					return _ValidaValorParcela;
				}
				set
				{
					if(this._ValidaValorParcela != value)
					{
					    this._ValidaValorParcela = value;
					    this.RaisePropertyChanged("ValidaValorParcela");
					}
				}
			}
			/// <summary>
			/// Slot for ValorMinArrecadacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ValorMinArrecadacao
			{
				get
				{
					return _ValorMinArrecadacao;
				}
				set
				{
					if(this._ValorMinArrecadacao != value)
					{
					    this._ValorMinArrecadacao = value;
					    this.RaisePropertyChanged("ValorMinArrecadacao");
					}
				}
			}
			/// <summary>
			/// Slot for ZeraBaseImposto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ZeraBaseImposto
			{
				get
				{
					return _ZeraBaseImposto;
				}
				set
				{
					if(this._ZeraBaseImposto != value)
					{
					    this._ZeraBaseImposto = value;
					    this.RaisePropertyChanged("ZeraBaseImposto");
					}
				}
			}
			/// <summary>
			/// Slot for ZeraTaxaImposto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ZeraTaxaImposto
			{
				get
				{
					return _ZeraTaxaImposto;
				}
				set
				{
					if(this._ZeraTaxaImposto != value)
					{
					    this._ZeraTaxaImposto = value;
					    this.RaisePropertyChanged("ZeraTaxaImposto");
					}
				}
			}
			/// <summary>
			/// Slot for ZeraValorContabil, the last of the 28 item slots.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ZeraValorContabil
			{
				get
				{
					return _ZeraValorContabil;
				}
				set
				{
					if(this._ZeraValorContabil != value)
					{
					    this._ZeraValorContabil = value;
					    this.RaisePropertyChanged("ZeraValorContabil");
					}
				}
			}
			/// <summary>
			/// Backing fields for the 28 item slots, All included. Each starts null.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _AgregaAposDesconto;
			private VisualStateRule _AgregaAposEncargo;
			private VisualStateRule _AliqRegular;
			private VisualStateRule _AplicaEspelhoEntrada;
			private VisualStateRule _CclasstribRegular;
			private VisualStateRule _CodigoArrecadacao;
			private VisualStateRule _CodigoHistorico;
			private VisualStateRule _ColunaImpAgregado;
			private VisualStateRule _CstIbsCbsRegular;
			private VisualStateRule _IdExcecaoImposto;
			private VisualStateRule _IdImposto;
			private VisualStateRule _Incidencia;
			private VisualStateRule _IsentoOuOutros;
			private VisualStateRule _LimiteMinimoBase;
			private VisualStateRule _PorcentReducaoDeBase;
			private VisualStateRule _PorcRecuperacao;
			private VisualStateRule _RedAliquotaCbsIbs;
			private VisualStateRule _SituacaoTributaria;
			private VisualStateRule _SubItemSped;
			private VisualStateRule _TaxaImposto;
			private VisualStateRule _TextoLegal;
			private VisualStateRule _UsaTabPrecoBase;
			private VisualStateRule _ValidaValorParcela;
			private VisualStateRule _ValorMinArrecadacao;
			private VisualStateRule _ZeraBaseImposto;
			private VisualStateRule _ZeraTaxaImposto;
			private VisualStateRule _ZeraValorContabil;
		}
		/// <summary>
		/// Rule container for the type-parameter child list, built the same way as the item
		/// container. It has 25 slots, one more than the filter container, because it adds Ixrano.
		/// </summary>
		public class CtbExcecaoParametrosTipoVisualStateRule:INotifyPropertyChanged
		{
			#region INotifyPropertyChanged interface implementation
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Same IsNull-guarded raise as the item container. Subscribers are notified with
				// this container as the sender.
				if (!this.PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}
			/// <summary>
			/// Routes through the virtual OnPropertyChanged, like the item container.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
			/// <summary>
			/// Slot named All for the type parameters. It is independent of the item container's
			/// All.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if(this._All != value)
					{
					    this._All = value;
					    this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Slot for ClassifFiscal. Note the single name, unlike the parent's ClassifFiscalIni
			/// and ClassifFiscalFim.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ClassifFiscal
			{
				get
				{
					return _ClassifFiscal;
				}
				set
				{
					if(this._ClassifFiscal != value)
					{
					    this._ClassifFiscal = value;
					    this.RaisePropertyChanged("ClassifFiscal");
					}
				}
			}
			/// <summary>
			/// Slot for CodFilial, without the Fk suffix used on the parent.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodFilial
			{
				get
				{
					return _CodFilial;
				}
				set
				{
					if(this._CodFilial != value)
					{
					    this._CodFilial = value;
					    this.RaisePropertyChanged("CodFilial");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoCest, a single slot where the parent has Ini and Fim properties.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoCest
			{
				get
				{
					return _CodigoCest;
				}
				set
				{
					if(this._CodigoCest != value)
					{
					    this._CodigoCest = value;
					    this.RaisePropertyChanged("CodigoCest");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoFiscalOperacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoFiscalOperacao
			{
				get
				{
					return _CodigoFiscalOperacao;
				}
				set
				{
					if(this._CodigoFiscalOperacao != value)
					{
					    this._CodigoFiscalOperacao = value;
					    this.RaisePropertyChanged("CodigoFiscalOperacao");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoItem.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoItem
			{
				get
				{
					return _CodigoItem;
				}
				set
				{
					if(this._CodigoItem != value)
					{
					    this._CodigoItem = value;
					    this.RaisePropertyChanged("CodigoItem");
					}
				}
			}
			/// <summary>
			/// Slot for CodMunicipioIbge.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodMunicipioIbge
			{
				get
				{
					return _CodMunicipioIbge;
				}
				set
				{
					if(this._CodMunicipioIbge != value)
					{
					    this._CodMunicipioIbge = value;
					    this.RaisePropertyChanged("CodMunicipioIbge");
					}
				}
			}
			/// <summary>
			/// Slot for CtbTipoOperacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CtbTipoOperacao
			{
				get
				{
					return _CtbTipoOperacao;
				}
				set
				{
					if(this._CtbTipoOperacao != value)
					{
					    this._CtbTipoOperacao = value;
					    this.RaisePropertyChanged("CtbTipoOperacao");
					}
				}
			}
			/// <summary>
			/// Slot for DataParaTransferencia.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if(this._DataParaTransferencia != value)
					{
					    this._DataParaTransferencia = value;
					    this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			/// <summary>
			/// Slot for IdExcecaoGrupo.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdExcecaoGrupo
			{
				get
				{
					return _IdExcecaoGrupo;
				}
				set
				{
					if(this._IdExcecaoGrupo != value)
					{
					    this._IdExcecaoGrupo = value;
					    this.RaisePropertyChanged("IdExcecaoGrupo");
					}
				}
			}
			/// <summary>
			/// Slot for IdExcecaoImposto within the type-parameter rules.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdExcecaoImposto
			{
				get
				{
					return _IdExcecaoImposto;
				}
				set
				{
					if(this._IdExcecaoImposto != value)
					{
					    this._IdExcecaoImposto = value;
					    this.RaisePropertyChanged("IdExcecaoImposto");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorCfop.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorCfop
			{
				get
				{
					return _IndicadorCfop;
				}
				set
				{
					if(this._IndicadorCfop != value)
					{
					    this._IndicadorCfop = value;
					    this.RaisePropertyChanged("IndicadorCfop");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorFiscalFilial.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorFiscalFilial
			{
				get
				{
					return _IndicadorFiscalFilial;
				}
				set
				{
					if(this._IndicadorFiscalFilial != value)
					{
					    this._IndicadorFiscalFilial = value;
					    this.RaisePropertyChanged("IndicadorFiscalFilial");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorFiscalTerceiro.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorFiscalTerceiro
			{
				get
				{
					return _IndicadorFiscalTerceiro;
				}
				set
				{
					if(this._IndicadorFiscalTerceiro != value)
					{
					    this._IndicadorFiscalTerceiro = value;
					    this.RaisePropertyChanged("IndicadorFiscalTerceiro");
					}
				}
			}
			/// <summary>
			/// Slot for Material.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Material
			{
				get
				{
					return _Material;
				}
				set
				{
					if(this._Material != value)
					{
					    this._Material = value;
					    this.RaisePropertyChanged("Material");
					}
				}
			}
			/// <summary>
			/// Slot for MatrizFiscal.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule MatrizFiscal
			{
				get
				{
					return _MatrizFiscal;
				}
				set
				{
					if(this._MatrizFiscal != value)
					{
					    this._MatrizFiscal = value;
					    this.RaisePropertyChanged("MatrizFiscal");
					}
				}
			}
			/// <summary>
			/// Slot for NaturezaEntrada.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NaturezaEntrada
			{
				get
				{
					return _NaturezaEntrada;
				}
				set
				{
					if(this._NaturezaEntrada != value)
					{
					    this._NaturezaEntrada = value;
					    this.RaisePropertyChanged("NaturezaEntrada");
					}
				}
			}
			/// <summary>
			/// Slot for NaturezaSaida.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NaturezaSaida
			{
				get
				{
					return _NaturezaSaida;
				}
				set
				{
					if(this._NaturezaSaida != value)
					{
					    this._NaturezaSaida = value;
					    this.RaisePropertyChanged("NaturezaSaida");
					}
				}
			}
			/// <summary>
			/// Slot for NomeClifor.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NomeClifor
			{
				get
				{
					return _NomeClifor;
				}
				set
				{
					if(this._NomeClifor != value)
					{
					    this._NomeClifor = value;
					    this.RaisePropertyChanged("NomeClifor");
					}
				}
			}
			/// <summary>
			/// Slot named Ixrano. It exists only in this container and not in the filter container.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Ixrano
			{
				get
				{
					return _Ixrano;
				}
				set
				{
					if(this._Ixrano != value)
					{
					    this._Ixrano = value;
					    this.RaisePropertyChanged("Ixrano");
					}
				}
			}
			/// <summary>
			/// Slot for Produto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Produto
			{
				get
				{
					return _Produto;
				}
				set
				{
					if(this._Produto != value)
					{
					    this._Produto = value;
					    this.RaisePropertyChanged("Produto");
					}
				}
			}
			/// <summary>
			/// Slot for TipoTributacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TipoTributacao
			{
				get
				{
					return _TipoTributacao;
				}
				set
				{
					if(this._TipoTributacao != value)
					{
					    this._TipoTributacao = value;
					    this.RaisePropertyChanged("TipoTributacao");
					}
				}
			}
			/// <summary>
			/// Slot for TributOrigem.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TributOrigem
			{
				get
				{
					return _TributOrigem;
				}
				set
				{
					if(this._TributOrigem != value)
					{
					    this._TributOrigem = value;
					    this.RaisePropertyChanged("TributOrigem");
					}
				}
			}
			/// <summary>
			/// Slot for Uf.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Uf
			{
				get
				{
					return _Uf;
				}
				set
				{
					if(this._Uf != value)
					{
					    this._Uf = value;
					    this.RaisePropertyChanged("Uf");
					}
				}
			}
			/// <summary>
			/// Slot for UfMatrizFiscal. The parent has no column property with this name.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule UfMatrizFiscal
			{
				get
				{
					return _UfMatrizFiscal;
				}
				set
				{
					if(this._UfMatrizFiscal != value)
					{
					    this._UfMatrizFiscal = value;
					    this.RaisePropertyChanged("UfMatrizFiscal");
					}
				}
			}
			/// <summary>
			/// Backing fields for the 25 type-parameter slots.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _ClassifFiscal;
			private VisualStateRule _CodFilial;
			private VisualStateRule _CodigoCest;
			private VisualStateRule _CodigoFiscalOperacao;
			private VisualStateRule _CodigoItem;
			private VisualStateRule _CodMunicipioIbge;
			private VisualStateRule _CtbTipoOperacao;
			private VisualStateRule _DataParaTransferencia;
			private VisualStateRule _IdExcecaoGrupo;
			private VisualStateRule _IdExcecaoImposto;
			private VisualStateRule _IndicadorCfop;
			private VisualStateRule _IndicadorFiscalFilial;
			private VisualStateRule _IndicadorFiscalTerceiro;
			private VisualStateRule _Material;
			private VisualStateRule _MatrizFiscal;
			private VisualStateRule _NaturezaEntrada;
			private VisualStateRule _NaturezaSaida;
			private VisualStateRule _NomeClifor;
			private VisualStateRule _Ixrano;
			private VisualStateRule _Produto;
			private VisualStateRule _TipoTributacao;
			private VisualStateRule _TributOrigem;
			private VisualStateRule _Uf;
			private VisualStateRule _UfMatrizFiscal;
		}
		/// <summary>
		/// Rule container for the filter-parameter child list. Its slot names match the
		/// type-parameter container except that Ixrano is absent, giving 24 slots.
		/// </summary>
		public class CtbExcecaoParametrosFiltroVisualStateRule:INotifyPropertyChanged
		{
			#region INotifyPropertyChanged interface implementation
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Notifies only when the IsNull extension finds handlers attached.
				if (!this.PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}
			/// <summary>
			/// Builds the event arguments from the given name and hands them to OnPropertyChanged.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
			/// <summary>
			/// All slot for the filter parameters. It is stored separately from the other
			/// containers' All slots.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if(this._All != value)
					{
					    this._All = value;
					    this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Slot for ClassifFiscal in the filter rules.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ClassifFiscal
			{
				get
				{
					return _ClassifFiscal;
				}
				set
				{
					if(this._ClassifFiscal != value)
					{
					    this._ClassifFiscal = value;
					    this.RaisePropertyChanged("ClassifFiscal");
					}
				}
			}
			/// <summary>
			/// Slot for CodFilial.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodFilial
			{
				get
				{
					return _CodFilial;
				}
				set
				{
					if(this._CodFilial != value)
					{
					    this._CodFilial = value;
					    this.RaisePropertyChanged("CodFilial");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoCest.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoCest
			{
				get
				{
					return _CodigoCest;
				}
				set
				{
					if(this._CodigoCest != value)
					{
					    this._CodigoCest = value;
					    this.RaisePropertyChanged("CodigoCest");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoFiscalOperacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoFiscalOperacao
			{
				get
				{
					return _CodigoFiscalOperacao;
				}
				set
				{
					if(this._CodigoFiscalOperacao != value)
					{
					    this._CodigoFiscalOperacao = value;
					    this.RaisePropertyChanged("CodigoFiscalOperacao");
					}
				}
			}
			/// <summary>
			/// Slot for CodigoItem.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoItem
			{
				get
				{
					return _CodigoItem;
				}
				set
				{
					if(this._CodigoItem != value)
					{
					    this._CodigoItem = value;
					    this.RaisePropertyChanged("CodigoItem");
					}
				}
			}
			/// <summary>
			/// Slot for CodMunicipioIbge.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodMunicipioIbge
			{
				get
				{
					return _CodMunicipioIbge;
				}
				set
				{
					if(this._CodMunicipioIbge != value)
					{
					    this._CodMunicipioIbge = value;
					    this.RaisePropertyChanged("CodMunicipioIbge");
					}
				}
			}
			/// <summary>
			/// Slot for CtbTipoOperacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CtbTipoOperacao
			{
				get
				{
					return _CtbTipoOperacao;
				}
				set
				{
					if(this._CtbTipoOperacao != value)
					{
					    this._CtbTipoOperacao = value;
					    this.RaisePropertyChanged("CtbTipoOperacao");
					}
				}
			}
			/// <summary>
			/// Slot for DataParaTransferencia.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if(this._DataParaTransferencia != value)
					{
					    this._DataParaTransferencia = value;
					    this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			/// <summary>
			/// Slot for IdExcecaoGrupo.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdExcecaoGrupo
			{
				get
				{
					return _IdExcecaoGrupo;
				}
				set
				{
					if(this._IdExcecaoGrupo != value)
					{
					    this._IdExcecaoGrupo = value;
					    this.RaisePropertyChanged("IdExcecaoGrupo");
					}
				}
			}
			/// <summary>
			/// Slot for IdExcecaoImposto in the filter rules.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IdExcecaoImposto
			{
				get
				{
					return _IdExcecaoImposto;
				}
				set
				{
					if(this._IdExcecaoImposto != value)
					{
					    this._IdExcecaoImposto = value;
					    this.RaisePropertyChanged("IdExcecaoImposto");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorCfop.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorCfop
			{
				get
				{
					return _IndicadorCfop;
				}
				set
				{
					if(this._IndicadorCfop != value)
					{
					    this._IndicadorCfop = value;
					    this.RaisePropertyChanged("IndicadorCfop");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorFiscalFilial.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorFiscalFilial
			{
				get
				{
					return _IndicadorFiscalFilial;
				}
				set
				{
					if(this._IndicadorFiscalFilial != value)
					{
					    this._IndicadorFiscalFilial = value;
					    this.RaisePropertyChanged("IndicadorFiscalFilial");
					}
				}
			}
			/// <summary>
			/// Slot for IndicadorFiscalTerceiro.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule IndicadorFiscalTerceiro
			{
				get
				{
					return _IndicadorFiscalTerceiro;
				}
				set
				{
					if(this._IndicadorFiscalTerceiro != value)
					{
					    this._IndicadorFiscalTerceiro = value;
					    this.RaisePropertyChanged("IndicadorFiscalTerceiro");
					}
				}
			}
			/// <summary>
			/// Slot for Material.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Material
			{
				get
				{
					return _Material;
				}
				set
				{
					if(this._Material != value)
					{
					    this._Material = value;
					    this.RaisePropertyChanged("Material");
					}
				}
			}
			/// <summary>
			/// Slot for MatrizFiscal.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule MatrizFiscal
			{
				get
				{
					return _MatrizFiscal;
				}
				set
				{
					if(this._MatrizFiscal != value)
					{
					    this._MatrizFiscal = value;
					    this.RaisePropertyChanged("MatrizFiscal");
					}
				}
			}
			/// <summary>
			/// Slot for NaturezaEntrada.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NaturezaEntrada
			{
				get
				{
					return _NaturezaEntrada;
				}
				set
				{
					if(this._NaturezaEntrada != value)
					{
					    this._NaturezaEntrada = value;
					    this.RaisePropertyChanged("NaturezaEntrada");
					}
				}
			}
			/// <summary>
			/// Slot for NaturezaSaida.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NaturezaSaida
			{
				get
				{
					return _NaturezaSaida;
				}
				set
				{
					if(this._NaturezaSaida != value)
					{
					    this._NaturezaSaida = value;
					    this.RaisePropertyChanged("NaturezaSaida");
					}
				}
			}
			/// <summary>
			/// Slot for NomeClifor. It is followed directly by Produto, since this container has no
			/// Ixrano slot.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NomeClifor
			{
				get
				{
					return _NomeClifor;
				}
				set
				{
					if(this._NomeClifor != value)
					{
					    this._NomeClifor = value;
					    this.RaisePropertyChanged("NomeClifor");
					}
				}
			}
			/// <summary>
			/// Slot for Produto.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Produto
			{
				get
				{
					return _Produto;
				}
				set
				{
					if(this._Produto != value)
					{
					    this._Produto = value;
					    this.RaisePropertyChanged("Produto");
					}
				}
			}
			/// <summary>
			/// Slot for TipoTributacao.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TipoTributacao
			{
				get
				{
					return _TipoTributacao;
				}
				set
				{
					if(this._TipoTributacao != value)
					{
					    this._TipoTributacao = value;
					    this.RaisePropertyChanged("TipoTributacao");
					}
				}
			}
			/// <summary>
			/// Slot for TributOrigem.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule TributOrigem
			{
				get
				{
					return _TributOrigem;
				}
				set
				{
					if(this._TributOrigem != value)
					{
					    this._TributOrigem = value;
					    this.RaisePropertyChanged("TributOrigem");
					}
				}
			}
			/// <summary>
			/// Slot for Uf.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Uf
			{
				get
				{
					return _Uf;
				}
				set
				{
					if(this._Uf != value)
					{
					    this._Uf = value;
					    this.RaisePropertyChanged("Uf");
					}
				}
			}
			/// <summary>
			/// Slot for UfMatrizFiscal, the last slot of the filter container.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule UfMatrizFiscal
			{
				get
				{
					return _UfMatrizFiscal;
				}
				set
				{
					if(this._UfMatrizFiscal != value)
					{
					    this._UfMatrizFiscal = value;
					    this.RaisePropertyChanged("UfMatrizFiscal");
					}
				}
			}
			/// <summary>
			/// Backing fields for the 24 filter-parameter slots. All start null until a rule object
			/// is assigned.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _ClassifFiscal;
			private VisualStateRule _CodFilial;
			private VisualStateRule _CodigoCest;
			private VisualStateRule _CodigoFiscalOperacao;
			private VisualStateRule _CodigoItem;
			private VisualStateRule _CodMunicipioIbge;
			private VisualStateRule _CtbTipoOperacao;
			private VisualStateRule _DataParaTransferencia;
			private VisualStateRule _IdExcecaoGrupo;
			private VisualStateRule _IdExcecaoImposto;
			private VisualStateRule _IndicadorCfop;
			private VisualStateRule _IndicadorFiscalFilial;
			private VisualStateRule _IndicadorFiscalTerceiro;
			private VisualStateRule _Material;
			private VisualStateRule _MatrizFiscal;
			private VisualStateRule _NaturezaEntrada;
			private VisualStateRule _NaturezaSaida;
			private VisualStateRule _NomeClifor;
			private VisualStateRule _Produto;
			private VisualStateRule _TipoTributacao;
			private VisualStateRule _TributOrigem;
			private VisualStateRule _Uf;
			private VisualStateRule _UfMatrizFiscal;
		}
		#endregion

		#endregion	
	}
}
