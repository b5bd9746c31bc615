/*
 * Defines an entity for rows of the MID_NOTA_LOTE table and a service provider that hands out one
 * domain service object. Each primitive setter compares with the stored value, validates, raises a
 * changing notification, stores, then raises a changed notification, so an unchanged assignment
 * causes nothing. CreateMetaDataMaps extends the base class's entity metadata with this table's
 * column mappings and marks ID_NOTA_LOTE as the key. OnAfterAdd fills that key through the
 * IdNotaLote setter on insert, and TemporaryIdNotaLote mirrors it lazily for local relations.
 * Visual state rule properties carry per-field display rules and are kept out of XML and data
 * contract serialization.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Security;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
            
    /// <summary>
    /// Classe: MidNotaLote
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLote];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidNotaLote")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE.ID_NOTA_LOTE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaLote : Entity
    {
        #region Primitive Properties
        		
		/// <summary>
		/// Backing fields start at 0 or null and are written only by the property setters below;
		/// the one exception is the TemporaryIdNotaLote getter, which reads _IdNotaLote directly.
		/// </summary>
		private int _IdGpeconFk;        
		private int _IdNotaFk;        
		private int _IdNotaLote;        
		private int _IdProdutoFk;        
		/// <summary>
		/// Nullable, so a row may carry no status. Nullable&lt;byte&gt; holds 0 to 255, which fits
		/// the Precision[3:0] given on LxStatusLote.
		/// </summary>
		private Nullable<global::System.Byte> _LxStatusLote;        
		/// <summary>
		/// Holds the batch XML as a plain string; nothing in this class parses or checks its
		/// content.
		/// </summary>
		private string _XmlLote;        
        
        /// <summary>
        /// Propriedade: IdGpeconFk
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.CADASTRO_EMISSOR.ID_GPECON_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.CADASTRO_EMISSOR.ID_GPECON_FK")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Id Gpecon Fk", Order = 4, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        public int IdGpeconFk
        {
            get { return this._IdGpeconFk; }
            set
            {
                // The inequality guard turns reassigning the same value into a no-op with no
                // validation and no events. For example, setting 7 when the field already holds 7
                // leaves everything untouched.
                if (this._IdGpeconFk != value)
                {
                    // Validation runs before the changing notification and before the store.
                    // Whatever ValidateProperty does with a rejected value therefore happens while
                    // the old value is still in place.
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
					// The field changes only between the two notifications, so handlers on the
					// changing side still see the previous value.
					this._IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdNotaFk
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_NOTA_FK")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdNotaFk", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Id Nota Fk", Order = 5, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        public int IdNotaFk
        {
            get { return this._IdNotaFk; }
            set
            {
                if (this._IdNotaFk != value)
                {
                    this.ValidateProperty("IdNotaFk", value);
                    this.RaiseDataMemberChanging("IdNotaFk");
					this._IdNotaFk = value;
                    // The changed notification goes out only after the store, so handlers that
                    // read IdNotaFk at that point get the new value.
                    this.RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdNotaLote
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_NOTA_LOTE")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdNotaLote", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Id Nota Lote", Order = 6, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        public int IdNotaLote
        {
            get { return this._IdNotaLote; }
            set
            {
                // IdNotaLote is the entity key: it has KeyAttribute, it is named in PrimaryKeys on
                // the class, and it is IsKey in the metadata map. Changing it changes the row's
                // identity. OnAfterAdd assigns it through this setter, so a generated key is
                // validated and announced like any other edit.
                if (this._IdNotaLote != value)
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
					this._IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdProdutoFk
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.ID_PRODUTO_FK")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdProdutoFk", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Id Produto Fk", Order = 7, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        public int IdProdutoFk
        {
            get { return this._IdProdutoFk; }
            set
            {
                if (this._IdProdutoFk != value)
                {
                    this.ValidateProperty("IdProdutoFk", value);
                    this.RaiseDataMemberChanging("IdProdutoFk");
					this._IdProdutoFk = value;
                    this.RaiseDataMemberChanged("IdProdutoFk");
                }
            }
        }
        
        /// <summary>
        /// Propriedade: LxStatusLote
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.LX_STATUS_LOTE")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name = "LxStatusLote", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Lx Status Lote", Order = 10, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        public Nullable<global::System.Byte> LxStatusLote
        {
            get { return this._LxStatusLote; }
            set
            {
                // The lifted != on Nullable<byte> treats two nulls as equal and null versus a
                // value as different. Going from null to 3 or from 3 to null passes the guard;
                // null to null does not.
                if (this._LxStatusLote != value)
                {
                    this.ValidateProperty("LxStatusLote", value);
                    this.RaiseDataMemberChanging("LxStatusLote");
					this._LxStatusLote = value;
                    this.RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }
        
        /// <summary>
        /// Propriedade: XmlLote
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE.XML_LOTE")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name = "XmlLote", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", Name = "Xml Lote", Order = 13, GroupName = "", ResourceType = null, AutoGenerateField = true)]
        public string XmlLote
        {
            get { return this._XmlLote; }
            set
            {
                // String != compares contents ordinally, so assigning an equal but separate string
                // instance fires nothing. Null and the empty string count as different values and
                // do pass the guard.
                if (this._XmlLote != value)
                {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
					this._XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        
        
        #endregion
                
        
        #region Primitive Associations Properties
		/// <summary>
        /// Porpriedade temporária utilizada para associar esta entidade a outras entidades que não estão sendo retornadas no mesmo resultEntities. Por exemplo: Item x ItemMatriz. ItemMatriz é uma relação obrigatória de Item, mas em algumas telas o relacionamento (composition tree) é setado de forma inversa, ou seja, ItemMatriz está dentro de Item, porém não ocorre a query do EF e o Beltaro.Tools com base no entity pertence ao resultEntities.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "Temporary Key", Name = "Id Nota Lote (Tmp)", Order = 6, GroupName = "", ResourceType = null, AutoGenerateField = false)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdNotaLote
        {
            // On read, copies the current key into the temporary field when the IsNullOrEmpty
            // extension reports that field empty, then returns the temporary field. Once a value
            // the extension does not treat as empty is cached, later changes to IdNotaLote no
            // longer show here. A read made before OnAfterAdd assigns the key keeps whatever was
            // cached at that read.
            get
            {
                if (this._TemporaryIdNotaLote.IsNullOrEmpty()) 
                    this._TemporaryIdNotaLote = this._IdNotaLote;
                return this._TemporaryIdNotaLote;
            }
            set
            {
                // Stores directly, with no ValidateProperty call and no notification, unlike the
                // mapped properties. The guard only skips an equal assignment.
                if (this._TemporaryIdNotaLote != value)
                    this._TemporaryIdNotaLote = value;
            }
        }
        /// <summary>
        /// Backing store for TemporaryIdNotaLote, which serializes under the data member name
        /// EntityKeyLocalRelation. CreateMetaDataMaps gives it no map, so it is never tied to a
        /// column.
        /// </summary>
        private int _TemporaryIdNotaLote;
        #endregion

        #region Navigation Entity Properties
			       
        #endregion
                
        #region Complex Properties
        #endregion
		        
        #region Complex Associations Properties
        #endregion
		
        #region No Table Columns
        #endregion
        
        #region Metadata Map
        /// <summary>
        /// Builds on the base class's list. It reuses the list's MID6601.MID_NOTA_LOTE entry when
        /// one is present, otherwise appends a new entry. It then adds five property maps to that
        /// entry and returns the same list. IdGpeconFk gets no map here; its publication key runs
        /// through CADASTRO_EMISSOR.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entitiesMetaDatasFromBaseClass = base.CreateMetaDataMaps();            
            // FirstOrDefault yields the first entry whose qualified set name matches exactly. It
            // yields null when the base list has none, and the branch below handles that case.
            var mainEntity = entitiesMetaDatasFromBaseClass.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
            if (mainEntity == null)
            {
                // The new entry uses the same set name string as the search above, with
                // CheckExistence off and the generated MID_NOTA_LOTE class as its EDM type.
                mainEntity = new EdmEntityMetaData
                {
                     CheckExistence = false,
                     EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE),
		             QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					 
                };
                // Adding the new entry to the list is what makes it reach callers; otherwise the
                // maps below would attach to an object that is never returned.
                entitiesMetaDatasFromBaseClass.Add(mainEntity);
            }                                      
								
			// Each map pairs a property name (Source) with its MID_NOTA_LOTE column (Target). Add
			// appends, so any maps the base entry already held are kept and these follow them.
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "XmlLote", Target = "XML_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE", });			
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE", });			
			// Only this map sets IsKey to true and supplies TargetKeyName, matching the key
			// attribute on IdNotaLote.
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdNotaLote", Target = "ID_NOTA_LOTE", TargetKeyName="",IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE", });			
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdProdutoFk", Target = "ID_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE", });			
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "LxStatusLote", Target = "LX_STATUS_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE", });			
			// Returns the base list itself, now holding the main entry with the maps added above.
			return entitiesMetaDatasFromBaseClass;
        }
        #endregion
		
		#region Méthodos de regra

        /// <summary>
        /// Método para execução no evento 'OnAfterAdd' (This method is invoked immediately after a new entity has been added to the object container) para o endPoint: Insert
        /// </summary>
        public void OnAfterAdd()
        {            
			
			// Builds the id from the first four bytes of a fresh Guid read as a little-endian
			// Int32, then masks off the sign bit so the key is not negative. Ids are random, not
			// sequential, so two batches can collide; nothing here checks for an existing row.
			this.IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Método para execução no evento 'OnBeforeDelete' (This method is invoked before an entity is deleted from the context) para o endPoint: Delete
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
        #region IBusinessModel Members
        /// <summary>
        /// Returns null in every case. XmlIgnore and IgnoreDataMember keep it out of XML and data
        /// contract output.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
		
		#region State Rule Objects	// Implementado para as interfaces IVisualStateControl
		/// <summary>
		/// Every state rule property follows one pattern: skip an assignment that compares equal
		/// with !=, store it, then call RaisePropertyChanged with the property's name. None of them
		/// calls ValidateProperty or the data member notifications, and all are excluded from XML
		/// and data contract serialization.
		/// </summary>
		private VisualStateRule _IdGpeconFkStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconFkStateRule
        {
            get { return _IdGpeconFkStateRule; }
            set
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
		private VisualStateRule _IdNotaFkStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaFkStateRule
        {
            get { return _IdNotaFkStateRule; }
            set
            {
                if (_IdNotaFkStateRule != value)
                {
                    _IdNotaFkStateRule = value;
                    RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }
		private VisualStateRule _IdNotaLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaLoteStateRule
        {
            get { return _IdNotaLoteStateRule; }
            set
            {
                if (_IdNotaLoteStateRule != value)
                {
                    _IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }
		private VisualStateRule _IdProdutoFkStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdProdutoFkStateRule
        {
            get { return _IdProdutoFkStateRule; }
            set
            {
                if (_IdProdutoFkStateRule != value)
                {
                    _IdProdutoFkStateRule = value;
                    RaisePropertyChanged("IdProdutoFkStateRule");
                }
            }
        }
		private VisualStateRule _LxStatusLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LxStatusLoteStateRule
        {
            get { return _LxStatusLoteStateRule; }
            set
            {
                if (_LxStatusLoteStateRule != value)
                {
                    _LxStatusLoteStateRule = value;
                    RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }
		/// <summary>
		/// Last of the six rule properties, one for each mapped primitive property, each named
		/// after that property with StateRule appended.
		/// </summary>
		private VisualStateRule _XmlLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule XmlLoteStateRule
        {
            get { return _XmlLoteStateRule; }
            set
            {
                if (_XmlLoteStateRule != value)
                {
                    _XmlLoteStateRule = value;
                    RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
		#endregion
		
		
		#endregion
    }

	
	
}

namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS
{
	#region MidNotaNfcEpecDSServiceProvider
	
    /// <summary>
    /// Adapts one domain service object to System.IServiceProvider, so code that asks this provider
    /// for a service receives that object.
    /// </summary>
    public class MidNotaNfcEpecDSServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set once by the constructor and never replaced afterwards.
        /// </summary>
        private MidNotaNfcEpecDSDomainService instance;
        public MidNotaNfcEpecDSServiceProvider(MidNotaNfcEpecDSDomainService serviceInstance) 
        {
            instance = serviceInstance;
        }
        public object GetService(System.Type serviceType)
        {
            // Ignores serviceType and returns the stored instance for every request, even for
            // types it does not implement. It returns null only when the constructor was given
            // null.
            return instance;
        }
    }
    #endregion
}
