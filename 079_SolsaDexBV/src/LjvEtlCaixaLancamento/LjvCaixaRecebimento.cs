/*
 * Represents one row of LJV_CAIXA_RECEBIMENTO as a serializable domain entity. It links up to a
 * LjvCaixaLancamento parent and down to two detail collections, LjvCaixaRecebimentoDoc and
 * LjvCaixaRecebimentoPgto. LoadParent and FillDetails each build an EntitySearch filter on a key,
 * serialize it to a string and run a query on the LjvEtlCaixaLancamentoDomainService passed in.
 * FillDetails only fills lists that are empty, so ResetDetails must clear them before a reload.
 * AdjustHierarchyForSaving links pending detail entries in a ChangeSet to this entity by index
 * before saving. CreateMetaDataMaps maps each scalar property to its column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using SolsaDex.BV;
using SolsaDex.BM;
using Beltaro.Tools;
using System.Runtime.Serialization.Formatters.Binary;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Entity.Infrastructure;
using System.Xml;
using Newtonsoft.Json;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    /// <summary>
    /// Implements entity LjvCaixaRecebimento
    /// </summary>
	#region SVC
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaRecebimento];ReadOnly[false];Entities[LJV_CAIXA_RECEBIMENTO:IdCaixaRecebimento];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_RECEBIMENTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_RECEBIMENTO];EntityRelations[LJV_CAIXA_LANCAMENTO(LJV_CAIXA_LANCAMENTO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_LANCAMENTO];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvCaixaRecebimento")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
	#endregion
    [Serializable()]
	public class LjvCaixaRecebimento: Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Nullable backing field; the IdAdmCartao setter treats null and 0 as different values, so
		/// moving between them raises change events.
		/// </summary>
		private global::System.Nullable<short> _IdAdmCartao;

		/// <summary>
		/// Foreign key to the parent LjvCaixaLancamento; LoadParent matches the parent on this
		/// value.
		/// </summary>
		private global::System.Guid _IdCaixaLancamento;

		/// <summary>
		/// Primary key value; FillDetails and AdjustHierarchyForSaving find detail rows by
		/// comparing their IdCaixaRecebimento with it.
		/// </summary>
		private global::System.Guid _IdCaixaRecebimento;

		private global::System.Nullable<long> _IdCrmPfj;

		private global::System.Nullable<short> _IdMoedaIndicador;

		private string _LxCodTefRede;

		private global::System.Nullable<decimal> _ValorDesconto;

		private global::System.Nullable<decimal> _ValorEncargo;

		private global::System.Nullable<decimal> _ValorOriginal;

		private global::System.Nullable<decimal> _ValorTotal;

		/// <summary>
		/// Temporary key; its getter can fill it from _IdCaixaRecebimento, so reading the property
		/// may change this field.
		/// </summary>
		private global::System.Guid _TemporaryIdCaixaRecebimento;

		/// <summary>
		/// Parent reference set by LoadParent or by the serializer; AdjustHierarchyForSaving reads
		/// the same property on child entities to find unlinked rows.
		/// </summary>
		private LjvCaixaLancamento _LjvCaixaLancamento;

		/// <summary>
		/// Null until the property getter first runs, which then stores an empty List; FillDetails
		/// and AdjustHierarchyForSaving replace it with loaded or pending rows.
		/// </summary>
		private IEnumerable<LjvCaixaRecebimentoDoc> _LjvCaixaRecebimentoDocList;

		/// <summary>
		/// Same lazy pattern as the Doc list: the getter swaps null for an empty List before
		/// returning it.
		/// </summary>
		private IEnumerable<LjvCaixaRecebimentoPgto> _LjvCaixaRecebimentoPgtoList;

		/// <summary>
        /// loads parent information
        /// </summary>
		/// <param name="context"></param>
        public void LoadParent(LjvEtlCaixaLancamentoDomainService context)
        {
            // The search is a list with one entry because the domain service query takes a
            // serialized List<EntitySearch>, not a single search.
            List<EntitySearch> parentSearch = new List<EntitySearch>();
			// The three expressions added below, Field, Operator and Value in that order, form the
			// filter IdCaixaLancamento == this.IdCaixaLancamento on LjvCaixaLancamento.
			EntitySearch parentEntitySearch = new EntitySearch("LjvCaixaLancamento");
			parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaLancamento"));
			parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The filter uses the current foreign key, so set IdCaixaLancamento before calling
			// this, or the query runs with whatever Guid is stored.
			parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaLancamento));
			parentSearch.Add(parentEntitySearch);
			// The domain service method takes the search as a string, so the list is serialized
			// here and the service deserializes it.
			string serializedParentSearch = SerializationManager<List<EntitySearch>>.ObjectToString(parentSearch);
            // The second argument is an empty JSON search, so only the key filter applies;
            // FirstOrDefault leaves the parent null when no row matches.
            this.LjvCaixaLancamento =
                (from r in context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedParentSearch, "") select r).FirstOrDefault();
        }  

        /// <summary>
        /// Get a flat entities list, without entity detail
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The result starts with this entity, so the list is never empty and the root always
            // comes first.
            List<object> flatEntities = new List<object> { this };
			// Doc subtrees are added before Pgto subtrees, each child with all of its own
			// descendants in order. For example, one Doc and two Pgto rows with no details give
			// [this, doc, pgto1, pgto2].
			if(LjvCaixaRecebimentoDocList != null && LjvCaixaRecebimentoDocList.Count() > 0)
				foreach(var item in LjvCaixaRecebimentoDocList)			
					flatEntities.AddRange(item.GetFlatEntities());
			// The property getter never returns null, so an unloaded list reads as empty and adds
			// nothing.
			if(LjvCaixaRecebimentoPgtoList != null && LjvCaixaRecebimentoPgtoList.Count() > 0)
				foreach(var item in LjvCaixaRecebimentoPgtoList)			
					flatEntities.AddRange(item.GetFlatEntities());
                
            // Only a list of references is returned; the entities themselves are not copied, so
            // changes to them show up in the tree.
            return flatEntities;
        }
        
        /// <summary>
        /// Set all Detail list to null. Used to force detail reload
        /// </summary>
        public virtual void ResetDetails()
        {
			// Reading the property creates an empty list when the field is null, so this test
			// passes even before any load.
			if(LjvCaixaRecebimentoDocList != null)
			{
				// Children are reset first, so the whole tree below this entity is cleared, not
				// only the direct lists.
				foreach(var item in LjvCaixaRecebimentoDocList)			
					item.ResetDetails();
				// Assigning null makes the next FillDetails call query again, because FillDetails
				// only loads a list that is null or empty; the next getter read returns a fresh
				// empty list.
				LjvCaixaRecebimentoDocList = null;
			}
			// Same steps for the Pgto list: reset every child, then drop the collection.
			if(LjvCaixaRecebimentoPgtoList != null)
			{
				// Each Pgto child clears its own details before this entity releases the list.
				foreach(var item in LjvCaixaRecebimentoPgtoList)			
					item.ResetDetails();
				// After this assignment, GetFlatEntities and FillDetails see an empty Pgto list
				// until it is loaded again.
				LjvCaixaRecebimentoPgtoList = null;
			}
        }

        /// <summary>
        /// Fill flat entity with details
        /// </summary>
		/// <param name="context">The Domain Service context that loaded the entity</param>
        /// <param name="serializedEntitySearch">EntitySearch with regular expressions</param>
        /// <param name="jEntitySearch">EntitySearch (JSON) with regular expressions</param>
        /// <param name="viewNames">Array of one or more strings indicating the wanted details. A null value will get all details.</param>
        /// <param name="take">Number of itens taken from detail.</param>
        public virtual void FillDetails(LjvEtlCaixaLancamentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {			
						// A null viewNames loads both detail kinds; otherwise only the names
						// listed load. For example, { "LjvCaixaRecebimentoPgto" } skips this block
						// and loads only payments.
						if (viewNames == null || viewNames.Contains("LjvCaixaRecebimentoDoc"))
			{
				// The caller's filters are deserialized anew in each block, so the key filter
				// added here never leaks into the Pgto search built below.
				List<EntitySearch> detailSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The key filter, IdCaixaRecebimento == this.IdCaixaRecebimento, is appended after
				// the caller's filters and restricts the rows to this entity's documents.
				EntitySearch detailEntitySearch = new EntitySearch("LjvCaixaRecebimentoDoc");
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimento"));
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaRecebimento));
				detailSearch.Add(detailEntitySearch);
				// The combined list is serialized again because both domain service queries take
				// the search as a string.
				string serializedDetailSearch = SerializationManager<List<EntitySearch>>.ObjectToString(detailSearch);
				// An already filled list is kept as it is, even if viewNames, take or the search
				// differ from the first load; call ResetDetails to force a reload.
				if (LjvCaixaRecebimentoDocList == null || this.LjvCaixaRecebimentoDocList.Count() == 0)
				{
	                // A positive take asks for a page starting at 0 with take rows, for example
	                // the first 20 when take is 20; zero or a negative value loads every matching
	                // row.
	                if (take > 0)
						LjvCaixaRecebimentoDocList = context.GetPagedLjvCaixaRecebimentoDoc(serializedDetailSearch, 0, take, jEntitySearch).ToArray();
	                else
						LjvCaixaRecebimentoDocList = (from r in context.GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations(serializedDetailSearch, jEntitySearch) select r).ToArray();
				}
			}
			// Same steps as the Doc block, applied to the payment detail and its own paged and
			// full queries.
			if (viewNames == null || viewNames.Contains("LjvCaixaRecebimentoPgto"))
			{
				// The caller's search is deserialized again from the original string, not reused
				// from the Doc block, which already has its own key filter added.
				List<EntitySearch> detailSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Filters LjvCaixaRecebimentoPgto rows on IdCaixaRecebimento ==
				// this.IdCaixaRecebimento.
				EntitySearch detailEntitySearch = new EntitySearch("LjvCaixaRecebimentoPgto");
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimento"));
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaRecebimento));
				detailSearch.Add(detailEntitySearch);
				// Serialized because GetPagedLjvCaixaRecebimentoPgto and
				// GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations both take a string
				// search.
				string serializedDetailSearch = SerializationManager<List<EntitySearch>>.ObjectToString(detailSearch);
				// Loads only when the list is empty. ToArray in both branches runs the query here,
				// so later enumeration does not call the service again.
				if (LjvCaixaRecebimentoPgtoList == null || this.LjvCaixaRecebimentoPgtoList.Count() == 0)
				{
	                // As with Doc, take > 0 gives rows 0 to take-1 and any other value gives the
	                // full result.
	                if (take > 0)
						LjvCaixaRecebimentoPgtoList = context.GetPagedLjvCaixaRecebimentoPgto(serializedDetailSearch, 0, take, jEntitySearch).ToArray();
	                else
						LjvCaixaRecebimentoPgtoList = (from r in context.GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations(serializedDetailSearch, jEntitySearch) select r).ToArray();
				}
			}
			}			
						/// <summary>
		/// Check for entities that should be added to the ChangeSetEntry.Associations but could have been added to ChangeSetEntry.OriginalsAssociations by the serializer
		/// </summary>
		/// <param name="entity">The ChangeSetEntry with the Entity to be checked</param>
		/// <param name="changeSet">The ChangeSet that contains all other ChangeSetEntries</param>
		/// <returns>True if some entity hierarchy has been adjusted.</returns>
	    public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
	    {
			//Query all ChangeSetEntries for entities that have the "this" as a parent entity and have not been saved yet
			bool isAnyEntityAdjusted = false;
			// An entry qualifies only if it holds a Doc with no parent reference, no Associations,
			// no OriginalAssociations and the same IdCaixaRecebimento. Entries that already have
			// associations are never touched.
			List<ChangeSetEntry> dtLjvCaixaRecebimentoDocList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaRecebimentoDoc && ((LjvCaixaRecebimentoDoc)e.Entity).LjvCaixaRecebimento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCaixaRecebimentoDoc)e.Entity).IdCaixaRecebimento == this.IdCaixaRecebimento).ToList();
			// Linking happens only if this entity has no Doc rows yet; when the list already has
			// items, pending entries are left as they are.
			if (dtLjvCaixaRecebimentoDocList.Count > 0 && LjvCaixaRecebimentoDocList.Count() == 0)
			{
				// The pending Doc entities become this entity's list, in change set order.
				this.LjvCaixaRecebimentoDocList = dtLjvCaixaRecebimentoDocList.Select(e => (LjvCaixaRecebimentoDoc) e.Entity).ToList();
				// Collects each child's position in ChangeSetEntries; the associations store
				// positions, not entity references.
				List<int> indeces = new List<int>();
				// Parent position for the back links. For example, with this entity at 0 and Docs
				// at 2 and 5, each Doc gets [0] and this entity gets [2, 5].
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in dtLjvCaixaRecebimentoDocList)
				{
					// IndexOf is a linear search, so each child costs one scan of the change set.
					indeces.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LjvCaixaRecebimentoDoc)item.Entity).LjvCaixaRecebimento = this;
					// Giving the child a non-null Associations dictionary keeps a later call from
					// selecting it again, since the query above needs null Associations.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("LjvCaixaRecebimento", new int[] { parentIndex });
				}
				// Set once the block runs, so callers learn that at least one hierarchy in the
				// change set changed.
				isAnyEntityAdjusted = true;
				// The parent may arrive with no associations, so the dictionary is created before
				// the entry is added.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if the key already exists, so this relies on the parent
				// not having a LjvCaixaRecebimentoDocList association yet.
				entity.Associations.Add("LjvCaixaRecebimentoDocList", indeces.ToArray());
			}

			//Query all ChangeSetEntries for entities that have the "this" as a parent entity and have not been saved yet
			List<ChangeSetEntry> dtLjvCaixaRecebimentoPgtoList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaRecebimentoPgto && ((LjvCaixaRecebimentoPgto)e.Entity).LjvCaixaRecebimento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCaixaRecebimentoPgto)e.Entity).IdCaixaRecebimento == this.IdCaixaRecebimento).ToList();
			// Runs only when matches exist and this entity's Pgto list is still empty.
			if (dtLjvCaixaRecebimentoPgtoList.Count > 0 && LjvCaixaRecebimentoPgtoList.Count() == 0)
			{
				// The matched payments become this entity's Pgto list, in the order they appear in
				// the change set.
				this.LjvCaixaRecebimentoPgtoList = dtLjvCaixaRecebimentoPgtoList.Select(e => (LjvCaixaRecebimentoPgto) e.Entity).ToList();
				// Positions of the payments in ChangeSetEntries, stored later under
				// "LjvCaixaRecebimentoPgtoList" on the parent.
				List<int> indeces = new List<int>();
				// Recomputed here with the same result as in the Doc block, since the change set
				// order is not changed between the two.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Each payment gets a parent reference and a "LjvCaixaRecebimento" association to
				// the parent position.
				foreach (var item in dtLjvCaixaRecebimentoPgtoList)
				{
					// Saved before the child's association is set, so the index list matches the
					// order of dtLjvCaixaRecebimentoPgtoList.
					indeces.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LjvCaixaRecebimentoPgto)item.Entity).LjvCaixaRecebimento = this;
					// A fresh dictionary replaces the null one; the match query above only picks
					// entries whose Associations was null.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("LjvCaixaRecebimento", new int[] { parentIndex });
				}
				// Either block alone is enough to make the method return true.
				isAnyEntityAdjusted = true;
				// The Doc block may already have created the dictionary; the null check keeps its
				// entry instead of replacing it.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Same Dictionary.Add rule as for Doc: a second add with this key throws.
				entity.Associations.Add("LjvCaixaRecebimentoPgtoList", indeces.ToArray());
			}

			// False means nothing was linked: either no pending matches were found, or both lists
			// already had items.
			return isAnyEntityAdjusted;
	    }
        
		#region Propriedades
				
		///<summary>
						///Identificador do Adm Cartao.
		///</summary>
		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<short> IdAdmCartao
		{
	        // Returns the stored value; null means the column has no value.
	        get
	        {
	            return _IdAdmCartao;
	        }
	        set
	        {
							        // Compares both the value and HasValue, so null to 0 counts as
							        // a change, as does 0 to null. For example, old null and new 0
							        // give equal defaults but different HasValue, so the change
							        // runs.
							        if(!(_IdAdmCartao.GetValueOrDefault() == value.GetValueOrDefault() && _IdAdmCartao.HasValue == value.HasValue))
			        {
			            // Validation runs before the value is stored, and the Changing and Changed
			            // events fire around the assignment; an unchanged value skips all of this.
			            ValidateProperty("IdAdmCartao", value);
			            RaiseDataMemberChanging("IdAdmCartao");
			            _IdAdmCartao = value;
			            RaiseDataMemberChanged("IdAdmCartao");
		            }
	        }
	    }
				
		///<summary>
				///Obrigatório.				///Identificador do Caixa Lancamento.
		///</summary>
		[DataMember(IsRequired = true, Name = "IdCaixaLancamento", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Caixa Lancamento", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Guid IdCaixaLancamento
		{
	        // Foreign key read by LoadParent to find the parent.
	        get
	        {
	            return _IdCaixaLancamento;
	        }
	        set
	        {
							        // Guid value comparison; assigning the same Guid raises no
							        // events.
							        if(_IdCaixaLancamento != value)
			        {
			            // Same order as the other scalar setters: validate, Changing event, store,
			            // Changed event.
			            ValidateProperty("IdCaixaLancamento", value);
			            RaiseDataMemberChanging("IdCaixaLancamento");
			            _IdCaixaLancamento = value;
			            RaiseDataMemberChanged("IdCaixaLancamento");
		            }
	        }
	    }
				
		///<summary>
				///Obrigatório.				///Identificador do Caixa Recebimento.
		///</summary>
		[DataMember(IsRequired = true, Name = "IdCaixaRecebimento", EmitDefaultValue = true)]
		[Key()]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Caixa Recebimento", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Guid IdCaixaRecebimento
		{
	        // Key value used by FillDetails as the filter on both detail kinds.
	        get
	        {
	            return _IdCaixaRecebimento;
	        }
	        set
	        {
							        // Changing the key does not update loaded detail rows or
							        // reload them; their IdCaixaRecebimento keeps the old value.
							        if(_IdCaixaRecebimento != value)
			        {
			            // Validation of the new key happens before any change event fires.
			            ValidateProperty("IdCaixaRecebimento", value);
			            RaiseDataMemberChanging("IdCaixaRecebimento");
			            _IdCaixaRecebimento = value;
			            RaiseDataMemberChanged("IdCaixaRecebimento");
		            }
	        }
	    }
				
		///<summary>
						///Identificador do Crm Pfj.
		///</summary>
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Crm Pfj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<long> IdCrmPfj
		{
	        // Nullable long; null means no value.
	        get
	        {
	            return _IdCrmPfj;
	        }
	        set
	        {
							        // The lifted != on long? treats null and 0 as different, with
							        // the same effect as the HasValue check used by the short
							        // properties.
							        if(_IdCrmPfj != value)
			        {
			            // Runs only for a real change, so assigning the same value twice raises
			            // nothing.
			            ValidateProperty("IdCrmPfj", value);
			            RaiseDataMemberChanging("IdCrmPfj");
			            _IdCrmPfj = value;
			            RaiseDataMemberChanged("IdCrmPfj");
		            }
	        }
	    }
				
		///<summary>
						///Identificador da Moeda Indicador.
		///</summary>
		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Moeda Indicador", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<short> IdMoedaIndicador
		{
	        // Nullable short read as stored.
	        get
	        {
	            return _IdMoedaIndicador;
	        }
	        set
	        {
							        // Same null-versus-zero comparison as IdAdmCartao, so null to
							        // 0 raises change events.
							        if(!(_IdMoedaIndicador.GetValueOrDefault() == value.GetValueOrDefault() && _IdMoedaIndicador.HasValue == value.HasValue))
			        {
			            // Validation, Changing event, assignment and Changed event run in that
			            // order, only on a real change.
			            ValidateProperty("IdMoedaIndicador", value);
			            RaiseDataMemberChanging("IdMoedaIndicador");
			            _IdMoedaIndicador = value;
			            RaiseDataMemberChanged("IdMoedaIndicador");
		            }
	        }
	    }
				
		///<summary>
				///Tamanho máximo = 5.
				///Código da rede TEF.
		///</summary>
		[DataMember(Name = "LxCodTefRede", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[BeltaroStringLength(5)]
		[Display(Name = "Lx Cod Tef Rede", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string LxCodTefRede
		{
	        // String value; null is allowed.
	        get
	        {
	            return _LxCodTefRede;
	        }
	        set
	        {
				            // String != compares content, so assigning an equal string from
				            // another instance raises no events.
				            if(_LxCodTefRede != value)
			        {
			            // Validation runs before the value is stored; the BeltaroStringLength(5)
			            // attribute above sets a 5-character limit.
			            ValidateProperty("LxCodTefRede", value);
			            RaiseDataMemberChanging("LxCodTefRede");
			            _LxCodTefRede = value;
			            RaiseDataMemberChanged("LxCodTefRede");
		            }
	        }
	    }
				
		///<summary>
						///Valor de desconto.
		///</summary>
		[DataMember(Name = "ValorDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Valor Desconto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> ValorDesconto
		{
	        // Nullable decimal shown with two decimals (N2) per its attribute.
	        get
	        {
	            return _ValorDesconto;
	        }
	        set
	        {
							        // Lifted != on decimal? compares values, so 1.0 and 1.00 count
							        // as equal and raise no events.
							        if(_ValorDesconto != value)
			        {
			            // Validation, then the change events wrapped around the assignment.
			            ValidateProperty("ValorDesconto", value);
			            RaiseDataMemberChanging("ValorDesconto");
			            _ValorDesconto = value;
			            RaiseDataMemberChanged("ValorDesconto");
		            }
	        }
	    }
				
		///<summary>
						///Valor do encargo.
		///</summary>
		[DataMember(Name = "ValorEncargo", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Valor Encargo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> ValorEncargo
		{
	        // Nullable decimal; null means no charge value is stored.
	        get
	        {
	            return _ValorEncargo;
	        }
	        set
	        {
							        // Null and 0 differ here, so clearing a zero to null raises
							        // events.
							        if(_ValorEncargo != value)
			        {
			            // Events fire only after validation of the new value.
			            ValidateProperty("ValorEncargo", value);
			            RaiseDataMemberChanging("ValorEncargo");
			            _ValorEncargo = value;
			            RaiseDataMemberChanged("ValorEncargo");
		            }
	        }
	    }
				
		///<summary>
						///Valor original do recebimento.
		///</summary>
		[DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Valor Original", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> ValorOriginal
		{
	        // Nullable decimal read as stored; nothing derives it from the other amounts.
	        get
	        {
	            return _ValorOriginal;
	        }
	        set
	        {
							        // Decimal? comparison; assigning an equal value is a no-op.
							        if(_ValorOriginal != value)
			        {
			            // Same validate-then-notify order as the other amount setters.
			            ValidateProperty("ValorOriginal", value);
			            RaiseDataMemberChanging("ValorOriginal");
			            _ValorOriginal = value;
			            RaiseDataMemberChanged("ValorOriginal");
		            }
	        }
	    }
				
		///<summary>
						///Valor total do recebimento.
		///</summary>
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL];IsMeasure[false]")]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Valor Total", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> ValorTotal
		{
	        // Stored as given; the getter does not compute it from ValorOriginal, ValorDesconto or
	        // ValorEncargo.
	        get
	        {
	            return _ValorTotal;
	        }
	        set
	        {
							        // Only a different value, including null versus a number,
							        // triggers validation and events.
							        if(_ValorTotal != value)
			        {
			            // Validation precedes the Changing event and the assignment.
			            ValidateProperty("ValorTotal", value);
			            RaiseDataMemberChanging("ValorTotal");
			            _ValorTotal = value;
			            RaiseDataMemberChanged("ValorTotal");
		            }
	        }
	    }
				
		///<summary>
						///Chave temporária do caixa recebimento
		///</summary>
		[DataMember(Name = "TemporaryIdCaixaRecebimento", EmitDefaultValue = true)]
		[XmlAttribute()]
				[Editable(true)]
		[Display(Name = "Id Caixa Recebimento (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public global::System.Guid TemporaryIdCaixaRecebimento
	    {
	        // The getter can write state: the first read with an empty stored temporary key copies
	        // the current IdCaixaRecebimento into it.
	        get
	        {
					            // Once copied, later changes to IdCaixaRecebimento no longer
					            // change this value, because the stored key is no longer empty.
					            if(_TemporaryIdCaixaRecebimento.IsNullOrEmpty())
				_TemporaryIdCaixaRecebimento = _IdCaixaRecebimento;
	            return _TemporaryIdCaixaRecebimento;
	        }
	        // Unlike the data properties, this setter runs no validation and raises no change
	        // events.
	        set
	        {
					            // Assigning a value that marks the key as empty makes the next
					            // read copy IdCaixaRecebimento again.
					            if(_TemporaryIdCaixaRecebimento != value)
					_TemporaryIdCaixaRecebimento = value;
	        }
	    }
				
		///<summary>
						///Entidade Caixa Lancamento.
		///</summary>
		[DataMember(Name = "LjvCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
										[Include()]
		[Display(AutoGenerateField=false)]		
		[Association("FK_LjvCaixaLancamento_LjvCaixaRecebimento", "IdCaixaLancamento", "IdCaixaLancamento", IsForeignKey = true)]
        [XmlIgnore()]
        [SoapIgnore()]
		public LjvCaixaLancamento LjvCaixaLancamento
		{
			// Returns the parent set by LoadParent, by AdjustHierarchyForSaving of a parent, or by
			// deserialization; null until one of these runs.
			get
			{
				return _LjvCaixaLancamento;
			}
			set
			{
				// Compares by reference, so a different instance of the same parent row still
				// counts as a change.
				if(!object.ReferenceEquals(_LjvCaixaLancamento, value))
				{
					// Only PropertyChanged is raised; unlike the scalar setters there is no
					// validation and no DataMember change event.
					_LjvCaixaLancamento = value;
					RaisePropertyChanged("LjvCaixaLancamento");
				}
			}
		}
				
		///<summary>
						///Lista de Caixa Recebimento Doc.
		///</summary>
		[DataMember(Name = "LjvCaixaRecebimentoDocList", EmitDefaultValue = true)]
		[XmlAttribute()]
				[Include()]
		[Display(AutoGenerateField=false)]		
		[Association("FK_LjvCaixaRecebimento_LjvCaixaRecebimentoDoc", "IdCaixaRecebimento", "IdCaixaRecebimento", IsForeignKey = false)]
				[Composition]
				[XmlIgnore()]
        [SoapIgnore()]
		public IEnumerable<LjvCaixaRecebimentoDoc> LjvCaixaRecebimentoDocList
		{
			// Lazy creation means callers never see null, so FillDetails and
			// AdjustHierarchyForSaving can call Count() on it directly.
			get
			{
				// The stored empty List stays in place until FillDetails or
				// AdjustHierarchyForSaving replaces it.
				if (_LjvCaixaRecebimentoDocList == null)
					_LjvCaixaRecebimentoDocList = new List<LjvCaixaRecebimentoDoc>();
				return _LjvCaixaRecebimentoDocList;
			}
			set
			{
				// Reference comparison: assigning the same collection instance raises nothing,
				// even if its contents changed.
				if (!object.ReferenceEquals(_LjvCaixaRecebimentoDocList, value))
				{
					// Null is accepted here; the next getter read turns it into an empty List.
					_LjvCaixaRecebimentoDocList = value;
					RaisePropertyChanged("LjvCaixaRecebimentoDocList");
				}
			}
		}
				
		///<summary>
						///Lista de Caixa Recebimento Pgto.
		///</summary>
		[DataMember(Name = "LjvCaixaRecebimentoPgtoList", EmitDefaultValue = true)]
		[XmlAttribute()]
				[Include()]
		[Display(AutoGenerateField=false)]		
		[Association("FK_LjvCaixaRecebimento_LjvCaixaRecebimentoPgto", "IdCaixaRecebimento", "IdCaixaRecebimento", IsForeignKey = false)]
				[Composition]
				[XmlIgnore()]
        [SoapIgnore()]
		public IEnumerable<LjvCaixaRecebimentoPgto> LjvCaixaRecebimentoPgtoList
		{
			// Same lazy getter as the Doc list, returning an empty List in place of null.
			get
			{
				// Created at most once per null field, so repeated reads return the same instance.
				if (_LjvCaixaRecebimentoPgtoList == null)
					_LjvCaixaRecebimentoPgtoList = new List<LjvCaixaRecebimentoPgto>();
				return _LjvCaixaRecebimentoPgtoList;
			}
			set
			{
				// Only a different collection object raises PropertyChanged.
				if (!object.ReferenceEquals(_LjvCaixaRecebimentoPgtoList, value))
				{
					// ResetDetails stores null through here, which marks the list for reload by
					// FillDetails.
					_LjvCaixaRecebimentoPgtoList = value;
					RaisePropertyChanged("LjvCaixaRecebimentoPgtoList");
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Create Edm Entity structure for EdmMaps generation
		/// </summary>
		/// <returns>List of atomic EdmEntityMetaDatas</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Base maps are reused, and this entity's map is created only when no map for
			// "SolsaDex.LJV_CAIXA_RECEBIMENTO" exists yet, so one entity set never gets two
			// maps.
			var dataMaps = base.CreateMetaDataMaps();
			// Finds the map for this entity set by its qualified name; FirstOrDefault gives null
			// when the base list has none.
			var LJV_CAIXA_RECEBIMENTO_Map = dataMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_RECEBIMENTO").FirstOrDefault();
			if (LJV_CAIXA_RECEBIMENTO_Map == null)
			{
				// CheckExistence is false for this new map, which is typed to the
				// LJV_CAIXA_RECEBIMENTO Edm class.
				LJV_CAIXA_RECEBIMENTO_Map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJV_CAIXA_RECEBIMENTO), QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO" };
				dataMaps.Add(LJV_CAIXA_RECEBIMENTO_Map);
			}
			// Each entry maps a property (Source) to a column (Target). Entries are appended on
			// every call, also to a map the base already had.
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL", Source = "ValorTotal", Target = "VALOR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO", Source = "ValorEncargo", Target = "VALOR_ENCARGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO", Source = "ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL", Source = "ValorOriginal", Target = "VALOR_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			// The only entry with IsKey true, which marks IdCaixaRecebimento as the key column
			// ID_CAIXA_RECEBIMENTO.
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", Source = "IdCaixaRecebimento", Target = "ID_CAIXA_RECEBIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
			// This foreign key is tied to the parent set "SolsaDex.LJV_CAIXA_LANCAMENTO", even
			// though it is added to this entity's map.
			LJV_CAIXA_RECEBIMENTO_Map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
					// The returned list holds the base maps plus this entity's map, changed in
					// place.
					return dataMaps;
		}
	}
}
