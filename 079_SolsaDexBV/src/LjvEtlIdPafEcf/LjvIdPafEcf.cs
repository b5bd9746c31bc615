/*
 * Defines a data-service entity for the LJV_ID_PAF_ECF table: sixteen column-backed properties, a
 * temporary copy of the key, and a composed child collection of LjvIdPafEcfAutorizado records
 * linked by IdPafEcf. A caller loads the children through FillDetails with a
 * LjvEtlIdPafEcfDomainService, walks the loaded tree with GetFlatEntities and clears it with
 * ResetDetails, and each of these calls the matching method on every child. Before a save,
 * AdjustHierarchyForSaving rebuilds the parent-child links inside a RIA Services change set for
 * children that arrived without them. CreateMetaDataMaps tells the persistence layer which
 * property feeds which column and which column is the key.
 */
using System.Collections.Generic;
namespace SolsaDex.BV.LjvEtlIdPafEcf
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using SolsaDex.BM;

    /// <summary>
    /// LJV_ID_PAF_ECF
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlIdPafEcfDomainService:LxStatusRegistro];CompositionHierarchy[LjvIdPafEcf,LjvIdPafEcf.LjvIdPafEcfAutorizado];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPafEcf];ReadOnly[false];Entities[LJV_ID_PAF_ECF:IdPafEcf];SubQueryInfo[];EdmEntityName[LJV_ID_PAF_ECF];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
	[DataContract(Name = "LjvIdPafEcf", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ID_PAF_ECF.ID_PAF_ECF", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName","SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf")]
    public class LjvIdPafEcf : Entity
    {
        /// <summary>
        /// Retrieves all flat entities from the object tree that starts on the current entity.
        /// </summary>
        /// <returns>Flat entity list.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The entity itself goes in first, so the result is a pre-order walk: for a parent
			// with children A and B the list reads parent, then everything A's GetFlatEntities
			// returns, then everything B's returns.
			List<object> result = new List<object>() { this };
			// The property getter replaces a null backing field with an empty list, so with no
			// children the loop is skipped and the result holds only this entity.
			if(LjvIdPafEcfAutorizadoList != null && LjvIdPafEcfAutorizadoList.Count() > 0)
			{
				// Iteration follows the order of whatever sequence was last assigned, a list from
				// AdjustHierarchyForSaving or an array from FillDetails.
				foreach(LjvIdPafEcfAutorizado entity in LjvIdPafEcfAutorizadoList)
				{
					// Each child contributes its own flattened subtree, so any deeper levels a
					// child exposes land in the same flat list after that child.
					result.AddRange(entity.GetFlatEntities());
				}
			}
			// The list is built fresh on every call, so callers may change it without affecting
			// the entity's own collection.
			return result;
		}
		
        /// <summary>
        /// Resets the details by null pointing all one-to-many associations and cleaning the loaded lists.
        /// </summary>
		public virtual void ResetDetails()
		{
			// Reading the property never yields null because of its lazy getter, so this block
			// runs on every call; with no children the loop does nothing and only the reset below
			// happens.
			if(LjvIdPafEcfAutorizadoList != null)
			{
				foreach(LjvIdPafEcfAutorizado entity in LjvIdPafEcfAutorizadoList)
				{
					// Children are reset before this entity drops its reference, so their own
					// detail lists are released while they can still be reached.
					entity.ResetDetails();
				}
				// Setting null raises RaisePropertyChanged because the stored collection differs;
				// the next read creates a fresh empty list, which lets FillDetails load the
				// children again since it only queries when the collection is empty.
				LjvIdPafEcfAutorizadoList = null;
			}
		}
		
        /// <summary>
        /// Fills the details.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="jEntitySearch">The j entity search.</param>
        /// <param name="viewNames">The view names.</param>
        /// <param name="take">The take.</param>
		public virtual void FillDetails(LjvEtlIdPafEcfDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means load every detail view; otherwise the children load only when
			// the caller names the LjvIdPafEcfAutorizado view, so an empty array loads nothing.
			if (viewNames == null || viewNames.Contains("LjvIdPafEcfAutorizado"))
			{
                // Caller-supplied searches are deserialized and kept, so the child query carries
                // those conditions plus the parent-key filter added below; null or empty input
                // starts from an empty list.
                List<EntitySearch> entitySearchCollection = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Builds one search on the child entity as three expressions in field, operator,
				// value order, giving IdPafEcf == this entity's key; with a key of 7 it selects
				// children whose IdPafEcf is 7.
				EntitySearch entitySearchForAutorizado = new EntitySearch(@"LjvIdPafEcfAutorizado");
				entitySearchForAutorizado.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, @"IdPafEcf"));
				entitySearchForAutorizado.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, @"=="));
				// The key is read at call time, so FillDetails must run after IdPafEcf is set; an
				// unset key of 0 would search for children whose IdPafEcf is 0.
				entitySearchForAutorizado.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPafEcf));
                // Appended after the caller's searches, so the parent-key filter is always the
                // last entry in the serialized list.
                entitySearchCollection.Add(entitySearchForAutorizado);
                // The domain service methods take the search as a string, so the combined list is
                // serialized back before either query is called.
                string serializedEntitySearchForAutorizado = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCollection);
				// Children already present, whether loaded earlier or attached by
				// AdjustHierarchyForSaving, are kept and no query runs; the search is still built
				// and serialized in that case.
				if (LjvIdPafEcfAutorizadoList == null || LjvIdPafEcfAutorizadoList.Count() == 0)
				{
					// A positive take fetches one page starting at offset 0, so take = 25 returns
					// at most the first 25 matching children; zero or a negative take uses the
					// unpaged method, which returns every match. Both results are turned into
					// arrays before being stored through the property setter.
					LjvIdPafEcfAutorizadoList = (take > 0) ? context.GetPagedLjvIdPafEcfAutorizado(serializedEntitySearchForAutorizado, 0, take, jEntitySearch).ToArray() : context.GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations(serializedEntitySearchForAutorizado, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
    
        /// <summary>
        /// Synchronizes the entity modification performed on the client, reflecting changes on the hierarchy of objects 
		/// to normalize and optimize the entity loading and modifications tracking on the server.
        /// </summary>
        /// <param name="entity">The entity involved on the current modification.</param>
        /// <param name="changeSet">The change set performed on the client.</param>
        /// <returns>Boolean that indicates if the method did any modification on the entity tree.</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless the block below wires children to this entity, telling the caller
			// whether the change set was altered.
			bool adjustedHierarchy = false;
			// Picks change-set entries for children of this entity that arrived unlinked: the
			// entity is a LjvIdPafEcfAutorizado, has no parent reference, carries neither current
			// nor original association data, and its IdPafEcf equals this key. ToList fixes the
			// selection before the loop fills in Associations, which would otherwise drop entries
			// from a re-evaluated filter.
			List<ChangeSetEntry> LjvIdPafEcfAutorizadoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvIdPafEcfAutorizado && ((LjvIdPafEcfAutorizado)e.Entity).LjvIdPafEcf == null && e.Associations == null && e.OriginalAssociations == null && ((LjvIdPafEcfAutorizado)e.Entity).IdPafEcf == IdPafEcf).ToList();
			// Links are rebuilt only when unlinked children exist and this entity holds no
			// children yet; if the collection already has items the change set is left untouched
			// and false is returned.
			if (LjvIdPafEcfAutorizadoEntries.Count > 0 && LjvIdPafEcfAutorizadoList.Count() == 0)
			{
				// The matched entities become the child collection in change-set order; the
				// assignment goes through the setter and so raises RaisePropertyChanged.
				LjvIdPafEcfAutorizadoList = LjvIdPafEcfAutorizadoEntries.Select(e => (LjvIdPafEcfAutorizado)e.Entity).ToList();
				// Gathers the position of each child entry within the change set so the parent can
				// point back at all of them.
				List<int> LjvIdPafEcfAutorizadoIds = new List<int>();
				// Association values here are positions in ChangeSetEntries, so the parent's own
				// position is looked up once and shared by every child.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry LjvIdPafEcfAutorizadoEntry in LjvIdPafEcfAutorizadoEntries)
				{
					// For example, with this entity at position 0 and children at positions 3 and
					// 5, this list ends as [3, 5].
					LjvIdPafEcfAutorizadoIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvIdPafEcfAutorizadoEntry));
					((LjvIdPafEcfAutorizado)LjvIdPafEcfAutorizadoEntry.Entity).LjvIdPafEcf = this;
					// Each child gets a new dictionary whose LjvIdPafEcf entry holds the parent's
					// single position, [0] in the example, matching the object reference set on
					// the line above.
					LjvIdPafEcfAutorizadoEntry.Associations = new Dictionary<string, int[]>();
					LjvIdPafEcfAutorizadoEntry.Associations.Add("LjvIdPafEcf", new int[] { entityIndex });
				}
				// Set once after the loop; reaching this point means at least one child was
				// linked, because the block only runs when the entry list is not empty.
				adjustedHierarchy = true;
				// The parent may already carry associations for other relations, so an existing
				// dictionary is reused and a new one is created only when absent.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Records the reverse link under the collection property's name, [3, 5] in the
				// example, so both ends of the relation agree inside the change set.
				entity.Associations.Add("LjvIdPafEcfAutorizadoList", LjvIdPafEcfAutorizadoIds.ToArray());
			}
			// True only when the collection was filled from the change set in this call.
			return adjustedHierarchy;
		}
		// --------------------------------------------------------------------
		// ------------------------ COLUMN MAPPING ----------------------------
		// --------------------------------------------------------------------

        /// <summary>
        /// Gets or sets IdPafEcf.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Paf Ecf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.ID_PAF_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.ID_PAF_ECF")]
        public int IdPafEcf
        {
            get
            {
                // Returns the stored key as is; it is 0 until assigned.
                return _IdPafEcf;
            }
            set
            {
                // Assigning the current value is a no-op: no validation and no change events, so
                // change tracking only sees real edits.
                if (_IdPafEcf != value)
                {
                    // Validation runs before the changing notification and the write, so if
                    // ValidateProperty throws, the field keeps its old value and no event is
                    // raised.
                    ValidateProperty("IdPafEcf", value);
                    // The changing and changed notifications bracket the write in this order, so
                    // handlers of the first still see the old key and handlers of the second see
                    // the new one.
                    RaiseDataMemberChanging("IdPafEcf");
                    _IdPafEcf = value;
                    RaiseDataMemberChanged("IdPafEcf");
                }
            }
        }
		/// <summary>
		/// Backing field for the primary key; FillDetails and AdjustHierarchyForSaving match
		/// children against it, and the TemporaryIdPafEcf getter copies it.
		/// </summary>
		private int _IdPafEcf;
        
        /// <summary>
        /// Gets or sets LaudoPafEcf.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LaudoPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Laudo Paf Ecf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LAUDO_PAF_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.LAUDO_PAF_ECF")]
        public string LaudoPafEcf
        {
            get
            {
                return _LaudoPafEcf;
            }
            set
            {
                // Strings are compared by value, so assigning identical text raises no change.
                // Length limits come from the BeltaroStringLength attribute and are checked in
                // ValidateProperty, not here.
                if (_LaudoPafEcf != value)
                {
                    // Same validate, changing, write, changed sequence as the key property; its
                    // attribute sets a length of 20 for this value.
                    ValidateProperty("LaudoPafEcf", value);
                    RaiseDataMemberChanging("LaudoPafEcf");
                    _LaudoPafEcf = value;
                    RaiseDataMemberChanged("LaudoPafEcf");
                }
            }
        }
		/// <summary>
		/// Holds the required LAUDO_PAF_ECF text; null until assigned, even though the DataMember
		/// marks it required.
		/// </summary>
		private string _LaudoPafEcf;
        
        /// <summary>
        /// Gets or sets ListaExeMd5.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ListaExeMd5", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lista Exe Md5", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(32)]
        [FunctionalPoint(@"Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LISTA_EXE_MD5];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.LISTA_EXE_MD5")]
        public string ListaExeMd5
        {
            get
            {
                return _ListaExeMd5;
            }
            set
            {
                // String inequality compares text, so only a different value triggers validation
                // and the two change events.
                if (_ListaExeMd5 != value)
                {
                    ValidateProperty("ListaExeMd5", value);
                    RaiseDataMemberChanging("ListaExeMd5");
                    _ListaExeMd5 = value;
                    RaiseDataMemberChanged("ListaExeMd5");
                }
            }
        }
		/// <summary>
		/// Holds the LISTA_EXE_MD5 column value, which its attributes mark as required with a
		/// length of 32.
		/// </summary>
		private string _ListaExeMd5;
        
        /// <summary>
        /// Gets or sets LxStatusRegistro.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Registro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            set
            {
                // The property is a byte, so only values from 0 to 255 can be stored; assigning
                // the same number skips validation and events.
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
		/// Backing field for LX_STATUS_REGISTRO, the field named in the class attribute's
		/// ReplicationKey entry; it reads 0 until set.
		/// </summary>
		private byte _LxStatusRegistro;
        
        /// <summary>
        /// Gets or sets NomeComercial.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeComercial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Comercial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.NOME_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.NOME_COMERCIAL")]
        public string NomeComercial
        {
            get
            {
                return _NomeComercial;
            }
            set
            {
                if (_NomeComercial != value)
                {
                    // Validated with the new text before anything changes, so a rejected value
                    // leaves NomeComercial as it was.
                    ValidateProperty("NomeComercial", value);
                    RaiseDataMemberChanging("NomeComercial");
                    _NomeComercial = value;
                    RaiseDataMemberChanged("NomeComercial");
                }
            }
        }
		/// <summary>
		/// Holds the required NOME_COMERCIAL text, with a length of 100 set by its attribute.
		/// </summary>
		private string _NomeComercial;
        
        /// <summary>
        /// Gets or sets PrincipalExeMd5.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PrincipalExeMd5", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Principal Exe Md5", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(32)]
        [FunctionalPoint(@"Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5")]
        public string PrincipalExeMd5
        {
            get
            {
                return _PrincipalExeMd5;
            }
            set
            {
                if (_PrincipalExeMd5 != value)
                {
                    // Same guarded sequence as the other text columns; the name passed to every
                    // call must match the property name exactly, since it identifies which member
                    // changed.
                    ValidateProperty("PrincipalExeMd5", value);
                    RaiseDataMemberChanging("PrincipalExeMd5");
                    _PrincipalExeMd5 = value;
                    RaiseDataMemberChanged("PrincipalExeMd5");
                }
            }
        }
		/// <summary>
		/// Holds the required PRINCIPAL_EXE_MD5 text, with a length of 32 like ListaExeMd5.
		/// </summary>
		private string _PrincipalExeMd5;
        
        /// <summary>
        /// Gets or sets PrincipalExeNome.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PrincipalExeNome", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Principal Exe Nome", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME")]
        public string PrincipalExeNome
        {
            get
            {
                return _PrincipalExeNome;
            }
            set
            {
                if (_PrincipalExeNome != value)
                {
                    // Validation, notifications and the write follow the same order as every other
                    // column property in this class.
                    ValidateProperty("PrincipalExeNome", value);
                    RaiseDataMemberChanging("PrincipalExeNome");
                    _PrincipalExeNome = value;
                    RaiseDataMemberChanged("PrincipalExeNome");
                }
            }
        }
		/// <summary>
		/// Holds the required PRINCIPAL_EXE_NOME text, with a length of 100.
		/// </summary>
		private string _PrincipalExeNome;
        
        /// <summary>
        /// Gets or sets ShCnpj.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ShCnpj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Cnpj", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_CNPJ")]
        public string ShCnpj
        {
            get
            {
                return _ShCnpj;
            }
            set
            {
                if (_ShCnpj != value)
                {
                    // A change from null to any text counts as a change and runs validation and
                    // both events.
                    ValidateProperty("ShCnpj", value);
                    RaiseDataMemberChanging("ShCnpj");
                    _ShCnpj = value;
                    RaiseDataMemberChanged("ShCnpj");
                }
            }
        }
		/// <summary>
		/// Holds the required SH_CNPJ text, with a length of 19 set by its attribute.
		/// </summary>
		private string _ShCnpj;
        
        /// <summary>
        /// Gets or sets ShContato.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ShContato", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Contato", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_CONTATO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_CONTATO")]
        public string ShContato
        {
            get
            {
                return _ShContato;
            }
            set
            {
                if (_ShContato != value)
                {
                    // The guard uses the stored value, so repeated assignment of the same contact
                    // text raises nothing.
                    ValidateProperty("ShContato", value);
                    RaiseDataMemberChanging("ShContato");
                    _ShContato = value;
                    RaiseDataMemberChanged("ShContato");
                }
            }
        }
		/// <summary>
		/// Holds the required SH_CONTATO text, with a length of 90.
		/// </summary>
		private string _ShContato;
        
        /// <summary>
        /// Gets or sets ShEndereco.
        /// </summary>
        [DataMember(Name = "ShEndereco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Endereco", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_ENDERECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_ENDERECO")]
        public string ShEndereco
        {
            get
            {
                return _ShEndereco;
            }
            set
            {
                // Unlike most properties here, this one has no IsRequired on its DataMember and
                // its attribute string sets IsNull[true], so null is an accepted value; assigning
                // null over null is still skipped by the inequality check.
                if (_ShEndereco != value)
                {
                    ValidateProperty("ShEndereco", value);
                    RaiseDataMemberChanging("ShEndereco");
                    _ShEndereco = value;
                    RaiseDataMemberChanged("ShEndereco");
                }
            }
        }
		/// <summary>
		/// Holds the optional SH_ENDERECO text, with a length of 100; stays null when never set.
		/// </summary>
		private string _ShEndereco;
        
        /// <summary>
        /// Gets or sets ShIe.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ShIe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Ie", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_IE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_IE")]
        public string ShIe
        {
            get
            {
                return _ShIe;
            }
            set
            {
                if (_ShIe != value)
                {
                    // Same guarded write as the other required text columns, running validation
                    // only on real changes.
                    ValidateProperty("ShIe", value);
                    RaiseDataMemberChanging("ShIe");
                    _ShIe = value;
                    RaiseDataMemberChanged("ShIe");
                }
            }
        }
		/// <summary>
		/// Holds the required SH_IE text, with a length of 19.
		/// </summary>
		private string _ShIe;
        
        /// <summary>
        /// Gets or sets ShIm.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ShIm", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Im", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_IM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_IM")]
        public string ShIm
        {
            get
            {
                return _ShIm;
            }
            set
            {
                if (_ShIm != value)
                {
                    // Runs validation and both notifications only when the new text differs from
                    // the stored one.
                    ValidateProperty("ShIm", value);
                    RaiseDataMemberChanging("ShIm");
                    _ShIm = value;
                    RaiseDataMemberChanged("ShIm");
                }
            }
        }
		/// <summary>
		/// Holds the required SH_IM text, with a length of 19.
		/// </summary>
		private string _ShIm;
        
        /// <summary>
        /// Gets or sets ShRazaoSocial.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ShRazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Razao Social", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL")]
        public string ShRazaoSocial
        {
            get
            {
                return _ShRazaoSocial;
            }
            set
            {
                if (_ShRazaoSocial != value)
                {
                    // The name string passed here is the same one used in the DataMember and the
                    // metadata map Source, keeping notifications and mapping aligned.
                    ValidateProperty("ShRazaoSocial", value);
                    RaiseDataMemberChanging("ShRazaoSocial");
                    _ShRazaoSocial = value;
                    RaiseDataMemberChanged("ShRazaoSocial");
                }
            }
        }
		/// <summary>
		/// Holds the required SH_RAZAO_SOCIAL text, with a length of 90.
		/// </summary>
		private string _ShRazaoSocial;
        
        /// <summary>
        /// Gets or sets ShTelefone.
        /// </summary>
        [DataMember(Name = "ShTelefone", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sh Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_TELEFONE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.SH_TELEFONE")]
        public string ShTelefone
        {
            get
            {
                return _ShTelefone;
            }
            set
            {
                // Like ShEndereco, this property is optional: no IsRequired on its DataMember and
                // IsNull[true] in its attribute string, so clearing it to null is a normal change.
                if (_ShTelefone != value)
                {
                    ValidateProperty("ShTelefone", value);
                    RaiseDataMemberChanging("ShTelefone");
                    _ShTelefone = value;
                    RaiseDataMemberChanged("ShTelefone");
                }
            }
        }
		/// <summary>
		/// Holds the optional SH_TELEFONE text, with a length of 20.
		/// </summary>
		private string _ShTelefone;
        
        /// <summary>
        /// Gets or sets VersaoErPafEcf.
        /// </summary>
        [DataMember(IsRequired = true, Name = "VersaoErPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Versao Er Paf Ecf", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF")]
        public string VersaoErPafEcf
        {
            get
            {
                return _VersaoErPafEcf;
            }
            set
            {
                if (_VersaoErPafEcf != value)
                {
                    // Same guarded validate, notify, write, notify order as the other columns.
                    ValidateProperty("VersaoErPafEcf", value);
                    RaiseDataMemberChanging("VersaoErPafEcf");
                    _VersaoErPafEcf = value;
                    RaiseDataMemberChanged("VersaoErPafEcf");
                }
            }
        }
		/// <summary>
		/// Holds the required VERSAO_ER_PAF_ECF text; at 10 its length is the shortest of the text
		/// columns.
		/// </summary>
		private string _VersaoErPafEcf;
        
        /// <summary>
        /// Gets or sets VersaoPafEcf.
        /// </summary>
        [DataMember(IsRequired = true, Name = "VersaoPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Versao Paf Ecf", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.VERSAO_PAF_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ID_PAF_ECF.VERSAO_PAF_ECF")]
        public string VersaoPafEcf
        {
            get
            {
                return _VersaoPafEcf;
            }
            set
            {
                if (_VersaoPafEcf != value)
                {
                    // Only a different value reaches validation; the same text assigned again
                    // raises nothing.
                    ValidateProperty("VersaoPafEcf", value);
                    RaiseDataMemberChanging("VersaoPafEcf");
                    _VersaoPafEcf = value;
                    RaiseDataMemberChanged("VersaoPafEcf");
                }
            }
        }
		/// <summary>
		/// Holds the required VERSAO_PAF_ECF text, with a length of 20.
		/// </summary>
		private string _VersaoPafEcf;
        
        // ----------------------------------------------------------------
        // ----------- TEMPORARY KEY FIELD --------------------------------
        // ----------------------------------------------------------------
        
        /// <summary>
        /// Gets or sets TemporaryIdPafEcf.
        /// </summary>
        [DataMember(Name = "TemporaryIdPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Paf Ecf (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPafEcf
        {
            get
            {
                 // The IsNullOrEmpty extension test decides when the field is seeded; when it
                 // passes, the getter copies the current _IdPafEcf, so reading the property can
                 // change state, and once a value the test does not treat as empty is stored,
                 // later changes to IdPafEcf are not copied.
                 if(_TemporaryIdPafEcf.IsNullOrEmpty()) _TemporaryIdPafEcf = _IdPafEcf;
                 return _TemporaryIdPafEcf;
            }
            set
            {
                // Unlike the column properties, this setter neither validates nor raises change
                // events, and the value is absent from CreateMetaDataMaps, so it never reaches a
                // column.
                if (_TemporaryIdPafEcf != value) _TemporaryIdPafEcf = value;
            }
        }
		/// <summary>
		/// Kept apart from _IdPafEcf; the only link between the two is the seeding in the getter
		/// above.
		/// </summary>
		private int _TemporaryIdPafEcf;
        // ----------------------------------------------------------------
        // ---------------------- ASSOCIATIONS ----------------------------
        // ----------------------------------------------------------------

        /// <summary>
        /// Gets or sets LjvIdPafEcfAutorizadoList.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_LjvIdPafEcf_LjvIdPafEcfAutorizado", "IdPafEcf", "IdPafEcf", IsForeignKey = false)]
        [DataMember(Name = "LjvIdPafEcfAutorizadoList", EmitDefaultValue = true)]
        public IEnumerable<LjvIdPafEcfAutorizado> LjvIdPafEcfAutorizadoList
        {
            get
            {
                // Lazy creation means callers never see null: a cleared or never-loaded collection
                // reads as an empty list, which the emptiness checks in FillDetails and
                // AdjustHierarchyForSaving rely on.
                if (_LjvIdPafEcfAutorizadoList==null)
                    _LjvIdPafEcfAutorizadoList = new List<LjvIdPafEcfAutorizado>();
                return _LjvIdPafEcfAutorizadoList;
            }
            set
            {
                // Comparison is by reference, so assigning a different collection with the same
                // items still stores it and raises the notification.
                if (this._LjvIdPafEcfAutorizadoList != value)
                {
                    this._LjvIdPafEcfAutorizadoList = value;
                    // Raises RaisePropertyChanged, not the DataMember changing and changed pair
                    // the column properties use, and runs no validation.
                    this.RaisePropertyChanged("LjvIdPafEcfAutorizadoList");
                }
            }
        }
		/// <summary>
		/// May hold a List or an array depending on which method assigned it, so it is only used
		/// here as an IEnumerable.
		/// </summary>
		private IEnumerable<LjvIdPafEcfAutorizado> _LjvIdPafEcfAutorizadoList;
        // ----------------------------------------------------------------
        // ----------------------- META DATA ------------------------------
        // ----------------------------------------------------------------

        /// <summary>
        /// Creates the EDM meta data map.
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
           // Starts from the maps the base class builds, so this override adds to them rather than
           // replacing them.
           List<EdmEntityMetaData> mdmaps = base.CreateMetaDataMaps();
            // Looks up an existing entry for this entity set by its qualified name; FirstOrDefault
            // yields null when there is none.
            EdmEntityMetaData mdmap = mdmaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ID_PAF_ECF").FirstOrDefault();
            if (mdmap == null)
            {
                // A new entry binds the set name to the LJV_ID_PAF_ECF type with CheckExistence
                // turned off, and is added to the list so the property maps below attach to it.
                mdmap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_ID_PAF_ECF),
                    QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF"
                };
                mdmaps.Add(mdmap);
            }
            // Each mapping pairs a property (Source) with its column (Target) under the same
            // EdmKey the property's attributes carry; the sixteen entries cover every column
            // property, while TemporaryIdPafEcf and the child collection stay unmapped.
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_IE", Source = "ShIe", Target = "SH_IE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_IM", Source = "ShIm", Target = "SH_IM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_CNPJ", Source = "ShCnpj", Target = "SH_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            // The only entry flagged IsKey and the only one setting TargetKeyName, here to an
            // empty string; it matches the Key attribute on IdPafEcf and the class's PrimaryKeys
            // value.
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.ID_PAF_ECF", Source = "IdPafEcf", Target = "ID_PAF_ECF", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_CONTATO", Source = "ShContato", Target = "SH_CONTATO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            // Every entry sets NoUpdatable and IsFK to false, so no column is marked as read-only
            // or as a foreign key in this map.
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_ENDERECO", Source = "ShEndereco", Target = "SH_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_TELEFONE", Source = "ShTelefone", Target = "SH_TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.LAUDO_PAF_ECF", Source = "LaudoPafEcf", Target = "LAUDO_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.LISTA_EXE_MD5", Source = "ListaExeMd5", Target = "LISTA_EXE_MD5", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.NOME_COMERCIAL", Source = "NomeComercial", Target = "NOME_COMERCIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.VERSAO_PAF_ECF", Source = "VersaoPafEcf", Target = "VERSAO_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL", Source = "ShRazaoSocial", Target = "SH_RAZAO_SOCIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5", Source = "PrincipalExeMd5", Target = "PRINCIPAL_EXE_MD5", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF", Source = "VersaoErPafEcf", Target = "VERSAO_ER_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            // LxStatusRegistro is the only mapped column that is neither text nor the key; its
            // byte value goes to LX_STATUS_REGISTRO.
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME", Source = "PrincipalExeNome", Target = "PRINCIPAL_EXE_NOME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF" });
            // Returns the base list with this entity's entry added or extended in place.
            return mdmaps;
        }
    }
}
