/*
 * Maps one row of LJ_ETL_EXP_PROCESSO to an entity with four string columns and an int key, plus a
 * composition collection of LjEtlExpLoteProcessamento children joined on IdEtlExpProcesso. Each
 * column setter ignores unchanged values, then validates and raises changing/changed notifications
 * around the store. FillDetails loads the children through LjvEtlDomainService with a filter on
 * this row's key, so the key must be set before it is called. GetFlatEntities and ResetDetails
 * walk the child tree recursively, AdjustHierarchyForSaving links unparented children in a change
 * set back to this entity, and CreateMetaDataMaps ties each property to its table column.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;

namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// The FunctionalPoint string declares LjEtlExpLoteProcessamento as the composed child and
	/// names IdEtlExpProcesso as the temporary key, which is the value TemporaryIdEtlExpProcesso
	/// falls back to.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO", EdmName = "SolsaDex.BM.SolsaDex", IsUpdatable = false)]
	[DataContract(IsReference = false, Name = "LjEtlExpProcesso")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtl.LjEtlExpProcesso")]
	[FunctionalPoint("ClassDescription[ ];" +
                     "DisplayName[];" +
                     "SizeGridConfigurations[];" +
                     "ReplicationKey[];" +
                     "CompositionHierarchy[LjEtlExpProcesso,LjEtlExpProcesso.LjEtlExpLoteProcessamento];" +
                     "IsOlap[false];" +
                     "OlapCatalogName[];" +
                     "CubeName[];" +
                     "IsAggregationView[false];" +
                     "ForceAggregationPaging[false];" +
                     "HasLocalResultEntityAdapters[false];" +
                     "TemporaryKeyName[IdEtlExpProcesso];" +
                     "ReadOnly[false];" +
                     "Entities[LJ_ETL_EXP_PROCESSO:IdEtlExpProcesso];" +
                     "SubQueryInfo[];" +
                     "EdmEntityName[LJ_ETL_EXP_PROCESSO];" +
                     "EntityRelations[];" +
                     "EdmParentEntityName[];" +
                     "IsIQueryable[true]")]
    public class LjEtlExpProcesso : global::Beltaro.Data.Entity
    {
                #region CampoTabela
      	/// <summary>
      	/// The backing store for the <see cref="CampoTabela" /> property.
      	/// </summary>
		private string _CampoTabela;
        
        /// <summary>
    	/// Sets the <see cref="CampoTabela" /> value
    	/// </summary>
    	[DataMember(Name = "CampoTabela", IsRequired = true, EmitDefaultValue = true)]
    	[BeltaroStringLength(500)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.CAMPO_TABELA")]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Campo Tabela", Order=1, ResourceType=null)]
		[RoundtripOriginal()]
    	[FunctionalPoint("Precision[500:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[false];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[EditBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[LJ_ETL_EXP_PROCESSO.CAMPO_TABELA];" +
                        "IsMeasure[false]")]
        public string CampoTabela
        {
            get
			{
				return _CampoTabela;
			}
            set
            {
                // String inequality compares by value, so assigning an equal string, or null over
                // null, skips validation and raises no notifications.
                if (_CampoTabela != value)
                {
                    // Validation runs before anything else, so if it throws, the field keeps its
                    // old value and neither notification fires.
                    ValidateProperty("CampoTabela", value);
					// Changing is raised while the old value is still stored and Changed after the
					// new one is stored, so listeners can see the value before and after the
					// change.
					RaiseDataMemberChanging("CampoTabela");
                    _CampoTabela = value;
                    RaiseDataMemberChanged("CampoTabela");
                }
            }
        }
        #endregion
                #region DescProcesso
      	/// <summary>
      	/// The backing store for the <see cref="DescProcesso" /> property.
      	/// </summary>
		private string _DescProcesso;
        
        /// <summary>
    	/// Sets the <see cref="DescProcesso" /> value
    	/// </summary>
    	[DataMember(Name = "DescProcesso", IsRequired = true, EmitDefaultValue = true)]
    	[BeltaroStringLength(60)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.DESC_PROCESSO")]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Desc Processo", Order=2, ResourceType=null)]
		[RoundtripOriginal()]
    	[FunctionalPoint("Precision[60:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[false];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[LJ_ETL_EXP_PROCESSO.DESC_PROCESSO];" +
                        "IsMeasure[false]")]
        public string DescProcesso
        {
            get
			{
				return _DescProcesso;
			}
            set
            {
                // Same guard as the other columns: an equal value is a no-op, while null and an
                // empty string count as different values and both trigger a change.
                if (_DescProcesso != value)
                {
                    // Runs before the store, so a value that fails validation never replaces the
                    // current description.
                    ValidateProperty("DescProcesso", value);
					RaiseDataMemberChanging("DescProcesso");
                    _DescProcesso = value;
                    RaiseDataMemberChanged("DescProcesso");
                }
            }
        }
        #endregion
                #region IdentificService
      	/// <summary>
      	/// The backing store for the <see cref="IdentificService" /> property.
      	/// </summary>
		private string _IdentificService;
        
        /// <summary>
    	/// Sets the <see cref="IdentificService" /> value
    	/// </summary>
    	[DataMember(Name = "IdentificService", IsRequired = false, EmitDefaultValue = true)]
    	[BeltaroStringLength(50)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE")]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Identific Service", Order=4, ResourceType=null)]
		[RoundtripOriginal()]
    	[FunctionalPoint("Precision[50:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE];" +
                        "IsMeasure[false]")]
        public string IdentificService
        {
            get
			{
				return _IdentificService;
			}
            set
            {
                // This column is optional (IsRequired false, IsNull true), so null is a normal
                // value here and setting it from text to null goes through the full
                // validate-and-notify path.
                if (_IdentificService != value)
                {
                    ValidateProperty("IdentificService", value);
					RaiseDataMemberChanging("IdentificService");
                    _IdentificService = value;
                    RaiseDataMemberChanged("IdentificService");
                }
            }
        }
        #endregion
                #region IdEtlExpProcesso
      	/// <summary>
      	/// The backing store for the <see cref="IdEtlExpProcesso" /> property.
      	/// </summary>
		private int _IdEtlExpProcesso;
        
        /// <summary>
    	/// Sets the <see cref="IdEtlExpProcesso" /> value
    	/// </summary>
    	[DataMember(Name = "IdEtlExpProcesso", IsRequired = true, EmitDefaultValue = true)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO")]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Etl Exp Processo", Order=3, ResourceType=null)]
        [Key]
		[RoundtripOriginal()]
    	[FunctionalPoint("Precision[12:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[true];" +
                        "IsNull[false];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[NumericTextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO];" +
                        "IsMeasure[false]")]
        public int IdEtlExpProcesso
        {
            get
			{
				return _IdEtlExpProcesso;
			}
            set
            {
                // The key is read at call time by FillDetails and AdjustHierarchyForSaving, so
                // changing it after children are loaded leaves the loaded list unchanged and does
                // not refilter it.
                if (_IdEtlExpProcesso != value)
                {
                    // The key goes through the same validate-then-notify order as the text
                    // columns, even though the FunctionalPoint marks it as an automatic sequence.
                    ValidateProperty("IdEtlExpProcesso", value);
					RaiseDataMemberChanging("IdEtlExpProcesso");
                    _IdEtlExpProcesso = value;
                    RaiseDataMemberChanged("IdEtlExpProcesso");
                }
            }
        }
        #endregion
                #region Tabela
      	/// <summary>
      	/// The backing store for the <see cref="Tabela" /> property.
      	/// </summary>
		private string _Tabela;
        
        /// <summary>
    	/// Sets the <see cref="Tabela" /> value
    	/// </summary>
    	[DataMember(Name = "Tabela", IsRequired = true, EmitDefaultValue = true)]
    	[BeltaroStringLength(50)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.TABELA")]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Tabela", Order=6, ResourceType=null)]
		[RoundtripOriginal()]
    	[FunctionalPoint("Precision[50:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[false];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[LJ_ETL_EXP_PROCESSO.TABELA];" +
                        "IsMeasure[false]")]
        public string Tabela
        {
            get
			{
				return _Tabela;
			}
            set
            {
                // Like the other required columns, Tabela is only compared and validated here; its
                // length limit of 50 is declared in the attributes, not checked in this setter.
                if (_Tabela != value)
                {
                    // Validated before the Changing notification, so listeners are never told
                    // about a table name that is then rejected.
                    ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
            }
        }
        #endregion
                #region TemporaryIdEtlExpProcesso
      	/// <summary>
      	/// The backing store for the <see cref="TemporaryIdEtlExpProcesso" /> property.
      	/// </summary>
		private int _TemporaryIdEtlExpProcesso;
        
        /// <summary>
    	/// Sets the <see cref="TemporaryIdEtlExpProcesso" /> value
    	/// </summary>
    	[DataMember(Name = "TemporaryIdEtlExpProcesso", IsRequired = false, EmitDefaultValue = true)]
    	[XmlAttribute()]
	    [Editable(true)]
		[Display(AutoGenerateField=false, Description="Temporary Key", GroupName="", Name="Id Etl Exp Processo (Tmp)", Order=3, ResourceType=null)]
        public int TemporaryIdEtlExpProcesso
        {
            get
			{
				// When the extension reports the field as unset, the getter copies the current key
				// into it. The first such read fixes the temporary key, and later key changes are
				// not reflected while this field holds a set value.
				if (_TemporaryIdEtlExpProcesso.IsNullOrEmpty())
                	_TemporaryIdEtlExpProcesso = _IdEtlExpProcesso;
			    return _TemporaryIdEtlExpProcesso;
			}
            set
            {
                // Unlike the column properties, this setter does no validation and raises no
                // notifications; it only stores a different value.
                if (_TemporaryIdEtlExpProcesso != value)
                {
                	_TemporaryIdEtlExpProcesso = value;
                }
            }
        }
        #endregion
		
		#region Associations



		#region LjEtlExpLoteProcessamentoList

		/// <summary>
		/// Can hold null after ResetDetails, but reads go through the getter, which replaces null
		/// with an empty list.
		/// </summary>
		private IEnumerable<LjEtlExpLoteProcessamento> _LjEtlExpLoteProcessamentoList;

		[DataMember(Name = "LjEtlExpLoteProcessamentoList", EmitDefaultValue = true)]
		[XmlIgnore]
		[Include]
		[Composition()]
		[SoapIgnore]
		[XmlAttribute()]
		[Association("FK_LjEtlExpProcesso_LjEtlExpLoteProcessamento", "IdEtlExpProcesso", "IdEtlExpProcesso", IsForeignKey=false)]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjEtlExpLoteProcessamento> LjEtlExpLoteProcessamentoList
		{
			get
			{
				// Lazy creation means any read through the property returns a list, so callers can
				// enumerate it or call Count() without a null check.
				if (_LjEtlExpLoteProcessamentoList == null)
				{
					_LjEtlExpLoteProcessamentoList = new List<LjEtlExpLoteProcessamento>();
				}
				return _LjEtlExpLoteProcessamentoList;
			}

			set
			{
				// Compares references, so assigning the same collection instance raises nothing. A
				// new array with the same children still counts as a change.
				if (_LjEtlExpLoteProcessamentoList != value)
				{
					_LjEtlExpLoteProcessamentoList = value;

					// Raises PropertyChanged, not the DataMember changing/changed pair the scalar
					// columns use.
					RaisePropertyChanged("LjEtlExpLoteProcessamentoList");
				}
			}
		}
		#endregion

		#endregion



		#region GetFlatEntities Method
		/// <summary>
		/// Returns this entity first, then each child's own flattened list in enumeration order,
		/// giving a depth-first pre-order. Example: a parent with children A and B, where A has one
		/// detail D, yields [parent, A, D, B].
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			var flatEntities = new List<object>() { this };

			// Count() enumerates the sequence. When there are no children the loop is skipped and
			// the result is just [this].
			if (LjEtlExpLoteProcessamentoList != null && LjEtlExpLoteProcessamentoList.Count() > 0)
			{
				foreach (LjEtlExpLoteProcessamento detail in LjEtlExpLoteProcessamentoList)
				{
					flatEntities.AddRange(detail.GetFlatEntities());
				}
			}

			return flatEntities;
		}
		#endregion



		#region ResetDetails Method
		/// <summary>
		/// Resets the tree bottom-up: each child clears its own details before this list is
		/// dropped. Because the getter then returns a new empty list, a later FillDetails call will
		/// load the children again.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (LjEtlExpLoteProcessamentoList != null)
			{
				foreach (LjEtlExpLoteProcessamento detail in LjEtlExpLoteProcessamentoList)
				{
					detail.ResetDetails();
				}
				// Only the field is cleared. The child entities are not detached from anything
				// else that still references them.
				LjEtlExpLoteProcessamentoList = null;
			}
		}
		#endregion



		#region FillDetails Method
		/// <summary>
		/// A null viewNames loads every child view; otherwise children load only when the array
		/// names "LjEtlExpLoteProcessamento". A take of 0 or less loads all matching rows, and a
		/// positive take loads only the first page of that size.
		/// </summary>
		public virtual void FillDetails(LjvEtlDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{

			if(viewNames == null || viewNames.Contains("LjEtlExpLoteProcessamento"))
			{
				// Filters passed in by the caller are kept, and the key filter below is appended
				// to them, so the child query must satisfy both.
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Ties the appended search to the child view by name, so the domain service
				// applies it to LjEtlExpLoteProcessamento.
				var entitySearch = new EntitySearch("LjEtlExpLoteProcessamento");

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdEtlExpProcesso"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// Uses the key as it is now. Example: with IdEtlExpProcesso 42, the three
				// expressions form the condition IdEtlExpProcesso == 42.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEtlExpProcesso));
				entitySearchList.Add(entitySearch);
	
				// The combined filter is serialized again because the domain service methods below
				// take it as a string. Children are fetched only when the list is empty, so an
				// already-filled list is never replaced; call ResetDetails first to force a
				// reload. The paged call starts at offset 0, and the unpaged call uses the
				// no-associations query, whose results are copied into an array.
				var serializedEntitySearch02 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
	
				// Filling the LjEtlExpLoteProcessamentoList 
				if (LjEtlExpLoteProcessamentoList == null || LjEtlExpLoteProcessamentoList.Count() == 0)
				{
					// if take is 0, gets all associated collection
					if(take > 0)
						LjEtlExpLoteProcessamentoList = context.GetPagedLjEtlExpLoteProcessamento(serializedEntitySearch02, 0, take, jEntitySearch).ToArray();
					else
						LjEtlExpLoteProcessamentoList = context.GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations(serializedEntitySearch02, jEntitySearch).Select(r=>r).ToArray();
				}
			}
		}
		#endregion

		

		#region AdjustHierarchyForSaving Method
		/// <summary>
		/// Returns true only when it attached children from the change set. The entity must itself
		/// be an entry of changeSet for the index recorded below to point back to it.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false when nothing matches or when this entity already has children, so
			// callers can tell whether the change set was rewritten.
			bool changed = false;


			#region LjEtlExpLoteProcessamentoList
			
			// Picks only child entries that have no parent object, no current or original
			// associations, and a foreign key equal to this key. Children already linked some
			// other way are left alone.
			var changeSetEntryList_LjEtlExpLoteProcessamentoList = 
				changeSet.ChangeSetEntries.Where(e => 
				e.Entity is LjEtlExpLoteProcessamento && 
				((LjEtlExpLoteProcessamento)e.Entity).LjEtlExpProcesso == null
				&& e.Associations == null
				&& e.OriginalAssociations == null
				&& ((LjEtlExpLoteProcessamento)e.Entity).IdEtlExpProcesso == IdEtlExpProcesso).ToList();

			// Linking happens only when this entity's own list is empty, so children already
			// attached are never merged with or replaced by the change set entries.
			if (changeSetEntryList_LjEtlExpLoteProcessamentoList.Count > 0 && LjEtlExpLoteProcessamentoList.Count() == 0)
			{
				
				// The list is rebuilt from the matched entries, in change set order.
				LjEtlExpLoteProcessamentoList = changeSetEntryList_LjEtlExpLoteProcessamentoList.Select(e => (LjEtlExpLoteProcessamento)e.Entity).ToList();
				
				var associatedChangeSetIndexList = new List<int>();
				// The position of this entity inside the change set is what each child will record
				// as its parent reference.
				var thisChangeSetIndex =  changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (ChangeSetEntry _entity in changeSetEntryList_LjEtlExpLoteProcessamentoList)
				{
					// Collected in the same order as the matched entries. Example: this entry at
					// index 0 with children at 2 and 5 gives [2, 5] here.
					associatedChangeSetIndexList.Add(changeSet.ChangeSetEntries.IndexOf(_entity));
					
					((LjEtlExpLoteProcessamento)_entity.Entity).LjEtlExpProcesso = this;
					
					// The filter above guaranteed Associations was null, so a new map is created
					// rather than merged; each child gets one key mapping to this entity's index,
					// e.g. "LjEtlExpProcesso" → [0].
					_entity.Associations = new Dictionary<string, int[]>();
					_entity.Associations.Add("LjEtlExpProcesso", new int[] { thisChangeSetIndex});
				}

				// Set before the parent side is written, but no return happens in between, so the
				// child and parent links are always recorded together.
				changed = true;

				// The parent may already carry associations for other relations, so an existing
				// map is reused and only this relation's entry is added.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Records the reverse side of the link. In the example, the parent maps
				// "LjEtlExpLoteProcessamentoList" to [2, 5].
				entity.Associations.Add("LjEtlExpLoteProcessamentoList", associatedChangeSetIndexList.ToArray());
			}
			#endregion

			

			// The flag only reports the change set rewrite; it does not say whether any child data
			// was changed.
			return changed;
		}

		#endregion

        
		#region CreateMetaDataMaps

		/// <summary>
		/// Starts from the base class maps and adds this view's column mappings to the entry for
		/// the LJ_ETL_EXP_PROCESSO entity set.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			List<EdmEntityMetaData> MetaDataMaps = base.CreateMetaDataMaps();

			#region Mapping Entity Attributes
			// Looks up the entry by its qualified set name and reuses it if the base already
			// supplied one, so column maps are added to that entry rather than to a second one.
			EdmEntityMetaData EntityMetaData = MetaDataMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_EXP_PROCESSO").FirstOrDefault();
			if (EntityMetaData == null)
			{
				// When none exists, the entry is created with CheckExistence false, bound to the
				// LJ_ETL_EXP_PROCESSO model type, and added to the list.
				EntityMetaData = new EdmEntityMetaData() {CheckExistence = false   , EdmEntityType=typeof(SolsaDex.BM.LJ_ETL_EXP_PROCESSO), QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO"};
				MetaDataMaps.Add(EntityMetaData);				
			}
			
			// Each map pairs a property name (Source) with a column name (Target) under its
			// EdmKey. Every column here is updatable and none is a foreign key.
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJ_ETL_EXP_PROCESSO.TABELA", Source="Tabela", Target="TABELA", NoUpdatable=false, IsKey=false, IsFK=false,  QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName="LJ_ETL_EXP_PROCESSO" } );
			
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJ_ETL_EXP_PROCESSO.CAMPO_TABELA", Source="CampoTabela", Target="CAMPO_TABELA", NoUpdatable=false, IsKey=false, IsFK=false,  QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName="LJ_ETL_EXP_PROCESSO" } );
			
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJ_ETL_EXP_PROCESSO.DESC_PROCESSO", Source="DescProcesso", Target="DESC_PROCESSO", NoUpdatable=false, IsKey=false, IsFK=false,  QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName="LJ_ETL_EXP_PROCESSO" } );
			
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE", Source="IdentificService", Target="IDENTIFIC_SERVICE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName="LJ_ETL_EXP_PROCESSO" } );
			
			// This map is the only one marked IsKey, matching the [Key] attribute and the
			// PrimaryKeys setting on the class.
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO", Source="IdEtlExpProcesso", Target="ID_ETL_EXP_PROCESSO", TargetKeyName = "", NoUpdatable=false, IsKey=true, IsFK=false,  QualifiedEntitySetName="SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName="LJ_ETL_EXP_PROCESSO" } );
			#endregion
            // Returns the base list with this view's entries added to it.
            return MetaDataMaps;
        }
        #endregion
    }
}
