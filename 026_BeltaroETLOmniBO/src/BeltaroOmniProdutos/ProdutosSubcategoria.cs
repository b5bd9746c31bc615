/*
 * Maps rows of the staging table PRODUTOS_SUBCATEGORIA to entities keyed by ID_BELTARO,
 * COD_CATEGORIA and COD_SUBCATEGORIA, and ties each one to a parent ProdutosCategoria through
 * ID_BELTARO and COD_CATEGORIA. OnSearchingReplacement filters the table with a dynamic query
 * string and projects each row into a new instance. CreateMetaDataMaps states which property feeds
 * which column and which columns form the key. Every data setter runs the same steps in the same
 * order: compare, validate, raise changing, store, raise changed. Each column also has a
 * VisualStateRule holder that raises only a plain property-changed notification.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos 
{
	using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlTypes;
    using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
	
	#region Entity Class
	/// <summary>
    /// The 'ProdutosSubcategoria' class.
    /// </summary>
    [Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_SUBCATEGORIA.COD_CATEGORIA,PRODUTOS_SUBCATEGORIA.COD_SUBCATEGORIA,PRODUTOS_SUBCATEGORIA.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codCategoria == null) _codCategoria =  String.Empty;
            if (_codSubcategoria == null) _codSubcategoria =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_SUBCATEGORIA as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.COD_CATEGORIA == #ParentAlias#.COD_CATEGORIA];EdmEntityName[PRODUTOS_SUBCATEGORIA];EdmParentEntityName[PRODUTOS_CATEGORIA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "ProdutosSubcategoria")]
	public class ProdutosSubcategoria : Entity
	{
		#region Fields
		
        /// <summary>
        /// Backing field for the first key part. It stays null until it is assigned or until the
        /// CodCategoria getter replaces it with string.Empty.
        /// </summary>
        private string _CodCategoria;

        /// <summary>
        /// Backing field for the second key part. Its getter normalizes it the same way as
        /// _CodCategoria.
        /// </summary>
        private string _CodSubcategoria;

        /// <summary>
        /// Nullable because DATA_PARA_TRANSFERENCIA is declared IsNull[true]. Unlike the key
        /// strings, no getter substitutes a default for null.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// Nullable counterpart of ID_ATRIBUTO, which is not part of the key and may be absent on a
        /// row.
        /// </summary>
        private Nullable<int> _IdAtributo;

        /// <summary>
        /// Backing field for the ID_BELTARO key part. A plain int starts at 0, so an unset entity
        /// carries 0 in this key position.
        /// </summary>
        private int _PrefixoErpOrigem;

        /// <summary>
        /// Holds SUBCATEGORIA_PRODUTO, capped at 25 characters by its length attribute. It may be
        /// null, and its getter returns that null as is.
        /// </summary>
        private string _SubcategoriaProduto;

        /// <summary>
        /// Parent category reference. The search projection never fills it, so it stays null on
        /// searched rows unless something assigns it later.
        /// </summary>
        private ProdutosCategoria _ProdutosCategoria;

	    /// <summary>
	    /// The six state rule fields start as null. Only their public setters assign them in this
	    /// class.
	    /// </summary>
	    private VisualStateRule _CodCategoriaStateRule;

	    private VisualStateRule _CodSubcategoriaStateRule;

	    private VisualStateRule _DataParaTransferenciaStateRule;

	    private VisualStateRule _IdAtributoStateRule;

	    private VisualStateRule _PrefixoErpOrigemStateRule;

	    private VisualStateRule _SubcategoriaProdutoStateRule;
		#endregion Fields
		
		#region Properties
		
        /// <summary>
        /// Gets or sets the 'CodCategoria' value.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.COD_CATEGORIA")]
        [DataMember(IsRequired = true, Name = "CodCategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Categoria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
		[BeltaroStringLength(2)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.COD_CATEGORIA]")]
		public string CodCategoria
		{
            // The getter can write to the backing field. Reading a never-set key changes the field
            // from null to string.Empty without raising any notification.
            get
            {
                // IsNullOrEmpty is called on a possibly null field, which works because it is
                // invoked as an extension method.
                if (this._CodCategoria.IsNullOrEmpty())
                {
                    this._CodCategoria = string.Empty;
                }
                return this._CodCategoria;
            }
            set
            {
                // The comparison is against the raw field. If the field was never read it can
                // still be null, so assigning string.Empty counts as a change here. After one
                // read, the same assignment is skipped.
                if (this._CodCategoria != value)
                {
					                  
															// Validation runs before the changing notification
															// and the assignment. A rejected value therefore
															// never reaches the field or the listeners.
															this.ValidateProperty("CodCategoria", value);
                    // The changing event is raised while the field still holds the old value. Only
                    // after the store does the changed event follow, so observers see the before
                    // and after states in order.
                    this.RaiseDataMemberChanging("CodCategoria");
                    this._CodCategoria = value;
                    this.RaiseDataMemberChanged("CodCategoria");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'CodSubcategoria' value.
        /// </summary>
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.COD_SUBCATEGORIA")]
        [DataMember(IsRequired = true, Name = "CodSubcategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Subcategoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.COD_SUBCATEGORIA]")]
		public string CodSubcategoria
		{
            // Same normalization as CodCategoria: a null or empty backing value is returned as
            // string.Empty and written back silently.
            get
            {
                if (this._CodSubcategoria.IsNullOrEmpty())
                {
                    this._CodSubcategoria = string.Empty;
                }
                return this._CodSubcategoria;
            }
            set
            {
                // Equal values skip validation and both notifications. For example, setting "01"
                // twice raises the events only once.
                if (this._CodSubcategoria != value)
                {
					                  
															// The value is validated before it is stored, as in
															// every data setter of this class.
															this.ValidateProperty("CodSubcategoria", value);
                    this.RaiseDataMemberChanging("CodSubcategoria");
                    this._CodSubcategoria = value;
                    this.RaiseDataMemberChanged("CodSubcategoria");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'DataParaTransferencia' value.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
            // Returns the stored value directly. Null means the transfer date was never set or the
            // column was null.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable comparison: null against null is equal, and null against a date is
                // unequal. Clearing a set date therefore still validates and notifies.
                if (this._DataParaTransferencia != value)
                {
					                  
															// This property has no required attribute, so a null
															// value is expected to pass to the store step.
															this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'IdAtributo' value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.ID_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.ID_ATRIBUTO")]
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		public Nullable<int> IdAtributo
		{
            // Returns null when the row had no ID_ATRIBUTO or the value was never assigned.
            get
            {
                return this._IdAtributo;
            }
            set
            {
                // Lifted int comparison: changing from null to 0 counts as a change, while 0 to 0
                // does not.
                if (this._IdAtributo != value)
                {
					                  
															this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'PrefixoErpOrigem' value.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [Display(Name = "Id Beltaro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.ID_BELTARO")]
        [Key]
        [Editable(true)]
		public int PrefixoErpOrigem
		{
            // This value is mapped to ID_BELTARO and is the third part of the composite key. Being
            // a non-nullable int, it reads as 0 until it is set.
            get
            {
                // Used together with CodCategoria as the pair that the association matches against
                // the parent category.
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Because the field starts at 0, assigning 0 to a new entity is treated as no
                // change. Validation and events are skipped in that case.
                if (this._PrefixoErpOrigem != value)
                {
					                  
															// Validation is still reached for every real change
															// to this key part, including a change back to 0.
															this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'SubcategoriaProduto' value.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBCATEGORIA.SUBCATEGORIA_PRODUTO")]
        [Editable(true)]
        [RoundtripOriginal]
		[BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBCATEGORIA.SUBCATEGORIA_PRODUTO]")]
        [DataMember(Name = "SubcategoriaProduto", EmitDefaultValue = true)]
        [Display(Name = "Subcategoria Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
		public string SubcategoriaProduto
		{
            get
            {
                // Unlike the two key strings, no null-to-empty substitution happens here. Callers
                // must expect null.
                return this._SubcategoriaProduto;
            }
            set
            {
                // String comparison is by value, so reassigning equal text raises no events.
                if (this._SubcategoriaProduto != value)
                {
					                  
															// The length limit of 25 is declared on this
															// property. Validation runs before the value is
															// stored.
															this.ValidateProperty("SubcategoriaProduto", value);
                    this.RaiseDataMemberChanging("SubcategoriaProduto");
                    this._SubcategoriaProduto = value;
                    this.RaiseDataMemberChanged("SubcategoriaProduto");
                }
            }
		}
		
        /// <summary>
        /// Gets or sets the 'ProdutosCategoria' value.
        /// </summary>
        [Display(AutoGenerateField = false)]
		[Include]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_ProdutosCategoria_ProdutosSubcategoria", "PrefixoErpOrigem,CodCategoria", "PrefixoErpOrigem,CodCategoria", IsForeignKey = true)]
		[DataMember(Name = "ProdutosCategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        public ProdutosCategoria ProdutosCategoria
        {
            // Returns whatever was last assigned. Searched instances return null because the
            // projection leaves this reference unset.
            get
            {
                return _ProdutosCategoria;
            }
            set
            {
                // Reference comparison: assigning the same parent object again raises nothing.
                if ((_ProdutosCategoria != value))
                {
                    // The association setter skips ValidateProperty and the data-member changing
                    // and changed events. Only a general property-changed notification follows.
                    _ProdutosCategoria = value;
					RaisePropertyChanged("ProdutosCategoria");
                }
            }
        }
		
		#endregion Properties
		
		#region FK Methods

		/// <summary>
		/// Starts from the base class list and either reuses or creates the entry for
		/// Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA, then appends this entity's column maps to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaData;
			// The base result is kept and extended, so any entries the base class supplies are
			// returned along with this one.
			var result = (base.CreateMetaDataMaps());

			// The lookup is by qualified entity set name. FirstOrDefault yields null when the base
			// list has no entry for this table.
			metaData = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA").FirstOrDefault();
			// If the entry is absent, a new one is created with CheckExistence set and the EDM
			// type PRODUTOS_SUBCATEGORIA, then added to the list before its maps are filled.
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(PRODUTOS_SUBCATEGORIA), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA" };
				// The entry is added before the property maps are appended. It is the same object
				// reference, so the maps later added to metaData appear in result.
				result.Add(metaData);
			}

			// The three IsKey entries, ID_BELTARO, COD_CATEGORIA and COD_SUBCATEGORIA, must match
			// the Key properties and the PrimaryKeys of the publication view. If one is dropped,
			// rows can no longer be matched on that key part.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" });
			// ID_ATRIBUTO is a plain column mapping, neither key nor foreign key.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" });
			// COD_CATEGORIA is marked as a key but not as a foreign key, even though it is also
			// part of the parent association.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodCategoria", Target = "COD_CATEGORIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodSubcategoria", Target = "COD_SUBCATEGORIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" });
			// Non-key columns are mapped without TargetKeyName, unlike the three key entries,
			// which pass an empty one.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SubcategoriaProduto", Target = "SUBCATEGORIA_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" }); 
			// After this call the entry holds six maps in this order: ID_BELTARO, ID_ATRIBUTO,
			// COD_CATEGORIA, COD_SUBCATEGORIA, SUBCATEGORIA_PRODUTO, DATA_PARA_TRANSFERENCIA.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBCATEGORIA", RelationPropertyName = "PRODUTOS_SUBCATEGORIA" }); 
			// Returns the full list, including the base entries and the one for this table.
			return result;
		}

		/// <summary>
		/// Custom search on the root entities: filters the staging table with the
		/// dynamic query and projects the rows into entities.
		/// </summary>
		public static IQueryable<ProdutosSubcategoria> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, System.Collections.Generic.List<ObjectParameter> parameters, System.Collections.Generic.List<EntitySearch> entitySearchList)
		{
			// The dynamic predicate string and its parameters are applied directly to the staging
			// set. The parameter list is converted to an array for the call and must not be null.
			var query = context.PRODUTOS_SUBCATEGORIA.Where(dynQuery, parameters.ToArray());

			// Builds the projection without running it. Each resulting row copies the six column
			// values into a new entity, and the parent category is left unset.
			var queryResult = (from entity0 in query
			select new ProdutosSubcategoria()
				 { CodCategoria = entity0.COD_CATEGORIA,
				   CodSubcategoria = entity0.COD_SUBCATEGORIA,
				   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				   IdAtributo = entity0.ID_ATRIBUTO,
				   PrefixoErpOrigem = entity0.ID_BELTARO,
				   SubcategoriaProduto = entity0.SUBCATEGORIA_PRODUTO
});

			// Returns a deferred query, so filtering and projection happen only when the caller
			// enumerates it.
			return queryResult;
		}
		  
		#endregion FK Methods
		
		#region Helper Methods
		
		/// <summary>
        /// Hook for processing after an add operation.
        /// </summary>		
		public void OnAfterAdd()
		{
		}

		/// <summary>
        /// Hook for processing before a delete operation.
        /// </summary>		
		public void OnBeforeDelete()
		{
		}

		#endregion Helper Methods
		
		#region VisualStateRule implementation

		#region VisualState rule tracking properties

		#region BusinessControl

		/// <summary>
		/// Business context control; not provided by this entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null, so any consumer of BusinessControl on this entity must handle the
				// null case.
				return null;
			}
		}

		#endregion BusinessControl

		#region CodCategoriaStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodCategoriaStateRule
		{
			get
			{
				return _CodCategoriaStateRule;
			}
			set
			{
				// Compares by reference. The notification is raised only when a different rule
				// object, or null in place of one, is assigned.
				if (_CodCategoriaStateRule != value)
				{
					_CodCategoriaStateRule = value;
					// State rule changes raise only a property-changed notification with no
					// validation, because they are not data members.
					RaisePropertyChanged("CodCategoriaStateRule");
				}
			}
		}

		#endregion CodCategoriaStateRule

		#region CodSubcategoriaStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodSubcategoriaStateRule
		{
			get
			{
				return _CodSubcategoriaStateRule;
			}
			set
			{
				// Same change-only pattern as the other rule holders: reassigning the same rule
				// raises nothing.
				if (_CodSubcategoriaStateRule != value)
				{
					_CodSubcategoriaStateRule = value;
					RaisePropertyChanged("CodSubcategoriaStateRule");
				}
			}
		}

		#endregion CodSubcategoriaStateRule

		#region DataParaTransferenciaStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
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
					// The name passed here must match the property name for bindings on
					// DataParaTransferenciaStateRule to refresh.
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		#endregion DataParaTransferenciaStateRule

		#region IdAtributoStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdAtributoStateRule
		{
			get
			{
				return _IdAtributoStateRule;
			}
			set
			{
				if (_IdAtributoStateRule != value)
				{
					_IdAtributoStateRule = value;
					// A plain property-changed notification, like every other state rule holder in
					// this class.
					RaisePropertyChanged("IdAtributoStateRule");
				}
			}
		}

		#endregion IdAtributoStateRule

		#region PrefixoErpOrigemStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrefixoErpOrigemStateRule
		{
			get
			{
				return _PrefixoErpOrigemStateRule;
			}
			set
			{
				if (_PrefixoErpOrigemStateRule != value)
				{
					_PrefixoErpOrigemStateRule = value;
					// This rule belongs to the ID_BELTARO key property and follows the same
					// change-only notification pattern.
					RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}

		#endregion PrefixoErpOrigemStateRule

		#region SubcategoriaProdutoStateRule

		/// <summary>
		/// State rule holder
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SubcategoriaProdutoStateRule
		{
			get
			{
				return _SubcategoriaProdutoStateRule;
			}
			set
			{
				if (_SubcategoriaProdutoStateRule != value)
				{
					_SubcategoriaProdutoStateRule = value;
					// This is the last state rule holder. It raises its own name on change and,
					// like the others, is excluded from XML and data contract serialization.
					RaisePropertyChanged("SubcategoriaProdutoStateRule");
				}
			}
		}

		#endregion SubcategoriaProdutoStateRule

		#endregion VisualState rule tracking properties

		#endregion VisualStateRule implementation
	}
	#endregion Entity Class
}
