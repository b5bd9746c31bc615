/*
 * Represents one offer-type row of a promotion as a data-bound entity and moves it, its parent
 * promotion and its child rows between the PromotionDomainService and the entity model. Each
 * scalar property setter acts only when the value differs, validates it and raises changing and
 * changed notifications. Navigation and collection properties raise only a single property-changed
 * event. LoadParent and FillDetails query the service with serialized EntitySearch filters keyed
 * on IdPromocao and IdPrmPromocaoTipoOferta. GetFlatEntities and ResetDetails walk the loaded
 * children recursively, AdjustHierarchyForSaving links unattached children inside a change set,
 * and CreateMetaDataMaps pairs properties with ConectorPRM columns.
 */
#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.UXPromocao.BM;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary><FunctionalPoint>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrmPromocaoTipoOferta];ReadOnly[false];Entities[PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta|PRM_TIPO_OFERTA:IdTipoOferta];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_TIPO_OFERTA_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_TIPO_OFERTA];EntityRelations[PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]</FunctionalPoint>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrmPromocaoTipoOferta")]
    [BeltaroPublicationView(PrimaryKeys="PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", IsUpdatable = false, EdmName="Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrmPromocaoTipoOferta];ReadOnly[false];Entities[PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta|PRM_TIPO_OFERTA:IdTipoOferta];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_TIPO_OFERTA_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_TIPO_OFERTA];EntityRelations[PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    public class PrmPromocaoTipoOferta : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing fields for the scalar properties below. Writing one of them directly skips the
        /// property setter, so no validation runs and no change notification is raised. The
        /// TemporaryIdPrmPromocaoTipoOferta getter is the one place here that reads a backing
        /// field, _IdPrmPromocaoTipoOferta, directly.
        /// </summary>
        private string _DescBeneficioPromocao;
        
        private string _DescRegraPromocao;
        
        private string _DescTipoOferta;
        
        private System.Nullable<decimal> _FatorPontuacaoComissao;
        
        /// <summary>
        /// Holds the row's own key. FillDetails uses it as the filter value for all three child
        /// searches. AdjustHierarchyForSaving compares each child's foreign key against it to find
        /// children that belong to this offer.
        /// </summary>
        private int _IdPrmPromocaoTipoOferta;
        
        /// <summary>
        /// Holds the parent promotion's id. LoadParent turns it into the filter IdPromocao ==
        /// value. Nothing here keeps it in step with the _PrmPromocao reference.
        /// </summary>
        private int _IdPromocao;
        
        private int _IdTipoOferta;
        
        private bool _IndicaMultipla;
        
        /// <summary>
        /// The matching property's EdmKey runs through PRM_TIPO_OFERTA, and CreateMetaDataMaps adds
        /// no property map for it.
        /// </summary>
        private byte _LxTipoOferta;
        
        private string _MsgParaClienteInternet;
        
        private string _MsgParaOperador;
        
        private System.Nullable<decimal> _PorcentagemDesconto;
        
        private System.Nullable<short> _QtdeBrindeCupom;
        
        private System.Nullable<int> _QtdeMinima;
        
        private System.Nullable<int> _QtdePecasMaximoCliente;
        
        private bool _SolicitaConfirmacaoOperador;
        
        private string _TextoComprovante;
        
        private string _TextoComprovanteOffline;
        
        private string _TextoConfirmacaoOperador;
        
        /// <summary>
        /// Nullable in type, but the default constructor sets it to 0, so an entity built with new
        /// PrmPromocaoTipoOferta() never starts with null here.
        /// </summary>
        private System.Nullable<decimal> _ValorDesconto;
        
        private System.Nullable<decimal> _ValorMinimo;
        
        private System.Nullable<decimal> _ValorOfertaPrevisto;
        
        private System.Nullable<decimal> _ValorPontuacaoComissao;
        
        /// <summary>
        /// Stays 0 until first read. The getter then fills it from _IdPrmPromocaoTipoOferta when
        /// ObjectExtension.IsNullOrEmpty judges it empty.
        /// </summary>
        private int _TemporaryIdPrmPromocaoTipoOferta;
        
        /// <summary>
        /// The four collection fields stay null until their property getter is first read. Each
        /// getter then stores an empty List, so reading a collection property has a side effect on
        /// its field.
        /// </summary>
        private System.Collections.Generic.IEnumerable<PrmPromocaoOfferingSku> _PrmPromocaoOfferingSkuList;
        
        /// <summary>
        /// Set by LoadParent or by direct assignment. Changing IdPromocao does not clear or reload
        /// it.
        /// </summary>
        private PrmPromocao _PrmPromocao;
        
        private System.Collections.Generic.IEnumerable<PrmPromocaoArtigoBrinde> _PrmPromocaoArtigoBrindeList;
        
        private System.Collections.Generic.IEnumerable<PrmPromocaoBrindeTerceiro> _PrmPromocaoBrindeTerceiroList;
        
        private System.Collections.Generic.IEnumerable<PrmPromocaoEscalaValores> _PrmPromocaoEscalaValoresList;

#region Default Constructor    
        
        /// <summary>
        /// Chains to the overload with true, so the usual construction path gets the ValorDesconto
        /// default.
        /// </summary>
        public PrmPromocaoTipoOferta() : 
                this(true) {
        }
        
        /// <summary>
        /// When setDefaults is false, every field keeps its CLR default, so ValorDesconto stays
        /// null like the other nullable fields.
        /// </summary>
        public PrmPromocaoTipoOferta(bool setDefaults) {
            if ((setDefaults == true)) {
                // default(decimal) is 0m. Because it is assigned through the property rather than
                // the field, the setter's comparison sees null != 0m. ValidateProperty and the
                // changing and changed notifications therefore run during construction as well.
                decimal VALOR_DESCONTO_default = default(decimal);
                this.ValorDesconto = VALOR_DESCONTO_default;
            }
        }
#endregion    

        /// <summary>
        /// Fetches the parent promotion whose IdPromocao equals this row's IdPromocao and stores
        /// the first match in PrmPromocao. The id is read at call time, so set IdPromocao before
        /// calling.
        /// </summary>
        public void LoadParent(PromotionDomainService context) {
			var entitySearchParameters = new List<EntitySearch>();
            // The search targets entity "PrmPromocao" with three expressions: field, operator and
            // value. For example, IdPromocao 42 yields the filter IdPromocao == 42.
            var parentSearch1 = new EntitySearch("PrmPromocao");
            parentSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
            parentSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            parentSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
            entitySearchParameters.Add(parentSearch1);
			// The domain service query methods shown here take their filter as a string, so the
			// list is serialized first.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParameters);
				// The empty string fills the slot where FillDetails passes jEntitySearch.
				// FirstOrDefault returns null when nothing matches, and that null is assigned too,
				// clearing any parent loaded earlier. The assignment raises PropertyChanged only
				// when the reference actually changes.
				this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r=>r).FirstOrDefault();
        }
				    	/// <summary>
		/// Setting Flat Entity List from Parent Object
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			// The result always starts with this entity. Each child's own flattened list follows,
			// in this order: BrindeTerceiro, then ArtigoBrinde, then EscalaValores. For example,
			// if each of two third-party gift children returns a list holding only itself, the
			// result is [offer, gift1, gift2].
			List<Object> rootFlatEntities = new List<object>() { this };

            // Reading the property creates and stores an empty list when the field is null, so the
            // null test never skips. Count() > 0 is what bypasses empty collections. As a side
            // effect, all three backing fields are non-null after this method runs.
            if (this.PrmPromocaoBrindeTerceiroList != null && this.PrmPromocaoBrindeTerceiroList.Count() > 0)
            {
				foreach (PrmPromocaoBrindeTerceiro subEntity in this.PrmPromocaoBrindeTerceiroList)
				{
					// Nested descendants are gathered by each child's own GetFlatEntities, which
					// makes the walk depth-first, one child subtree after another.
					rootFlatEntities.AddRange(subEntity.GetFlatEntities());
				}
            }
            if (this.PrmPromocaoArtigoBrindeList != null && this.PrmPromocaoArtigoBrindeList.Count() > 0)
            {
				foreach (PrmPromocaoArtigoBrinde subEntity in this.PrmPromocaoArtigoBrindeList)
				{
					rootFlatEntities.AddRange(subEntity.GetFlatEntities());
				}
            }
            if (this.PrmPromocaoEscalaValoresList != null && this.PrmPromocaoEscalaValoresList.Count() > 0)
            {
				foreach (PrmPromocaoEscalaValores subEntity in this.PrmPromocaoEscalaValoresList)
				{
					rootFlatEntities.AddRange(subEntity.GetFlatEntities());
				}
            }
			// Objects are appended without deduplication. An object reachable through two paths
			// would appear twice.
			return rootFlatEntities;
		}
		
		/// <summary>
		/// Recursively resets every loaded child and then drops the three child collections,
		/// leaving each backing field null. The getter substitutes an empty list for a null field,
		/// so the null test always passes. The setter then replaces that list with null and raises
		/// PropertyChanged for all three collection names on every call, even when nothing was
		/// loaded.
		/// </summary>
		public virtual void ResetDetails()
		{
            // The loop visits each child before the collection is released, so its nested
            // collections are reset as well.
            if (this.PrmPromocaoBrindeTerceiroList != null)
            {
				foreach (PrmPromocaoBrindeTerceiro subEntity in this.PrmPromocaoBrindeTerceiroList)
				{
					// Calls into the child type's own ResetDetails, which decides how deep the
					// reset goes below that child.
					subEntity.ResetDetails();
				}
				// After this, the next read of the property returns a fresh empty list.
				// FillDetails treats that as empty and queries this collection again.
				this.PrmPromocaoBrindeTerceiroList = null;
            }
            // Same reset for ArtigoBrinde children: reset each child, then null the collection.
            if (this.PrmPromocaoArtigoBrindeList != null)
            {
				foreach (PrmPromocaoArtigoBrinde subEntity in this.PrmPromocaoArtigoBrindeList)
				{
					subEntity.ResetDetails();
				}
				this.PrmPromocaoArtigoBrindeList = null;
            }
            // Same reset for EscalaValores children: reset each child, then null the collection.
            if (this.PrmPromocaoEscalaValoresList != null)
            {
				foreach (PrmPromocaoEscalaValores subEntity in this.PrmPromocaoEscalaValoresList)
				{
					subEntity.ResetDetails();
				}
				this.PrmPromocaoEscalaValoresList = null;
            }
		}
		
		/// <summary>
		/// Loads the three child collections from the service. Each query combines the caller's
		/// optional serialized criteria with a filter on this row's IdPrmPromocaoTipoOferta.
		/// jEntitySearch is passed through unchanged. viewNames limits which collections are
		/// considered. A positive take switches to a paged query that returns only the first take
		/// rows.
		/// </summary>
		public virtual void FillDetails(PromotionDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			List<EntitySearch> subEntityEntitySearchParameters;
			string subEntitySerializedEntitySearch;
			
            // A null viewNames loads all three. Otherwise Contains does an exact, case-sensitive
            // match on the child type name, so "prmPromocaoBrindeTerceiro" would not match.
            if ((viewNames == null) || viewNames.Contains("PrmPromocaoBrindeTerceiro"))
            {
                // The caller's string is deserialized afresh in each block, so the id filter
                // appended below stays local to that block's query. Sharing one list would carry
                // earlier blocks' filters into later ones. When the string is null or empty, the
                // query starts from an empty list.
                subEntityEntitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Names the child entity the search applies to. The other two blocks use their own
                // type names at this step.
                var subEntitySearch2 = new EntitySearch("PrmPromocaoBrindeTerceiro");
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The id is read at this moment. For example, with IdPrmPromocaoTipoOferta 7, the
                // clause IdPrmPromocaoTipoOferta == 7 is appended after any caller criteria.
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPrmPromocaoTipoOferta));
                subEntityEntitySearchParameters.Add(subEntitySearch2);
                // Serialization runs even when the collection is already filled and no query
                // follows.
                subEntitySerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(subEntityEntitySearchParameters);
                // A non-empty collection is kept as it is and not refreshed. To reload it, call
                // ResetDetails first or set the property to null.
                if ((this.PrmPromocaoBrindeTerceiroList == null) || this.PrmPromocaoBrindeTerceiroList.Count() == 0)
                {
                    // For example, take 25 calls the paged method with start 0 and count 25, so
                    // only the first page is fetched. take 0, the default, or any negative value
                    // uses the unpaged NoAssociations query.
                    if (take > 0)
                        this.PrmPromocaoBrindeTerceiroList = context.GetPagedPrmPromocaoBrindeTerceiro(subEntitySerializedEntitySearch, 0, take, jEntitySearch).ToArray<PrmPromocaoBrindeTerceiro>();
                    else
					    this.PrmPromocaoBrindeTerceiroList = context.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(subEntitySerializedEntitySearch, jEntitySearch).Select(r=>r).ToArray();
                }
            }
            // Same steps for the ArtigoBrinde collection: a fresh copy of the caller's criteria
            // plus the id filter, queried only when the collection is empty.
            if ((viewNames == null) || viewNames.Contains("PrmPromocaoArtigoBrinde"))
            {
                // A fresh deserialization again, so the BrindeTerceiro filter added above does not
                // reach this query.
                subEntityEntitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var subEntitySearch2 = new EntitySearch("PrmPromocaoArtigoBrinde");
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPrmPromocaoTipoOferta));
                subEntityEntitySearchParameters.Add(subEntitySearch2);
                subEntitySerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(subEntityEntitySearchParameters);
                if ((this.PrmPromocaoArtigoBrindeList == null) || this.PrmPromocaoArtigoBrindeList.Count() == 0)
                {
                    // ToArray materializes the results, so the stored collection is a fixed array
                    // and not a query evaluated again on later reads.
                    if (take > 0)
                        this.PrmPromocaoArtigoBrindeList = context.GetPagedPrmPromocaoArtigoBrinde(subEntitySerializedEntitySearch, 0, take, jEntitySearch).ToArray<PrmPromocaoArtigoBrinde>();
                    else
					    this.PrmPromocaoArtigoBrindeList = context.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(subEntitySerializedEntitySearch, jEntitySearch).Select(r=>r).ToArray();
                }
            }
            // Same steps for the EscalaValores collection, with its own copy of the caller's
            // criteria.
            if ((viewNames == null) || viewNames.Contains("PrmPromocaoEscalaValores"))
            {
                subEntityEntitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var subEntitySearch2 = new EntitySearch("PrmPromocaoEscalaValores");
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                subEntitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPrmPromocaoTipoOferta));
                subEntityEntitySearchParameters.Add(subEntitySearch2);
                subEntitySerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(subEntityEntitySearchParameters);
                if ((this.PrmPromocaoEscalaValoresList == null) || this.PrmPromocaoEscalaValoresList.Count() == 0)
                {
                    // The same take rule applies here: a positive take gives the first page, any
                    // other value gives all matching rows.
                    if (take > 0)
                        this.PrmPromocaoEscalaValoresList = context.GetPagedPrmPromocaoEscalaValores(subEntitySerializedEntitySearch, 0, take, jEntitySearch).ToArray<PrmPromocaoEscalaValores>();
                    else
					    this.PrmPromocaoEscalaValoresList = context.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(subEntitySerializedEntitySearch, jEntitySearch).Select(r=>r).ToArray();
                }
            }
		}

		/// <summary>
		/// Works on a save change set whose child entries carry a matching foreign key but no
		/// object links yet. It gives those children a back-reference to this offer and writes
		/// index-based association entries on both sides. entity must be this offer's own entry.
		/// Returns true when any child group was linked.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless at least one of the three blocks links children, so callers can
			// tell whether the change set was altered.
			bool hasChanged = false;
			// A child qualifies only when all of these hold: its PrmPromocaoTipoOferta reference
			// is null, its entry has neither Associations nor OriginalAssociations, and its
			// foreign key equals this row's id. ToList fixes the matches before the loop below
			// changes those very properties.
			var children = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoBrindeTerceiro && ((PrmPromocaoBrindeTerceiro)e.Entity).PrmPromocaoTipoOferta == null &&
				e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoBrindeTerceiro)e.Entity).IdPrmPromocaoTipoOferta == this.IdPrmPromocaoTipoOferta).ToList();
			// Linking happens only when this offer's BrindeTerceiro collection is empty. The
			// getter never returns null, so a Count() of 0 covers both an unset and an empty
			// collection. An offer that already holds children is left untouched.
			if (children.Count > 0 && this.PrmPromocaoBrindeTerceiroList.Count() == 0)
			{
				// The collection is replaced by a List of the matched child objects, in their
				// change-set order.
				this.PrmPromocaoBrindeTerceiroList = children.Select(e => (PrmPromocaoBrindeTerceiro)e.Entity).ToList();
				List<int> associationKeysChildren = new List<int>();
				// parentIndex is this entity's position in ChangeSetEntries. Every linked child
				// points back to that position.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry child in children)
				{
					// For example, with entries [0: this offer, 3: gift A, 5: gift B],
					// associationKeysChildren becomes [3, 5] and each gift's association array is
					// [0].
					associationKeysChildren.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((PrmPromocaoBrindeTerceiro) child.Entity).PrmPromocaoTipoOferta = this;
					// The child's Associations is replaced with a new dictionary. The filter above
					// guaranteed it was null, so nothing existing is discarded.
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("PrmPromocaoTipoOferta", new int[] { parentIndex });
				}
				hasChanged = true;
				// The parent dictionary is created at most once. The three blocks then share it,
				// so it can end up holding one key per child type.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Each association key equals the name of the collection property it describes,
				// and the child side uses the name of its back-reference property.
				entity.Associations.Add("PrmPromocaoBrindeTerceiroList", associationKeysChildren.ToArray());
			}
			// Same matching rules for ArtigoBrinde entries, with its own list named children1.
			var children1 = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoArtigoBrinde && ((PrmPromocaoArtigoBrinde)e.Entity).PrmPromocaoTipoOferta == null &&
				e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoArtigoBrinde)e.Entity).IdPrmPromocaoTipoOferta == this.IdPrmPromocaoTipoOferta).ToList();
			// Runs only when the ArtigoBrinde collection is empty, mirroring the first block.
			if (children1.Count > 0 && this.PrmPromocaoArtigoBrindeList.Count() == 0)
			{
				this.PrmPromocaoArtigoBrindeList = children1.Select(e => (PrmPromocaoArtigoBrinde)e.Entity).ToList();
				List<int> associationKeysChildren = new List<int>();
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry child in children1)
				{
					associationKeysChildren.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((PrmPromocaoArtigoBrinde) child.Entity).PrmPromocaoTipoOferta = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("PrmPromocaoTipoOferta", new int[] { parentIndex });
				}
				hasChanged = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("PrmPromocaoArtigoBrindeList", associationKeysChildren.ToArray());
			}
			// Same matching rules for EscalaValores entries, with its own list named children2.
			var children2 = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoEscalaValores && ((PrmPromocaoEscalaValores)e.Entity).PrmPromocaoTipoOferta == null &&
				e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoEscalaValores)e.Entity).IdPrmPromocaoTipoOferta == this.IdPrmPromocaoTipoOferta).ToList();
			// Runs only when the EscalaValores collection is empty, mirroring the first block.
			if (children2.Count > 0 && this.PrmPromocaoEscalaValoresList.Count() == 0)
			{
				this.PrmPromocaoEscalaValoresList = children2.Select(e => (PrmPromocaoEscalaValores)e.Entity).ToList();
				List<int> associationKeysChildren = new List<int>();
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry child in children2)
				{
					associationKeysChildren.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((PrmPromocaoEscalaValores) child.Entity).PrmPromocaoTipoOferta = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("PrmPromocaoTipoOferta", new int[] { parentIndex });
				}
				hasChanged = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("PrmPromocaoEscalaValoresList", associationKeysChildren.ToArray());
			}
			// Calling this again on the same change set finds no matches. Every linked child now
			// has a back-reference and Associations, so all three filters exclude it and the
			// result is false.
			return hasChanged;
		}

        #region Properties
        /// <summary>
        /// Every scalar property below carries the same attribute pattern. FunctionalPoint holds a
        /// metadata string. BeltaroPublicationField holds the EdmKey that matches the entries in
        /// CreateMetaDataMaps. DataMember names the serialized member. Display sets the label and
        /// order. RoundtripOriginal makes WCF RIA Services send the original value back with
        /// updates.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescBeneficioPromocao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Beneficio Promocao", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string DescBeneficioPromocao {
            get {
                return this._DescBeneficioPromocao;
            }
            // Every scalar setter below follows the same sequence: compare, validate, raise
            // changing, assign, raise changed. Assigning the current value does nothing at all.
            set {
                // String != compares contents, so assigning equal text raises no events. null and
                // an empty string count as different, so switching between them does raise them.
                if ((this._DescBeneficioPromocao != value)) {
                    // Validation comes before any notification or assignment. If ValidateProperty
                    // throws, both the field and the listeners are left untouched.
                    this.ValidateProperty("DescBeneficioPromocao", value);
                    // Changing is raised while the old value is still stored. Listeners reading
                    // the property at that point see the previous text.
                    this.RaiseDataMemberChanging("DescBeneficioPromocao");
                    this._DescBeneficioPromocao = value;
                    // Changed is raised after the assignment, so handlers read the new value.
                    this.RaiseDataMemberChanged("DescBeneficioPromocao");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescRegraPromocao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Regra Promocao", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string DescRegraPromocao {
            get {
                return this._DescRegraPromocao;
            }
            set {
                // Same guard as above: equal strings skip validation and notifications.
                if ((this._DescRegraPromocao != value)) {
                    this.ValidateProperty("DescRegraPromocao", value);
                    this.RaiseDataMemberChanging("DescRegraPromocao");
                    this._DescRegraPromocao = value;
                    this.RaiseDataMemberChanged("DescRegraPromocao");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey runs through PRM_TIPO_OFERTA and DataMember marks the member required.
        /// CreateMetaDataMaps has no map entry for this property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.DESC_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.DESC_TIPO_OFERTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescTipoOferta", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Tipo Oferta", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string DescTipoOferta {
            get {
                return this._DescTipoOferta;
            }
            set {
                // Same string comparison and the same validate, changing, assign, changed order.
                if ((this._DescTipoOferta != value)) {
                    this.ValidateProperty("DescTipoOferta", value);
                    this.RaiseDataMemberChanging("DescTipoOferta");
                    this._DescTipoOferta = value;
                    this.RaiseDataMemberChanged("DescTipoOferta");
                }
            }
        }
        
        /// <summary>
        /// The metadata string gives precision 14:2 and format N2 for this nullable factor.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FatorPontuacaoComissao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator Pontuacao Comissao", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> FatorPontuacaoComissao {
            get {
                return this._FatorPontuacaoComissao;
            }
            set {
                // Nullable decimals compare with lifted operators. For example, null to 1.5 fires,
                // null to null does not, and 1.50m to 1.5m does not either, because decimal
                // equality ignores scale.
                if ((this._FatorPontuacaoComissao != value)) {
                    this.ValidateProperty("FatorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoComissao");
                    this._FatorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        }
        
        /// <summary>
        /// Key marks this property as the entity identity for RIA Services, and CreateMetaDataMaps
        /// flags its map entry IsKey. FillDetails and AdjustHierarchyForSaving both match children
        /// against it.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPrmPromocaoTipoOferta", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prm Promocao Tipo Oferta", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int IdPrmPromocaoTipoOferta {
            get {
                return this._IdPrmPromocaoTipoOferta;
            }
            set {
                // Changing the key does not reload or clear children loaded earlier by
                // FillDetails. Those collections still reflect the old id until ResetDetails and
                // FillDetails run again.
                if ((this._IdPrmPromocaoTipoOferta != value)) {
                    this.ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    this._IdPrmPromocaoTipoOferta = value;
                    this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }
        
        /// <summary>
        /// The foreign key to the parent promotion, which CreateMetaDataMaps maps with IsFK toward
        /// PRM_PROMOCAO.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_PROMOCAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int IdPromocao {
            get {
                return this._IdPromocao;
            }
            set {
                // Setting a new id leaves PrmPromocao pointing at the old parent. Call LoadParent
                // afterwards to fetch the matching one.
                if ((this._IdPromocao != value)) {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// The foreign key to the offer-type table, mapped with IsFK toward PRM_TIPO_OFERTA in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.ID_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.ID_TIPO_OFERTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdTipoOferta", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tipo Oferta", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int IdTipoOferta {
            get {
                return this._IdTipoOferta;
            }
            set {
                // Plain int comparison: an equal id raises no events.
                if ((this._IdTipoOferta != value)) {
                    this.ValidateProperty("IdTipoOferta", value);
                    this.RaiseDataMemberChanging("IdTipoOferta");
                    this._IdTipoOferta = value;
                    this.RaiseDataMemberChanged("IdTipoOferta");
                }
            }
        }
        
        /// <summary>
        /// A required bool that starts false after construction, since the constructor sets no
        /// default for it.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaMultipla", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Multipla", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool IndicaMultipla {
            get {
                return this._IndicaMultipla;
            }
            set {
                // Toggling from false to true validates and notifies. Setting the same value again
                // does nothing.
                if ((this._IndicaMultipla != value)) {
                    this.ValidateProperty("IndicaMultipla", value);
                    this.RaiseDataMemberChanging("IndicaMultipla");
                    this._IndicaMultipla = value;
                    this.RaiseDataMemberChanged("IndicaMultipla");
                }
            }
        }
        
        /// <summary>
        /// A byte limits the value to 0 through 255. Like DescTipoOferta, its EdmKey runs through
        /// PRM_TIPO_OFERTA and it has no map in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.LX_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.LX_TIPO_OFERTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoOferta", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Oferta", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte LxTipoOferta {
            get {
                return this._LxTipoOferta;
            }
            set {
                // Byte comparison: equal values are ignored, different ones go through validation
                // and both notifications.
                if ((this._LxTipoOferta != value)) {
                    this.ValidateProperty("LxTipoOferta", value);
                    this.RaiseDataMemberChanging("LxTipoOferta");
                    this._LxTipoOferta = value;
                    this.RaiseDataMemberChanged("LxTipoOferta");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MsgParaClienteInternet", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Msg Para Cliente Internet", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string MsgParaClienteInternet {
            get {
                return this._MsgParaClienteInternet;
            }
            set {
                // Same string comparison rules as the other text properties, with null and ""
                // treated as different.
                if ((this._MsgParaClienteInternet != value)) {
                    this.ValidateProperty("MsgParaClienteInternet", value);
                    this.RaiseDataMemberChanging("MsgParaClienteInternet");
                    this._MsgParaClienteInternet = value;
                    this.RaiseDataMemberChanged("MsgParaClienteInternet");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MsgParaOperador", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Msg Para Operador", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string MsgParaOperador {
            get {
                return this._MsgParaOperador;
            }
            set {
                // Equal text is ignored. Any other change validates and notifies.
                if ((this._MsgParaOperador != value)) {
                    this.ValidateProperty("MsgParaOperador", value);
                    this.RaiseDataMemberChanging("MsgParaOperador");
                    this._MsgParaOperador = value;
                    this.RaiseDataMemberChanged("MsgParaOperador");
                }
            }
        }
        
        /// <summary>
        /// The metadata string gives precision 13:10 and format N10, so this nullable decimal
        /// carries up to ten fractional digits.
        /// </summary>
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PorcentagemDesconto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porcentagem Desconto", Description="", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> PorcentagemDesconto {
            get {
                return this._PorcentagemDesconto;
            }
            set {
                // Lifted comparison again. For example, 0.1m to 0.1000000000m raises nothing,
                // while 0.1m to null raises both notifications.
                if ((this._PorcentagemDesconto != value)) {
                    this.ValidateProperty("PorcentagemDesconto", value);
                    this.RaiseDataMemberChanging("PorcentagemDesconto");
                    this._PorcentagemDesconto = value;
                    this.RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        }
        
        /// <summary>
        /// A nullable short holds -32768 through 32767, or null when no count is set.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeBrindeCupom", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Brinde Cupom", Description="", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<short> QtdeBrindeCupom {
            get {
                return this._QtdeBrindeCupom;
            }
            set {
                // Lifted short comparison. For example, null to 0 fires, because null differs from
                // zero.
                if ((this._QtdeBrindeCupom != value)) {
                    this.ValidateProperty("QtdeBrindeCupom", value);
                    this.RaiseDataMemberChanging("QtdeBrindeCupom");
                    this._QtdeBrindeCupom = value;
                    this.RaiseDataMemberChanged("QtdeBrindeCupom");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeMinima", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Minima", Description="", Order=10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<int> QtdeMinima {
            get {
                return this._QtdeMinima;
            }
            set {
                // A nullable int minimum. Clearing it to null from any number counts as a change.
                if ((this._QtdeMinima != value)) {
                    this.ValidateProperty("QtdeMinima", value);
                    this.RaiseDataMemberChanging("QtdeMinima");
                    this._QtdeMinima = value;
                    this.RaiseDataMemberChanged("QtdeMinima");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdePecasMaximoCliente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Pecas Maximo Cliente", Description="", Order=11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<int> QtdePecasMaximoCliente {
            get {
                return this._QtdePecasMaximoCliente;
            }
            set {
                // A nullable int maximum, compared with lifted operators like the other nullable
                // fields.
                if ((this._QtdePecasMaximoCliente != value)) {
                    this.ValidateProperty("QtdePecasMaximoCliente", value);
                    this.RaiseDataMemberChanging("QtdePecasMaximoCliente");
                    this._QtdePecasMaximoCliente = value;
                    this.RaiseDataMemberChanged("QtdePecasMaximoCliente");
                }
            }
        }
        
        /// <summary>
        /// A required bool, stored with the same change-guarded setter as the other scalars.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SolicitaConfirmacaoOperador", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Solicita Confirmacao Operador", Description="", Order=12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool SolicitaConfirmacaoOperador {
            get {
                return this._SolicitaConfirmacaoOperador;
            }
            set {
                // The bool changes only when flipped. Repeating the current value raises nothing.
                if ((this._SolicitaConfirmacaoOperador != value)) {
                    this.ValidateProperty("SolicitaConfirmacaoOperador", value);
                    this.RaiseDataMemberChanging("SolicitaConfirmacaoOperador");
                    this._SolicitaConfirmacaoOperador = value;
                    this.RaiseDataMemberChanged("SolicitaConfirmacaoOperador");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TextoComprovante", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Comprovante", Description="", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TextoComprovante {
            get {
                return this._TextoComprovante;
            }
            set {
                // Text change guard: same contents means no validation and no notifications.
                if ((this._TextoComprovante != value)) {
                    this.ValidateProperty("TextoComprovante", value);
                    this.RaiseDataMemberChanging("TextoComprovante");
                    this._TextoComprovante = value;
                    this.RaiseDataMemberChanged("TextoComprovante");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TextoComprovanteOffline", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Comprovante Offline", Description="", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TextoComprovanteOffline {
            get {
                return this._TextoComprovanteOffline;
            }
            set {
                // The same guarded setter, applied to the offline receipt text.
                if ((this._TextoComprovanteOffline != value)) {
                    this.ValidateProperty("TextoComprovanteOffline", value);
                    this.RaiseDataMemberChanging("TextoComprovanteOffline");
                    this._TextoComprovanteOffline = value;
                    this.RaiseDataMemberChanged("TextoComprovanteOffline");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TextoConfirmacaoOperador", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Confirmacao Operador", Description="", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TextoConfirmacaoOperador {
            get {
                return this._TextoConfirmacaoOperador;
            }
            set {
                // The same guarded setter, applied to the confirmation text.
                if ((this._TextoConfirmacaoOperador != value)) {
                    this.ValidateProperty("TextoConfirmacaoOperador", value);
                    this.RaiseDataMemberChanging("TextoConfirmacaoOperador");
                    this._TextoConfirmacaoOperador = value;
                    this.RaiseDataMemberChanged("TextoConfirmacaoOperador");
                }
            }
        }
        
        /// <summary>
        /// The metadata marks the column not-null with default 0 and DataMember makes it required,
        /// while the CLR type is nullable. The default constructor covers this by assigning 0, and
        /// the setDefaults false path does not.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorDesconto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Desconto", Description="", Order=16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> ValorDesconto {
            get {
                return this._ValorDesconto;
            }
            set {
                // For example, after the default constructor stores 0m, assigning null counts as a
                // change and notifies, and assigning 0.00m does not.
                if ((this._ValorDesconto != value)) {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }
        
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorMinimo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Minimo", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> ValorMinimo {
            get {
                return this._ValorMinimo;
            }
            set {
                // Lifted decimal comparison, the same as the other monetary values.
                if ((this._ValorMinimo != value)) {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    this._ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorOfertaPrevisto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Oferta Previsto", Description="", Order=18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> ValorOfertaPrevisto {
            get {
                return this._ValorOfertaPrevisto;
            }
            set {
                // Lifted decimal comparison. Scale-only differences such as 10.0m and 10.00m raise
                // nothing.
                if ((this._ValorOfertaPrevisto != value)) {
                    this.ValidateProperty("ValorOfertaPrevisto", value);
                    this.RaiseDataMemberChanging("ValorOfertaPrevisto");
                    this._ValorOfertaPrevisto = value;
                    this.RaiseDataMemberChanged("ValorOfertaPrevisto");
                }
            }
        }
        
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorPontuacaoComissao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Pontuacao Comissao", Description="", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<decimal> ValorPontuacaoComissao {
            get {
                return this._ValorPontuacaoComissao;
            }
            set {
                // Lifted decimal comparison. Only a different amount or a switch to or from null
                // triggers validation and events.
                if ((this._ValorPontuacaoComissao != value)) {
                    this.ValidateProperty("ValorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoComissao");
                    this._ValorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        }
        
        /// <summary>
        /// Unlike the scalar properties, this one has no FunctionalPoint, BeltaroPublicationField
        /// or RoundtripOriginal attribute. AutoGenerateField false keeps it out of generated UI.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdPrmPromocaoTipoOferta", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prm Promocao Tipo Oferta (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdPrmPromocaoTipoOferta {
            get {
                // When ObjectExtension.IsNullOrEmpty judges the stored value empty, the current
                // IdPrmPromocaoTipoOferta is copied in and kept. Later changes to the real key
                // then stop reaching this property, unless the stored value is judged empty again.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdPrmPromocaoTipoOferta)) 
                    this._TemporaryIdPrmPromocaoTipoOferta = this._IdPrmPromocaoTipoOferta;
                return this._TemporaryIdPrmPromocaoTipoOferta;
            }
            set {
                // The setter only assigns. There is no ValidateProperty call and no change
                // notification, unlike the scalar properties.
                if ((this._TemporaryIdPrmPromocaoTipoOferta != value)) 
                    this._TemporaryIdPrmPromocaoTipoOferta = value;
            }
        }
        
        /// <summary>
        /// Marked only for DataMember serialization, with no Include, Composition or Association
        /// attribute. No method in this class loads, flattens, resets or links this collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocaoOfferingSkuList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<PrmPromocaoOfferingSku> PrmPromocaoOfferingSkuList {
            get {
                // Reading the property when the field is null stores a new empty List, so the
                // getter never returns null.
                if ((this._PrmPromocaoOfferingSkuList == null)) 
                    this._PrmPromocaoOfferingSkuList = new System.Collections.Generic.List<PrmPromocaoOfferingSku>();
                return this._PrmPromocaoOfferingSkuList;
            }
            set {
                // Reference comparison: assigning the same instance raises nothing, and adding to
                // the list in place raises nothing either. Only RaisePropertyChanged fires,
                // without validation.
                if ((this._PrmPromocaoOfferingSkuList != value)) {
                    this._PrmPromocaoOfferingSkuList = value;
                    this.RaisePropertyChanged("PrmPromocaoOfferingSkuList");
                }
            }
        }
        
        /// <FunctionalPoint>AssociationKeys[IdPromocao/IdPromocao]</FunctionalPoint>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrmPromocao_PrmPromocaoTipoOferta", "IdPromocao", "IdPromocao", IsForeignKey=true)]
        public PrmPromocao PrmPromocao {
            // Include makes RIA Services return the parent promotion along with this entity. The
            // Association attribute pairs the two through IdPromocao with IsForeignKey true, and
            // the XML and SOAP serializers skip it.
            get {
                return this._PrmPromocao;
            }
            set {
                // Assigning a promotion object does not copy its id into IdPromocao. The key and
                // the reference can disagree until one is set to match the other.
                if ((this._PrmPromocao != value)) {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }
        
        /// <FunctionalPoint>AssociationKeys[IdPrmPromocaoTipoOferta/IdPrmPromocaoTipoOferta]</FunctionalPoint>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrmPromocaoTipoOferta_PrmPromocaoArtigoBrinde", "IdPrmPromocaoTipoOferta", "IdPrmPromocaoTipoOferta", IsForeignKey=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocaoArtigoBrindeList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<PrmPromocaoArtigoBrinde> PrmPromocaoArtigoBrindeList {
            // Composition marks these children as part of this offer in RIA change sets. The
            // Association attribute links them through IdPrmPromocaoTipoOferta with IsForeignKey
            // false. The getter replaces a null field with an empty List.
            get {
                if ((this._PrmPromocaoArtigoBrindeList == null)) 
                    this._PrmPromocaoArtigoBrindeList = new System.Collections.Generic.List<PrmPromocaoArtigoBrinde>();
                return this._PrmPromocaoArtigoBrindeList;
            }
            set {
                // Only a different collection reference raises PropertyChanged. FillDetails stores
                // arrays here and AdjustHierarchyForSaving stores Lists.
                if ((this._PrmPromocaoArtigoBrindeList != value)) {
                    this._PrmPromocaoArtigoBrindeList = value;
                    this.RaisePropertyChanged("PrmPromocaoArtigoBrindeList");
                }
            }
        }
        
        /// <FunctionalPoint>AssociationKeys[IdPrmPromocaoTipoOferta/IdPrmPromocaoTipoOferta]</FunctionalPoint>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrmPromocaoTipoOferta_PrmPromocaoBrindeTerceiro", "IdPrmPromocaoTipoOferta", "IdPrmPromocaoTipoOferta", IsForeignKey=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocaoBrindeTerceiroList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<PrmPromocaoBrindeTerceiro> PrmPromocaoBrindeTerceiroList {
            // Composed third-party gift children, linked by IdPrmPromocaoTipoOferta. A null field
            // is replaced by an empty List on read, which is why ResetDetails and GetFlatEntities
            // always pass their null tests.
            get {
                if ((this._PrmPromocaoBrindeTerceiroList == null)) 
                    this._PrmPromocaoBrindeTerceiroList = new System.Collections.Generic.List<PrmPromocaoBrindeTerceiro>();
                return this._PrmPromocaoBrindeTerceiroList;
            }
            set {
                // Assigning null stores null, and the next read replaces it with an empty List.
                if ((this._PrmPromocaoBrindeTerceiroList != value)) {
                    this._PrmPromocaoBrindeTerceiroList = value;
                    this.RaisePropertyChanged("PrmPromocaoBrindeTerceiroList");
                }
            }
        }
        
        /// <FunctionalPoint>AssociationKeys[IdPrmPromocaoTipoOferta/IdPrmPromocaoTipoOferta]</FunctionalPoint>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrmPromocaoTipoOferta_PrmPromocaoEscalaValores", "IdPrmPromocaoTipoOferta", "IdPrmPromocaoTipoOferta", IsForeignKey=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocaoEscalaValoresList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<PrmPromocaoEscalaValores> PrmPromocaoEscalaValoresList {
            // Composed value-scale children, linked by IdPrmPromocaoTipoOferta. The getter follows
            // the same lazy empty-list rule as the other collections.
            get {
                if ((this._PrmPromocaoEscalaValoresList == null)) 
                    this._PrmPromocaoEscalaValoresList = new System.Collections.Generic.List<PrmPromocaoEscalaValores>();
                return this._PrmPromocaoEscalaValoresList;
            }
            set {
                // Reference-based change check followed by RaisePropertyChanged, the same as the
                // other child collections.
                if ((this._PrmPromocaoEscalaValoresList != value)) {
                    this._PrmPromocaoEscalaValoresList = value;
                    this.RaisePropertyChanged("PrmPromocaoEscalaValoresList");
                }
            }
        }
#endregion

		/// <summary>
		/// Extends the base class's metadata list with the column mapping for this entity and
		/// returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list may already hold an entry for this entity set. The lookup below reuses
			// it instead of adding a second one.
			var edmEntityMetaDatas = base.CreateMetaDataMaps();
			// The entry is found by the qualified set name "ConectorPRM.PRM_PROMOCAO_TIPO_OFERTA".
			// FirstOrDefault returns null when the base list has no such entry.
			var mEdmEntityMetaData1 = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA").FirstOrDefault();
			if (mEdmEntityMetaData1 == null)
			{
				// A missing entry is created with the PRM_PROMOCAO_TIPO_OFERTA type and
				// CheckExistence set to false, then added to the list.
				mEdmEntityMetaData1 = new EdmEntityMetaData {
					EdmEntityType = typeof(PRM_PROMOCAO_TIPO_OFERTA),
					QualifiedEntitySetName = "ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA",
					CheckExistence = false
				};
				edmEntityMetaDatas.Add(mEdmEntityMetaData1);
			}
			// Each map pairs a property name (Source) with a column name (Target) under the same
			// EdmKey its BeltaroPublicationField declares. Twenty-one maps follow, all with
			// NoUpdatable false. DescTipoOferta, LxTipoOferta, TemporaryIdPrmPromocaoTipoOferta
			// and the collections get none.
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA", Source="QtdeMinima", Target = "QTDE_MINIMA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO", Source="ValorMinimo", Target = "VALOR_MINIMO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO", Source="ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA", Source="IndicaMultipla", Target = "INDICA_MULTIPLA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR", Source="MsgParaOperador", Target = "MSG_PARA_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM", Source="QtdeBrindeCupom", Target = "QTDE_BRINDE_CUPOM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE", Source="TextoComprovante", Target = "TEXTO_COMPROVANTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO", Source="DescRegraPromocao", Target = "DESC_REGRA_PROMOCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO", Source="PorcentagemDesconto", Target = "PORCENTAGEM_DESCONTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO", Source="ValorOfertaPrevisto", Target = "VALOR_OFERTA_PREVISTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO", Source="DescBeneficioPromocao", Target = "DESC_BENEFICIO_PROMOCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO", Source="FatorPontuacaoComissao", Target = "FATOR_PONTUACAO_COMISSAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			// A foreign-key map: IsFK is true and its set and relation name point at PRM_PROMOCAO
			// rather than this entity's own set.
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_PROMOCAO", Source="IdPromocao", Target = "ID_PROMOCAO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO", RelationPropertyName="PRM_PROMOCAO"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO", Source="ValorPontuacaoComissao", Target = "VALOR_PONTUACAO_COMISSAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET", Source="MsgParaClienteInternet", Target = "MSG_PARA_CLIENTE_INTERNET", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE", Source="QtdePecasMaximoCliente", Target = "QTDE_PECAS_MAXIMO_CLIENTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE", Source="TextoComprovanteOffline", Target = "TEXTO_COMPROVANTE_OFFLINE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR", Source="TextoConfirmacaoOperador", Target = "TEXTO_CONFIRMACAO_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			// The only map flagged IsKey, naming the primary-key column that the class attribute's
			// PrimaryKeys also lists.
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", Source="IdPrmPromocaoTipoOferta", Target = "ID_PRM_PROMOCAO_TIPO_OFERTA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR", Source="SolicitaConfirmacaoOperador", Target = "SOLICITA_CONFIRMACAO_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName="PRM_PROMOCAO_TIPO_OFERTA"});
			// The second foreign-key map, pointing at the PRM_TIPO_OFERTA set through the
			// IdTipoOferta property.
			mEdmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.ID_TIPO_OFERTA", Source="IdTipoOferta", Target = "ID_TIPO_OFERTA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="ConectorPRM" + "." + "PRM_TIPO_OFERTA", RelationPropertyName="PRM_TIPO_OFERTA"});
			// Returns the base list, now holding this entity's entry with its property maps
			// appended.
			return edmEntityMetaDatas;
		}
    }
}

#pragma warning restore 1591
