/*
 * Models one point-of-sale service record with two child collections, payments and items, both
 * joined to it by the IdAtendimento string. Every scalar property uses the same setter pattern:
 * ignore an equal value, validate, raise the changing notice, store, then raise the changed
 * notice. FillDetails loads the children through PedidoDomainService by adding an IdAtendimento
 * equality filter to the caller's serialized search. GetFlatEntities and ResetDetails walk the
 * loaded tree downward. AdjustHierarchyForSaving links unlinked detail entries in a ChangeSet, and
 * CreateMetaDataMaps maps each of the 40 scalar properties to a POS_ATENDIMENTO column, with
 * IdAtendimento as the only key.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Xml.Serialization;

	/// <summary>
	/// The class-level metadata names POS_ATENDIMENTO.ID_ATENDIMENTO as the primary key and marks
	/// the view as not updatable. It lists the composition hierarchy as this entity over its
	/// payment and item children, the same two branches that every hierarchy method below walks.
	/// The type is exported under the contract object. Because that contract does not tell it apart
	/// from other exports of object, the ImplementationName metadata carrying the full type name is
	/// what identifies it.
	/// </summary>
	[Serializable()]
    [BeltaroPublicationView(PrimaryKeys="POS_ATENDIMENTO.ID_ATENDIMENTO",IsUpdatable=false,EdmName="Beltaro.POSConector.BM.ConectorPOS")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosAtendimento,PosAtendimento.PosAtendimentoPgto,PosAtendimento.PosAtendimentoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_ATENDIMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PosAtendimento")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.AppPedido.BV.Pedido.PosAtendimento")]
	public class PosAtendimento : Entity
	{
		
		#region Private Fields
		
		/// <summary>
		/// Backing fields for the scalar properties; each field is touched only inside its own
		/// property. Non-nullable value fields start at their type default (false, 0,
		/// DateTime.MinValue), so a fresh instance reports those values rather than nulls.
		/// </summary>
		private System.Boolean _AtendimentoCancelado;
		
		private System.Boolean _AtendimentoCanceladoEcf;
		
		private System.String _CpfCnpj;
		
		/// <summary>
		/// A plain DateTime, so it can never hold null; an instance with no date set reports
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _DataAtendimento;
		
		/// <summary>
		/// The nullable DateTime fields back columns whose metadata declares IsNull[true]. Null
		/// means no value, and the setters treat null-to-null as no change.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraAlteracao;
		
		private System.Nullable<System.DateTime> _DataHoraCancelamento;
		
		private System.Nullable<System.DateTime> _HoraFim;
		
		private System.Nullable<System.DateTime> _HoraInicio;
		
		/// <summary>
		/// Key field. It may hold null internally, but the IdAtendimento getter replaces null or
		/// empty with string.Empty before returning.
		/// </summary>
		private System.String _IdAtendimento;
		
		private System.String _IdCaixaCtrl;
		
		private System.Nullable<System.Int32> _IdCrmPfj;
		
		private System.String _IdEcfOperacao;
		
		/// <summary>
		/// IdFilialPfj, IdGpecon, IdLoja and IdVendedor are non-nullable ints whose columns declare
		/// IsNull[false]; an instance that was never set carries 0 in each.
		/// </summary>
		private System.Int32 _IdFilialPfj;
		
		private System.Int32 _IdGpecon;
		
		private System.Int32 _IdLoja;
		
		/// <summary>
		/// Nullable short fields. Their metadata gives precision 6:0, which the property does not
		/// enforce: any Int16 value is stored.
		/// </summary>
		private System.Nullable<System.Int16> _IdMotivoCancelamento;
		
		private System.Nullable<System.Int16> _IdMotivoDevolucao;
		
		private System.Nullable<System.Int32> _IdOperacaoVenda;
		
		private System.Nullable<System.Int32> _IdTabPreco;
		
		private System.Int32 _IdVendedor;
		
		/// <summary>
		/// String fields default to null, and unlike IdAtendimento, their getters return null
		/// unchanged.
		/// </summary>
		private System.String _LxHash;
		
		/// <summary>
		/// Byte fields hold 0 to 255, matching the 3:0 precision in their metadata; the setters
		/// store whatever byte they are given.
		/// </summary>
		private System.Byte _LxStatusAtendimento;
		
		private System.Byte _LxStatusRegistro;
		
		private System.Byte _LxTipoAtendimento;
		
		private System.Byte _LxTipoFiscal;
		
		private System.Boolean _Mobile;
		
		private System.String _NomeClienteVarejo;
		
		private System.String _NumeroAtendimento;
		
		/// <summary>
		/// Quantity with metadata precision 10:3 and format N3. The setter stores the decimal as
		/// given, so 1.2345 keeps four places and is not rounded to 1.235.
		/// </summary>
		private System.Nullable<System.Decimal> _QtdeMercadoriaServico;
		
		private System.Nullable<System.Int32> _TempoTotal;
		
		/// <summary>
		/// Money fields with metadata precision 14:2 and format N2. Like the quantity, they are not
		/// rounded on set, so 10.005 is stored as 10.005.
		/// </summary>
		private System.Nullable<System.Decimal> _ValorAcrescimoSubtotal;
		
		private System.Nullable<System.Decimal> _ValorCupomFiscal;
		
		private System.Nullable<System.Decimal> _ValorDescontoItens;
		
		private System.Nullable<System.Decimal> _ValorDescontoSubtotal;
		
		private System.Nullable<System.Decimal> _ValorImpostoAgregado;
		
		private System.Nullable<System.Decimal> _ValorItensPedido;
		
		private System.Nullable<System.Decimal> _ValorItensRecebimento;
		
		private System.Nullable<System.Decimal> _ValorItensValePresente;
		
		private System.Nullable<System.Decimal> _ValorMercadoriaServico;
		
		private System.Nullable<System.Decimal> _ValorTotal;
		
		/// <summary>
		/// Child collections behind the two composition properties. They stay null until first
		/// read, when the getters put an empty List in place, and ResetDetails sets them back to
		/// null.
		/// </summary>
		private IEnumerable<PosAtendimentoItem> _PosAtendimentoItemList;
		
		private IEnumerable<PosAtendimentoPgto> _PosAtendimentoPgtoList;
		
		#endregion
        #region Overridable Methods

        ///<summary>
        /// Gets a Flat List of Entities in Hierarchy levels.
        ///</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list starts with this entity, so the result is never empty and the root is
            // always at index 0.
            var result = new List<object>()
            {
                this
            };
            
            // Payments are added before items, so the result reads: root, then every payment
            // subtree, then every item subtree. The getter never yields null, so an empty
            // collection is what actually skips this branch.
            if ((PosAtendimentoPgtoList != null) && (PosAtendimentoPgtoList.Count() > 0))
            {
                foreach(var posAtendimentoPgto in PosAtendimentoPgtoList)
                {
                    // Each payment contributes whatever its own GetFlatEntities returns, so
                    // flattening goes as deep as the child types go. If every child returns only
                    // itself, one payment and two items give four entries: root, payment, item,
                    // item.
                    result.AddRange(posAtendimentoPgto.GetFlatEntities());
                }
            }
            // The same walk for items, run after the payments. Count() enumerates the sequence
            // once before the foreach enumerates it again.
            if ((PosAtendimentoItemList != null) && (PosAtendimentoItemList.Count() > 0))
            {
                foreach(var posAtendimentoItem in PosAtendimentoItemList)
                {
                    result.AddRange(posAtendimentoItem.GetFlatEntities());
                }
            }

            // A new list is built on every call, so adding to or removing from it leaves the child
            // collections unchanged.
            return result;
        }

        ///<summary>
        /// Sets in null reference all details in collections of current entity hierarchy.
        ///</summary>
        public virtual void ResetDetails()
        {
            // Clears the loaded tree from the bottom up. Each child is reset before the collection
            // holding it is dropped, because once the property is nulled those children can no
            // longer be reached from here.
            if (PosAtendimentoPgtoList != null)
            {
                foreach (var PosAtendimentoPgto in PosAtendimentoPgtoList)
                {
                    // Recurses into the payment's own ResetDetails; what that clears is decided by
                    // the payment type.
                    PosAtendimentoPgto.ResetDetails();
                }

                // Assigning null goes through the setter, which raises a property-changed notice.
                // The next read of PosAtendimentoPgtoList gets a fresh empty List from the lazy
                // getter, not null.
                PosAtendimentoPgtoList = null;
            }
            // The same teardown for items, after the payments. Because the getter never returns
            // null, both branches run on every call, even on an instance that was never loaded.
            // There they replace an empty list with null and raise one notice each.
            if (PosAtendimentoItemList != null)
            {
                foreach (var PosAtendimentoItem in PosAtendimentoItemList)
                {
                    PosAtendimentoItem.ResetDetails();
                }

                // With the payment step above, every call leaves both backing fields null.
                PosAtendimentoItemList = null;
            }
        }

        ///<summary>
        /// Loads child entities, by EntitySearch. 
        /// If viewNames is given, only given composite views entities will be loaded.
        ///</summary>
        public virtual void FillDetails(PedidoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // viewNames acts as a whitelist. Null loads both branches; otherwise only a branch
            // whose exact name, "PosAtendimentoPgto" or "PosAtendimentoItem", is in the array is
            // loaded, so an empty array loads nothing. Contains here is the LINQ extension, which
            // compares strings ordinally and case-sensitively.
            if ((viewNames == null) || (viewNames.Contains("PosAtendimentoPgto")))
            {
                // The caller's filters are deserialized again for each branch, so the equality
                // filter added for payments never leaks into the item search. Null or empty input
                // starts from an empty list instead.
                var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // A new search targeting the payment entity. The serialized list sent to the
                // service holds the caller's searches first, followed by this one.
                var search = new EntitySearch("PosAtendimentoPgto");

                // The three expressions are field, operator and value, in that order, and read as
                // IdAtendimento == this entity's key. The key is read through the getter, so an
                // entity with a null key sends an empty string as the value.
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));

                // Appended last, after any searches the caller supplied.
                entitySearchList.Add(search);

                // The service methods take the search as a string, so the extended list is
                // serialized back. jEntitySearch is passed through unchanged.
                var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

                // Loads only when nothing is loaded yet. A non-empty collection is kept as is, not
                // merged or refreshed, so ResetDetails must run first to force a reload. The
                // Count() test also covers null, since the getter puts an empty list in place.
                if ((this.PosAtendimentoPgtoList == null) || (this.PosAtendimentoPgtoList.Count() == 0))
                {
                    // A positive take requests a single page through the paged method, passing 0
                    // and take; take 20, for example, passes 0 and 20. Zero or a negative take
                    // uses the unpaged query instead. ToArray runs the query at once, so the
                    // collection holds a fixed snapshot.
                    if (take > 0)
                        this.PosAtendimentoPgtoList = context.GetPagedPosAtendimentoPgto(entitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.PosAtendimentoPgtoList = context.GetPosAtendimentoPgtoByEntitySearchNoAssociations(entitySearch, jEntitySearch).Select(r => r).ToArray();
                }

            }
            // The item branch repeats the payment steps independently. With viewNames null, the
            // service is therefore queried twice, once for each child type.
            if ((viewNames == null) || (viewNames.Contains("PosAtendimentoItem")))
            {
                // Deserialized again, so the item search gets its own copy of the caller's
                // filters.
                var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // The item search is keyed on the same IdAtendimento equality as the payment
                // branch.
                var search = new EntitySearch("PosAtendimentoItem");

                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));

                entitySearchList.Add(search);

                var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

                // The same load-once guard as for payments; loaded items are kept rather than
                // reloaded.
                if ((this.PosAtendimentoItemList == null) || (this.PosAtendimentoItemList.Count() == 0))
                {
                    // Chooses paged or unpaged by take, as in the payment branch. The Select(r =>
                    // r) in the unpaged call is an identity projection before the result is turned
                    // into an array.
                    if (take > 0)
                        this.PosAtendimentoItemList = context.GetPagedPosAtendimentoItem(entitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.PosAtendimentoItemList = context.GetPosAtendimentoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch).Select(r => r).ToArray();
                }

            }
        }

        ///<summary>
        /// Links detail entries of the change set that came without associations to this entity.
        ///</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Set to true once either child branch gets linked, so the return value tells the
            // caller whether the change set was altered.
            var adjusted = false;

            // Picks payment entries that arrived fully unlinked: no back-reference, no current or
            // original associations, and the same IdAtendimento as this entity. Entries already
            // linked in any of these ways are skipped, so a repeated call never links a detail
            // twice. ToList fixes the selection before the loop below changes the very properties
            // it filtered on.
            var changeSetItensList_PosAtendimentoPgtoList = changeSet.ChangeSetEntries.Where(e => (e.Entity is PosAtendimentoPgto) && (((PosAtendimentoPgto)e.Entity).PosAtendimento == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((PosAtendimentoPgto)e.Entity).IdAtendimento == this.IdAtendimento)).ToList();
            // When nothing matches, the payment branch leaves both this entity and the change set
            // untouched.
            if (changeSetItensList_PosAtendimentoPgtoList.Count > 0)
            {
                // Links only into an empty collection; if payments are already present, matching
                // unlinked entries are left alone. The getter never yields null, so Count() cannot
                // fail here.
                if (this.PosAtendimentoPgtoList.Count() == 0)
                {
                    // The collection becomes exactly the matched entities, in change-set order.
                    this.PosAtendimentoPgtoList = changeSetItensList_PosAtendimentoPgtoList.Select(e => (PosAtendimentoPgto)e.Entity).ToList();

                    // Collects the change-set positions of the linked details for the master's
                    // association entry.
                    var detailsAssociationsList = new List<int>();
                    // The position of this entity's own entry; each detail's association points
                    // back to it by this index.
                    var indexMaster = changeSet.ChangeSetEntries.IndexOf(entity);
                    // Each matched detail gets a back-reference to this entity and an association
                    // entry pointing at the master's position.
                    foreach (var changeSetDetail in changeSetItensList_PosAtendimentoPgtoList)
                    {
                        // Records each detail's position, so the master's list and the details'
                        // back-pointers use the same indexes.
                        detailsAssociationsList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetDetail));
                        ((PosAtendimentoPgto)changeSetDetail.Entity).PosAtendimento = this;
                        // Created fresh, since the filter guaranteed it was null; it holds only
                        // the link back to the master.
                        changeSetDetail.Associations = new Dictionary<string, int[]>();
                        // Example: entries [master, payment, item, payment] give each payment
                        // {"PosAtendimento": [0]}, and the master gets "PosAtendimentoPgtoList":
                        // [1, 3].
                        changeSetDetail.Associations.Add("PosAtendimento", new[] { indexMaster }); 
                    }

                    // Set only inside the branch that actually linked entries.
                    adjusted = true;
                    // The master may already carry associations, so the dictionary is created only
                    // when missing and existing keys survive.
                    if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Dictionary.Add throws ArgumentException when the key already exists, so the
                    // master's associations must not already hold "PosAtendimentoPgtoList".
                    entity.Associations.Add("PosAtendimentoPgtoList", detailsAssociationsList.ToArray());
                }
            }
            
            // The same selection for item entries under the same conditions. The type test keeps
            // the payments linked above out of it.
            var changeSetItensList_PosAtendimentoItemList = changeSet.ChangeSetEntries.Where(e => (e.Entity is PosAtendimentoItem) && (((PosAtendimentoItem)e.Entity).PosAtendimento == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((PosAtendimentoItem)e.Entity).IdAtendimento == this.IdAtendimento)).ToList();
            if (changeSetItensList_PosAtendimentoItemList.Count > 0)
            {
                // Item linking also needs an empty item collection. Payments and items are judged
                // separately, so one branch can link while the other is skipped.
                if (this.PosAtendimentoItemList.Count() == 0)
                {
                    // The item collection becomes the matched entities in change-set order.
                    // Continuing the example, the item at index 2 gets {"PosAtendimento": [0]} and
                    // the master gets "PosAtendimentoItemList": [2].
                    this.PosAtendimentoItemList = changeSetItensList_PosAtendimentoItemList.Select(e => (PosAtendimentoItem)e.Entity).ToList();

                    var detailsAssociationsList = new List<int>();
                    // Looked up again for this branch; it equals the payment branch's index, since
                    // this method does not reorder the entries.
                    var indexMaster = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changeSetDetail in changeSetItensList_PosAtendimentoItemList)
                    {
                        // The same pairing of detail positions and back-pointers as for payments.
                        detailsAssociationsList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetDetail));
                        ((PosAtendimentoItem)changeSetDetail.Entity).PosAtendimento = this;
                        changeSetDetail.Associations = new Dictionary<string, int[]>();
                        changeSetDetail.Associations.Add("PosAtendimento", new[] { indexMaster }); 
                    }

                    // True here even if the payment branch did nothing.
                    adjusted = true;
                    if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // The same duplicate-key precondition as for payments, under the key
                    // "PosAtendimentoItemList".
                    entity.Associations.Add("PosAtendimentoItemList", detailsAssociationsList.ToArray());
                }
            }
            // False means that no entry matched in either branch, or that both collections were
            // already populated.
            return adjusted;
        }

        #endregion
		#region Table Columns

		/// <summary>
		/// A required boolean, false on a new instance. Its setter shows the pattern that every
		/// scalar property below repeats.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AtendimentoCancelado", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Atendimento Cancelado", Description = "",Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
		public System.Boolean AtendimentoCancelado
		{
			get {
				return _AtendimentoCancelado; 
			}
			set {
				// An equal value returns early, so neither validation nor any notice runs; setting
				// false on a fresh instance does nothing.
				if (_AtendimentoCancelado != value)
				{
					// Validation runs before any state changes. If it throws, the field keeps its
					// old value and no notice is raised.
					ValidateProperty("AtendimentoCancelado", value);
					// The changing notice fires while the field still holds the old value, so a
					// listener can read the previous state.
					RaiseDataMemberChanging("AtendimentoCancelado");
					_AtendimentoCancelado = value;
					// The changed notice follows the store, so listeners read the new value.
					RaiseDataMemberChanged("AtendimentoCancelado");
				}
			}
		}

		/// <summary>
		/// A second cancellation flag, kept apart from AtendimentoCancelado: setting one does not
		/// touch the other.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AtendimentoCanceladoEcf", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Atendimento Cancelado Ecf", Description = "",Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
		public System.Boolean AtendimentoCanceladoEcf
		{
			get {
				return _AtendimentoCanceladoEcf; 
			}
			set {
				if (_AtendimentoCanceladoEcf != value)
				{
					ValidateProperty("AtendimentoCanceladoEcf", value);
					RaiseDataMemberChanging("AtendimentoCanceladoEcf");
					_AtendimentoCanceladoEcf = value;
					RaiseDataMemberChanged("AtendimentoCanceladoEcf");
				}
			}
		}

		/// <summary>
		/// An optional string with no mask or format in its metadata. The setter stores any text,
		/// and string != compares by content, so assigning an equal but separate string changes
		/// nothing.
		/// </summary>
		[DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cpf Cnpj", Description = "",Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.CPF_CNPJ")]
		public System.String CpfCnpj
		{
			get {
				return _CpfCnpj; 
			}
			set {
				if (_CpfCnpj != value)
				{
					ValidateProperty("CpfCnpj", value);
					RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}

		/// <summary>
		/// A required DateTime whose metadata display format is d, the short date pattern, so any
		/// time part is not shown.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Atendimento", Description = "",Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_ATENDIMENTO")]
		public System.DateTime DataAtendimento
		{
			get {
				return _DataAtendimento; 
			}
			set {
				// DateTime equality compares ticks only and ignores Kind. A Utc value with the
				// same ticks as the stored Local value is therefore treated as unchanged, and the
				// stored Kind stays as it was.
				if (_DataAtendimento != value)
				{
					ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}

		/// <summary>
		/// A nullable timestamp; its format d shows only the date even when the value carries a
		/// time.
		/// </summary>
		[DataMember(Name = "DataHoraAlteracao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Hora Alteracao", Description = "",Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_HORA_ALTERACAO")]
		public System.Nullable<System.DateTime> DataHoraAlteracao
		{
			get {
				return _DataHoraAlteracao; 
			}
			set {
				// The lifted != on nullables counts null to null as no change, while null to a
				// value, or a value to null, counts as a change.
				if (_DataHoraAlteracao != value)
				{
					ValidateProperty("DataHoraAlteracao", value);
					RaiseDataMemberChanging("DataHoraAlteracao");
					_DataHoraAlteracao = value;
					RaiseDataMemberChanged("DataHoraAlteracao");
				}
			}
		}

		/// <summary>
		/// A nullable timestamp. Nothing here ties it to AtendimentoCancelado, so either one can be
		/// set without the other.
		/// </summary>
		[DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Hora Cancelamento", Description = "",Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
		public System.Nullable<System.DateTime> DataHoraCancelamento
		{
			get {
				return _DataHoraCancelamento; 
			}
			set {
				if (_DataHoraCancelamento != value)
				{
					ValidateProperty("DataHoraCancelamento", value);
					RaiseDataMemberChanging("DataHoraCancelamento");
					_DataHoraCancelamento = value;
					RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}

		/// <summary>
		/// A nullable DateTime; nothing here checks that it falls after HoraInicio.
		/// </summary>
		[DataMember(Name = "HoraFim", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Hora Fim", Description = "",Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.HORA_FIM")]
		public System.Nullable<System.DateTime> HoraFim
		{
			get {
				return _HoraFim; 
			}
			set {
				if (_HoraFim != value)
				{
					ValidateProperty("HoraFim", value);
					RaiseDataMemberChanging("HoraFim");
					_HoraFim = value;
					RaiseDataMemberChanged("HoraFim");
				}
			}
		}

		/// <summary>
		/// A nullable DateTime. TempoTotal is a separate field and is not computed from this one
		/// and HoraFim.
		/// </summary>
		[DataMember(Name = "HoraInicio", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Hora Inicio", Description = "",Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.HORA_INICIO")]
		public System.Nullable<System.DateTime> HoraInicio
		{
			get {
				return _HoraInicio; 
			}
			set {
				if (_HoraInicio != value)
				{
					ValidateProperty("HoraInicio", value);
					RaiseDataMemberChanging("HoraInicio");
					_HoraInicio = value;
					RaiseDataMemberChanged("HoraInicio");
				}
			}
		}

		/// <summary>
		/// The key used by both child associations, by the FillDetails filters and by the matching
		/// in AdjustHierarchyForSaving. Its metadata flags an automatic sequence, but nothing in
		/// this class assigns a value to it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atendimento", Description = "",Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_ATENDIMENTO")]
		public System.String IdAtendimento
		{
			get {
				// Null or empty is turned into string.Empty and written back without any notice,
				// so callers never see null. For an entity with no key, FillDetails therefore
				// sends an empty string as the filter value.
				if (_IdAtendimento.IsNullOrEmpty()) _IdAtendimento = string.Empty; 
				return _IdAtendimento; 
			}
			set {
				// The comparison uses the raw field. On a fresh instance, setting "" therefore
				// counts as a change from null and raises both notices, even though the getter
				// already returned "".
				if (_IdAtendimento != value)
				{
					ValidateProperty("IdAtendimento", value);
					RaiseDataMemberChanging("IdAtendimento");
					_IdAtendimento = value;
					RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}

		/// <summary>
		/// Required per its metadata, but the field can still hold null; nothing here rejects null
		/// beyond what ValidateProperty applies.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Caixa Ctrl", Description = "",Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_CAIXA_CTRL")]
		public System.String IdCaixaCtrl
		{
			get {
				return _IdCaixaCtrl; 
			}
			set {
				if (_IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

		/// <summary>
		/// A nullable int; null means no value, and the setter treats null to null as unchanged.
		/// </summary>
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Crm Pfj", Description = "",Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_CRM_PFJ")]
		public System.Nullable<System.Int32> IdCrmPfj
		{
			get {
				return _IdCrmPfj; 
			}
			set {
				if (_IdCrmPfj != value)
				{
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		/// <summary>
		/// An optional string, stored as given with no mask or format.
		/// </summary>
		[DataMember(Name = "IdEcfOperacao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Ecf Operacao", Description = "",Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_ECF_OPERACAO")]
		public System.String IdEcfOperacao
		{
			get {
				return _IdEcfOperacao; 
			}
			set {
				if (_IdEcfOperacao != value)
				{
					ValidateProperty("IdEcfOperacao", value);
					RaiseDataMemberChanging("IdEcfOperacao");
					_IdEcfOperacao = value;
					RaiseDataMemberChanged("IdEcfOperacao");
				}
			}
		}

		/// <summary>
		/// A required int whose metadata declares IsNull[false]; a new instance carries 0 until it
		/// is set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Filial Pfj", Description = "",Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_FILIAL_PFJ")]
		public System.Int32 IdFilialPfj
		{
			get {
				return _IdFilialPfj; 
			}
			set {
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// A required int, 0 on a new instance; it is written through the same validate-and-notify
		/// setter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Gpecon", Description = "",Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_GPECON")]
		public System.Int32 IdGpecon
		{
			get {
				return _IdGpecon; 
			}
			set {
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// A required int, 0 on a new instance, mapped to the ID_LOJA column in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Loja", Description = "",Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_LOJA")]
		public System.Int32 IdLoja
		{
			get {
				return _IdLoja; 
			}
			set {
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// A nullable short. Assigning an int needs an explicit cast, which in an unchecked context
		/// wraps values outside the Int16 range before the setter sees them.
		/// </summary>
		[DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Motivo Cancelamento", Description = "",Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
		public System.Nullable<System.Int16> IdMotivoCancelamento
		{
			get {
				return _IdMotivoCancelamento; 
			}
			set {
				if (_IdMotivoCancelamento != value)
				{
					ValidateProperty("IdMotivoCancelamento", value);
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}

		/// <summary>
		/// A nullable short with the same range and cast rules as IdMotivoCancelamento; nothing
		/// here ties the two together.
		/// </summary>
		[DataMember(Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Motivo Devolucao", Description = "",Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
		public System.Nullable<System.Int16> IdMotivoDevolucao
		{
			get {
				return _IdMotivoDevolucao; 
			}
			set {
				if (_IdMotivoDevolucao != value)
				{
					ValidateProperty("IdMotivoDevolucao", value);
					RaiseDataMemberChanging("IdMotivoDevolucao");
					_IdMotivoDevolucao = value;
					RaiseDataMemberChanged("IdMotivoDevolucao");
				}
			}
		}

		/// <summary>
		/// A nullable int stored as given; null means no value.
		/// </summary>
		[DataMember(Name = "IdOperacaoVenda", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Operacao Venda", Description = "",Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_OPERACAO_VENDA")]
		public System.Nullable<System.Int32> IdOperacaoVenda
		{
			get {
				return _IdOperacaoVenda; 
			}
			set {
				if (_IdOperacaoVenda != value)
				{
					ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}

		/// <summary>
		/// A nullable int, stored as given with no range check in this class.
		/// </summary>
		[DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Tab Preco", Description = "",Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_TAB_PRECO")]
		public System.Nullable<System.Int32> IdTabPreco
		{
			get {
				return _IdTabPreco; 
			}
			set {
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}

		/// <summary>
		/// A required int whose metadata marks a lookup control. LookUpInfo is empty, so no lookup
		/// source is named here.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Vendedor", Description = "",Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_VENDEDOR")]
		public System.Int32 IdVendedor
		{
			get {
				return _IdVendedor; 
			}
			set {
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// An optional string stored as given; no hashing is done in this class.
		/// </summary>
		[DataMember(Name = "LxHash", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Hash", Description = "",Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.LX_HASH];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_HASH")]
		public System.String LxHash
		{
			get {
				return _LxHash; 
			}
			set {
				if (_LxHash != value)
				{
					ValidateProperty("LxHash", value);
					RaiseDataMemberChanging("LxHash");
					_LxHash = value;
					RaiseDataMemberChanged("LxHash");
				}
			}
		}

		/// <summary>
		/// A required byte code whose values are not defined in this class. An int must be cast to
		/// fit, and an unchecked cast truncates: (byte)300 gives 44.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusAtendimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Status Atendimento", Description = "",Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
		public System.Byte LxStatusAtendimento
		{
			get {
				return _LxStatusAtendimento; 
			}
			set {
				if (_LxStatusAtendimento != value)
				{
					ValidateProperty("LxStatusAtendimento", value);
					RaiseDataMemberChanging("LxStatusAtendimento");
					_LxStatusAtendimento = value;
					RaiseDataMemberChanged("LxStatusAtendimento");
				}
			}
		}

		/// <summary>
		/// A required byte code with the same cast behaviour as LxStatusAtendimento.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Status Registro", Description = "",Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_STATUS_REGISTRO")]
		public System.Byte LxStatusRegistro
		{
			get {
				return _LxStatusRegistro; 
			}
			set {
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

		/// <summary>
		/// A required byte code, 0 on a new instance.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAtendimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Tipo Atendimento", Description = "",Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
		public System.Byte LxTipoAtendimento
		{
			get {
				return _LxTipoAtendimento; 
			}
			set {
				if (_LxTipoAtendimento != value)
				{
					ValidateProperty("LxTipoAtendimento", value);
					RaiseDataMemberChanging("LxTipoAtendimento");
					_LxTipoAtendimento = value;
					RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}

		/// <summary>
		/// A required byte code, 0 on a new instance, mapped to LX_TIPO_FISCAL.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoFiscal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Tipo Fiscal", Description = "",Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_TIPO_FISCAL")]
		public System.Byte LxTipoFiscal
		{
			get {
				return _LxTipoFiscal; 
			}
			set {
				if (_LxTipoFiscal != value)
				{
					ValidateProperty("LxTipoFiscal", value);
					RaiseDataMemberChanging("LxTipoFiscal");
					_LxTipoFiscal = value;
					RaiseDataMemberChanged("LxTipoFiscal");
				}
			}
		}

		/// <summary>
		/// A required boolean, false on a new instance.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Mobile", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Mobile", Description = "",Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.MOBILE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.MOBILE")]
		public System.Boolean Mobile
		{
			get {
				return _Mobile; 
			}
			set {
				if (_Mobile != value)
				{
					ValidateProperty("Mobile", value);
					RaiseDataMemberChanging("Mobile");
					_Mobile = value;
					RaiseDataMemberChanged("Mobile");
				}
			}
		}

		/// <summary>
		/// An optional string, stored as given; null is allowed.
		/// </summary>
		[DataMember(Name = "NomeClienteVarejo", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Cliente Varejo", Description = "",Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.NOME_CLIENTE_VAREJO")]
		public System.String NomeClienteVarejo
		{
			get {
				return _NomeClienteVarejo; 
			}
			set {
				if (_NomeClienteVarejo != value)
				{
					ValidateProperty("NomeClienteVarejo", value);
					RaiseDataMemberChanging("NomeClienteVarejo");
					_NomeClienteVarejo = value;
					RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}

		/// <summary>
		/// A required string, separate from IdAtendimento. Only IdAtendimento is the key, so this
		/// class does not stop two records from sharing a NumeroAtendimento.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Numero Atendimento", Description = "",Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.NUMERO_ATENDIMENTO")]
		public System.String NumeroAtendimento
		{
			get {
				return _NumeroAtendimento; 
			}
			set {
				if (_NumeroAtendimento != value)
				{
					ValidateProperty("NumeroAtendimento", value);
					RaiseDataMemberChanging("NumeroAtendimento");
					_NumeroAtendimento = value;
					RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}

		/// <summary>
		/// A nullable quantity with three display decimals.
		/// </summary>
		[DataMember(Name = "QtdeMercadoriaServico", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Qtde Mercadoria Servico", Description = "",Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO")]
		public System.Nullable<System.Decimal> QtdeMercadoriaServico
		{
			get {
				return _QtdeMercadoriaServico; 
			}
			set {
				// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 is seen as
				// equal, so the stored value keeps one decimal place and no notice is raised.
				if (_QtdeMercadoriaServico != value)
				{
					ValidateProperty("QtdeMercadoriaServico", value);
					RaiseDataMemberChanging("QtdeMercadoriaServico");
					_QtdeMercadoriaServico = value;
					RaiseDataMemberChanged("QtdeMercadoriaServico");
				}
			}
		}

		/// <summary>
		/// A nullable int that is stored, not derived from HoraInicio and HoraFim.
		/// </summary>
		[DataMember(Name = "TempoTotal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Tempo Total", Description = "",Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.TEMPO_TOTAL")]
		public System.Nullable<System.Int32> TempoTotal
		{
			get {
				return _TempoTotal; 
			}
			set {
				if (_TempoTotal != value)
				{
					ValidateProperty("TempoTotal", value);
					RaiseDataMemberChanging("TempoTotal");
					_TempoTotal = value;
					RaiseDataMemberChanged("TempoTotal");
				}
			}
		}

		/// <summary>
		/// A nullable money value; nothing here relates it to ValorDescontoSubtotal or ValorTotal.
		/// </summary>
		[DataMember(Name = "ValorAcrescimoSubtotal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Acrescimo Subtotal", Description = "",Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL")]
		public System.Nullable<System.Decimal> ValorAcrescimoSubtotal
		{
			get {
				return _ValorAcrescimoSubtotal; 
			}
			set {
				if (_ValorAcrescimoSubtotal != value)
				{
					ValidateProperty("ValorAcrescimoSubtotal", value);
					RaiseDataMemberChanging("ValorAcrescimoSubtotal");
					_ValorAcrescimoSubtotal = value;
					RaiseDataMemberChanged("ValorAcrescimoSubtotal");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given.
		/// </summary>
		[DataMember(Name = "ValorCupomFiscal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Cupom Fiscal", Description = "",Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
		public System.Nullable<System.Decimal> ValorCupomFiscal
		{
			get {
				return _ValorCupomFiscal; 
			}
			set {
				if (_ValorCupomFiscal != value)
				{
					ValidateProperty("ValorCupomFiscal", value);
					RaiseDataMemberChanging("ValorCupomFiscal");
					_ValorCupomFiscal = value;
					RaiseDataMemberChanged("ValorCupomFiscal");
				}
			}
		}

		/// <summary>
		/// A nullable money value. It is not summed from the item collection; nothing in this class
		/// reads the children's values.
		/// </summary>
		[DataMember(Name = "ValorDescontoItens", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Desconto Itens", Description = "",Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
		public System.Nullable<System.Decimal> ValorDescontoItens
		{
			get {
				return _ValorDescontoItens; 
			}
			set {
				if (_ValorDescontoItens != value)
				{
					ValidateProperty("ValorDescontoItens", value);
					RaiseDataMemberChanging("ValorDescontoItens");
					_ValorDescontoItens = value;
					RaiseDataMemberChanged("ValorDescontoItens");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given, kept apart from ValorDescontoItens.
		/// </summary>
		[DataMember(Name = "ValorDescontoSubtotal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Desconto Subtotal", Description = "",Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
		public System.Nullable<System.Decimal> ValorDescontoSubtotal
		{
			get {
				return _ValorDescontoSubtotal; 
			}
			set {
				if (_ValorDescontoSubtotal != value)
				{
					ValidateProperty("ValorDescontoSubtotal", value);
					RaiseDataMemberChanging("ValorDescontoSubtotal");
					_ValorDescontoSubtotal = value;
					RaiseDataMemberChanged("ValorDescontoSubtotal");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given.
		/// </summary>
		[DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Imposto Agregado", Description = "",Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
		public System.Nullable<System.Decimal> ValorImpostoAgregado
		{
			get {
				return _ValorImpostoAgregado; 
			}
			set {
				if (_ValorImpostoAgregado != value)
				{
					ValidateProperty("ValorImpostoAgregado", value);
					RaiseDataMemberChanging("ValorImpostoAgregado");
					_ValorImpostoAgregado = value;
					RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}

		/// <summary>
		/// A nullable money value; it is not computed from the item list.
		/// </summary>
		[DataMember(Name = "ValorItensPedido", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Itens Pedido", Description = "",Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
		public System.Nullable<System.Decimal> ValorItensPedido
		{
			get {
				return _ValorItensPedido; 
			}
			set {
				if (_ValorItensPedido != value)
				{
					ValidateProperty("ValorItensPedido", value);
					RaiseDataMemberChanging("ValorItensPedido");
					_ValorItensPedido = value;
					RaiseDataMemberChanged("ValorItensPedido");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given.
		/// </summary>
		[DataMember(Name = "ValorItensRecebimento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Itens Recebimento", Description = "",Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
		public System.Nullable<System.Decimal> ValorItensRecebimento
		{
			get {
				return _ValorItensRecebimento; 
			}
			set {
				if (_ValorItensRecebimento != value)
				{
					ValidateProperty("ValorItensRecebimento", value);
					RaiseDataMemberChanging("ValorItensRecebimento");
					_ValorItensRecebimento = value;
					RaiseDataMemberChanged("ValorItensRecebimento");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given.
		/// </summary>
		[DataMember(Name = "ValorItensValePresente", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Itens Vale Presente", Description = "",Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
		public System.Nullable<System.Decimal> ValorItensValePresente
		{
			get {
				return _ValorItensValePresente; 
			}
			set {
				if (_ValorItensValePresente != value)
				{
					ValidateProperty("ValorItensValePresente", value);
					RaiseDataMemberChanging("ValorItensValePresente");
					_ValorItensValePresente = value;
					RaiseDataMemberChanged("ValorItensValePresente");
				}
			}
		}

		/// <summary>
		/// A nullable money value stored as given, with no link to QtdeMercadoriaServico in this
		/// class.
		/// </summary>
		[DataMember(Name = "ValorMercadoriaServico", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Mercadoria Servico", Description = "",Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
		public System.Nullable<System.Decimal> ValorMercadoriaServico
		{
			get {
				return _ValorMercadoriaServico; 
			}
			set {
				if (_ValorMercadoriaServico != value)
				{
					ValidateProperty("ValorMercadoriaServico", value);
					RaiseDataMemberChanging("ValorMercadoriaServico");
					_ValorMercadoriaServico = value;
					RaiseDataMemberChanged("ValorMercadoriaServico");
				}
			}
		}

		/// <summary>
		/// Stored, not computed: nothing here sums the other Valor fields, so keeping it consistent
		/// with them is up to whatever code sets it.
		/// </summary>
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor Total", Description = "",Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute(),
		FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_TOTAL")]
		public System.Nullable<System.Decimal> ValorTotal
		{
			get {
				return _ValorTotal; 
			}
			set {
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		
		#endregion
		#region Associated Columns

		/// <summary>
		/// Items in a composition association joined on IdAtendimento at both ends. The Include and
		/// Composition attributes mark the items to be sent and tracked together with this entity.
		/// CreateMetaDataMaps has no column entry for this property.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_PosAtendimento_PosAtendimentoItem", "IdAtendimento", "IdAtendimento", IsForeignKey=false)]
		[DataMember(Name = "PosAtendimentoItemList", EmitDefaultValue = true)]
		public IEnumerable<PosAtendimentoItem> PosAtendimentoItemList
		{
			get { 
			    // Lazy creation: the first read after construction or ResetDetails stores and
			    // returns a new empty List, so the hierarchy methods can call Count() without a
			    // null test.
			    if (_PosAtendimentoItemList == null) _PosAtendimentoItemList = new List<PosAtendimentoItem>(); 
				return _PosAtendimentoItemList; 
			}
			set { 
				// Compares references only, so assigning a different collection that holds the
				// same items still counts as a change.
				if (_PosAtendimentoItemList != value)
				{
					_PosAtendimentoItemList = value;
					// Collections raise only the plain property-changed notice, without the
					// ValidateProperty call or changing notice of the scalar setters.
					RaisePropertyChanged("PosAtendimentoItemList");
				}
			}
		}		
		/// <summary>
		/// Payments, with the same association shape as the items and the same IdAtendimento join.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_PosAtendimento_PosAtendimentoPgto", "IdAtendimento", "IdAtendimento", IsForeignKey=false)]
		[DataMember(Name = "PosAtendimentoPgtoList", EmitDefaultValue = true)]
		public IEnumerable<PosAtendimentoPgto> PosAtendimentoPgtoList
		{
			get { 
			    // The same lazy empty list, so readers never receive null.
			    if (_PosAtendimentoPgtoList == null) _PosAtendimentoPgtoList = new List<PosAtendimentoPgto>(); 
				return _PosAtendimentoPgtoList; 
			}
			set { 
				// Compares references, as for items; assigning null from ResetDetails counts as a
				// change whenever a list was present.
				if (_PosAtendimentoPgtoList != value)
				{
					_PosAtendimentoPgtoList = value;
					RaisePropertyChanged("PosAtendimentoPgtoList");
				}
			}
		}		
		#endregion

        /// <summary>
        /// Extends the base class's entity maps with this type's column mapping and returns the
        /// combined list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result, so maps defined higher in the hierarchy are kept.
            var result = base.CreateMetaDataMaps();

            // Finds this entity set's map by its qualified name; FirstOrDefault takes the first if
            // several share that name.
            var entityMap = result.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_ATENDIMENTO").FirstOrDefault();
            // Created only when the base result lacks it. Otherwise the entries below are appended
            // to the existing map, alongside anything it already holds.
            if (entityMap == null)
            {
                // A new map for this entity set, with CheckExistence false and the target entity
                // type set.
                entityMap = new EdmEntityMetaData()
                {
                CheckExistence =false,
                EdmEntityType = typeof(Beltaro.POSConector.BM.POS_ATENDIMENTO),
                QualifiedEntitySetName ="ConectorPOS.POS_ATENDIMENTO"}
                    ;
                // Added before its properties are filled in. Since result holds the same object,
                // the entries added below still appear in the returned list.
                result.Add(entityMap);
            }


            // Each entry pairs a property name (Source) with a column (Target) under the EdmKey
            // used in that property's publication attribute. Source is a plain string, so renaming
            // a property without updating it is not caught at compile time.
            entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.MOBILE",
            Source = "Mobile",
            Target = "MOBILE",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // Target is the EdmKey text after the table prefix: POS_ATENDIMENTO.ID_LOJA gives
		    // ID_LOJA, and Source is the IdLoja property.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_LOJA",
            Source = "IdLoja",
            Target = "ID_LOJA",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // Every entry here has NoUpdatable and IsFK false, including this optional string
		    // column.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.LX_HASH",
            Source = "LxHash",
            Target = "LX_HASH",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.CPF_CNPJ",
            Source = "CpfCnpj",
            Target = "CPF_CNPJ",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The nullable DateTime properties map the same way as the required ones; nullability
		    // is not recorded in the entry.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.HORA_FIM",
            Source = "HoraFim",
            Target = "HORA_FIM",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_GPECON",
            Source = "IdGpecon",
            Target = "ID_GPECON",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_CRM_PFJ",
            Source = "IdCrmPfj",
            Target = "ID_CRM_PFJ",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.HORA_INICIO",
            Source = "HoraInicio",
            Target = "HORA_INICIO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_VENDEDOR",
            Source = "IdVendedor",
            Target = "ID_VENDEDOR",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.TEMPO_TOTAL",
            Source = "TempoTotal",
            Target = "TEMPO_TOTAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The money columns carry no precision or scale here; that information exists only in
		    // each property's metadata attribute.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_TOTAL",
            Source = "ValorTotal",
            Target = "VALOR_TOTAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_TAB_PRECO",
            Source = "IdTabPreco",
            Target = "ID_TAB_PRECO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_CAIXA_CTRL",
            Source = "IdCaixaCtrl",
            Target = "ID_CAIXA_CTRL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_FILIAL_PFJ",
            Source = "IdFilialPfj",
            Target = "ID_FILIAL_PFJ",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The only entry with IsKey true and the only one that sets TargetKeyName, here to an
		    // empty string. It matches the Key attribute on IdAtendimento and the PrimaryKeys
		    // value on the class.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_ATENDIMENTO",
            Source = "IdAtendimento",
            Target = "ID_ATENDIMENTO",
            TargetKeyName = "",
            NoUpdatable = false,
            IsKey = true,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.LX_TIPO_FISCAL",
            Source = "LxTipoFiscal",
            Target = "LX_TIPO_FISCAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_ECF_OPERACAO",
            Source = "IdEcfOperacao",
            Target = "ID_ECF_OPERACAO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The required date column maps like the optional ones, with no flag marking it as
		    // required.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.DATA_ATENDIMENTO",
            Source = "DataAtendimento",
            Target = "DATA_ATENDIMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_OPERACAO_VENDA",
            Source = "IdOperacaoVenda",
            Target = "ID_OPERACAO_VENDA",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.LX_STATUS_REGISTRO",
            Source = "LxStatusRegistro",
            Target = "LX_STATUS_REGISTRO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.NUMERO_ATENDIMENTO",
            Source = "NumeroAtendimento",
            Target = "NUMERO_ATENDIMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_CUPOM_FISCAL",
            Source = "ValorCupomFiscal",
            Target = "VALOR_CUPOM_FISCAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_PEDIDO",
            Source = "ValorItensPedido",
            Target = "VALOR_ITENS_PEDIDO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.DATA_HORA_ALTERACAO",
            Source = "DataHoraAlteracao",
            Target = "DATA_HORA_ALTERACAO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO",
            Source = "IdMotivoDevolucao",
            Target = "ID_MOTIVO_DEVOLUCAO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO",
            Source = "LxTipoAtendimento",
            Target = "LX_TIPO_ATENDIMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.NOME_CLIENTE_VAREJO",
            Source = "NomeClienteVarejo",
            Target = "NOME_CLIENTE_VAREJO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_ITENS",
            Source = "ValorDescontoItens",
            Target = "VALOR_DESCONTO_ITENS",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The boolean flags map directly to their columns, with no conversion set in the
		    // entry.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO",
            Source = "AtendimentoCancelado",
            Target = "ATENDIMENTO_CANCELADO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO",
            Source = "LxStatusAtendimento",
            Target = "LX_STATUS_ATENDIMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO",
            Source = "DataHoraCancelamento",
            Target = "DATA_HORA_CANCELAMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO",
            Source = "IdMotivoCancelamento",
            Target = "ID_MOTIVO_CANCELAMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO",
            Source = "ValorImpostoAgregado",
            Target = "VALOR_IMPOSTO_AGREGADO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO",
            Source = "QtdeMercadoriaServico",
            Target = "QTDE_MERCADORIA_SERVICO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL",
            Source = "ValorDescontoSubtotal",
            Target = "VALOR_DESCONTO_SUBTOTAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO",
            Source = "ValorItensRecebimento",
            Target = "VALOR_ITENS_RECEBIMENTO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL",
            Source = "ValorAcrescimoSubtotal",
            Target = "VALOR_ACRESCIMO_SUBTOTAL",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO",
            Source = "ValorMercadoriaServico",
            Target = "VALOR_MERCADORIA_SERVICO",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    // The second cancellation flag gets its own column entry, separate from
		    // ATENDIMENTO_CANCELADO.
		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF",
            Source = "AtendimentoCanceladoEcf",
            Target = "ATENDIMENTO_CANCELADO_ECF",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

		    entityMap.PropertiesMap.Add
            (
                    new EdmEntityPropertydMap()
            {
            EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE",
            Source = "ValorItensValePresente",
            Target = "VALOR_ITENS_VALE_PRESENTE",
            NoUpdatable = false,
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO",
            RelationPropertyName = "POS_ATENDIMENTO"}

            );
         

            // Forty entries are added, one for each scalar property, and the two child collections
            // get none. The entry order is not the property order, so entries are identified by
            // Source or EdmKey rather than by position.
            return result;
        }
	}
}
