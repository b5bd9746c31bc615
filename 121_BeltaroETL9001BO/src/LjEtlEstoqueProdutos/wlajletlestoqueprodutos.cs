/*
 * Models one row of the W_LJ_LX_ETL_PARAMETRO_FILIAL entity set as a change-notifying entity keyed
 * by four columns, and adds authorization attributes for stock-in-transit and stock-products
 * operations. Each data property setter acts only when the value differs, and then validates,
 * raises a changing notice, writes the field and raises a changed notice, in that order.
 * CreateMetaDataMaps links those properties to column names in the POS9531 model, while the
 * StateRule properties hold per-field visual rules kept out of serialization. Some authorization
 * attributes allow every call; the others defer to BeltaroAutorization with the module name and
 * the request headers. Warning 1591, raised for public members without XML documentation, is
 * turned off here and restored at the end.
 */
#pragma warning disable 1591

using System;
using System.Linq;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    #region WLjLxEtlParametroFilial
    /// <summary>
    /// The publication view names four key columns, matching the four properties marked Key below.
    /// The injected GetIdentity snippet swaps null for String.Empty on the three string key fields;
    /// the int Empresa key is left out because it cannot be null.
    /// </summary>
    [global::System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WLjLxEtlParametroFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_LJ_LX_ETL_PARAMETRO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="WLjLxEtlParametroFilial")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="W_LJ_LX_ETL_PARAMETRO_FILIAL.COD_FILIAL,W_LJ_LX_ETL_PARAMETRO_FILIAL.CODIGO_FILIAL,W_LJ_LX_ETL_PARAMETRO_FILIAL.EMPRESA,W_LJ_LX_ETL_PARAMETRO_FILIAL.FILIAL", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codFilial == null) _codFilial =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
    public class WLjLxEtlParametroFilial
        : Beltaro.Data.Entity      
    {
        #region Primitive Properties
        /// <summary>
        /// Backing field for the first key column. It stays null until it is set or first read,
        /// because the getter writes String.Empty back into it.
        /// </summary>
        private  string _CodFilial;
        /// <summary>
        /// The FunctionalPoint precision of 6 matches BeltaroStringLength(6). Key and
        /// RoundtripOriginal make this value part of the row identity that goes back with the
        /// original values.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.COD_FILIAL]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.COD_FILIAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Cod Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        public string CodFilial
        {
            get
            {
                // The getter normalizes and also stores the result, so reading has a side effect.
                // When the helper reports the field null or empty, String.Empty is written back
                // and then returned, and callers never get null from this key.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodFilial))
                    this._CodFilial = String.Empty;
                return this._CodFilial;
            }
            set
            {
                // C# string != compares by value, so assigning an equal string does nothing: no
                // validation and no events. Because the getter can rewrite the field, the outcome
                // depends on whether it was read first. With a null field, setting "" counts as a
                // change and raises both notices; after one read has stored "", the same
                // assignment does nothing.
                if ((this._CodFilial != value))
                {
                    // Validation runs against the incoming value before anything is raised or
                    // written, so the field still holds its old value while the check runs.
                    this.ValidateProperty("CodFilial", value);
                    // The changing notice goes out before the write, so listeners still see the
                    // old value in the field; the changed notice after the write sees the new one.
                    this.RaiseDataMemberChanging("CodFilial");
                    this._CodFilial = value;
                    this.RaiseDataMemberChanged("CodFilial");
                }
            }
        }
    
        /// <summary>
        /// Backing field for the second key column, which follows the same read-normalization and
        /// setter rules as CodFilial.
        /// </summary>
        private  string _CodigoFilial;
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.CODIGO_FILIAL]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.CODIGO_FILIAL")]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CodigoFilial
        {
            get
            {
                // Normalizes the same way as CodFilial: reading an unset field stores and returns
                // String.Empty.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoFilial))
                    this._CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
    
        /// <summary>
        /// Value-type key, so no null handling applies. It holds 0 until it is set, and OnAfterAdd
        /// replaces it with a random non-negative number.
        /// </summary>
        private  int _Empresa;
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.EMPRESA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.EMPRESA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Empresa", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                // Two ints compare by value, so writing the current number again raises no notices
                // and skips validation.
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
    
        /// <summary>
        /// Key column with a larger limit than the other string keys: both the FunctionalPoint
        /// precision and BeltaroStringLength allow 25 characters.
        /// </summary>
        private  string _Filial;
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.FILIAL]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.FILIAL")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Filial", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string Filial
        {
            get
            {
                // Same normalization as the other string keys, so an unset Filial reads as
                // String.Empty and keeps that value afterward.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Filial))
                    this._Filial = String.Empty;
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
    
        /// <summary>
        /// Nullable, non-key column: IsNull is true, there is no BeltaroRequired, and its
        /// DataMember does not set IsRequired. It has no BeltaroStringLength, so no length limit is
        /// set here.
        /// </summary>
        private  string _RedeLojas;
    	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS")]
    	[global::System.ComponentModel.DataAnnotations.Editable(true)]
    	[global::System.ComponentModel.DataAnnotations.Display(Name="Rede Lojas", Description="", Order=5, AutoGenerateField=true, GroupName="")]
    	[global::System.Xml.Serialization.XmlAttribute()]
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name="RedeLojas", EmitDefaultValue=true)]
    	[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
    	public  string RedeLojas
        {
            get
            {
                // This getter does no normalization, so an unset value reads as null, unlike the
                // string key properties.
                return this._RedeLojas;
            }
            set
            {
                if ((this._RedeLojas != value))
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    this._RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
    
        /// <summary>
        /// Nullable, non-key column limited to 6 characters by BeltaroStringLength. Like RedeLojas,
        /// its getter returns the stored value unchanged.
        /// </summary>
        private  string _RedeLojasFilial;
    	[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS_FILIAL]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS_FILIAL")]
    	[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
    	[global::System.Xml.Serialization.XmlAttribute()]
    	[global::System.ComponentModel.DataAnnotations.Editable(true)]
    	[global::System.ComponentModel.DataAnnotations.Display(Name="Rede Lojas Filial", Description="", Order=6, AutoGenerateField=true, GroupName="")]
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name="RedeLojasFilial", EmitDefaultValue=true)]
    	[Beltaro.Tools.BeltaroStringLength(6)]
    	public  string RedeLojasFilial
        {
            get
            {
                return this._RedeLojasFilial;
            }
            set
            {
                if ((this._RedeLojasFilial != value))
                {
                    this.ValidateProperty("RedeLojasFilial", value);
                    this.RaiseDataMemberChanging("RedeLojasFilial");
                    this._RedeLojasFilial = value;
                    this.RaiseDataMemberChanged("RedeLojasFilial");
                }
            }
        }
    
        /// <summary>
        /// Required and not nullable by its attributes, with up to 100 characters. It is not a key,
        /// though, and its getter does not normalize.
        /// </summary>
        private  string _ValorAtual;
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_LX_ETL_PARAMETRO_FILIAL.VALOR_ATUAL]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_LX_ETL_PARAMETRO_FILIAL.VALOR_ATUAL")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Valor Atual", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorAtual", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string ValorAtual
        {
            get
            {
                // The value is returned as stored, so a row whose ValorAtual was never set reads
                // as null here, even though BeltaroRequired marks the field as required.
                return this._ValorAtual;
            }
            set
            {
                if ((this._ValorAtual != value))
                {
                    this.ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }

        /// <summary>
        /// Builds on the base list of entity metadata by finding or creating the entry for this
        /// entity set and then appending one property map per data property. The result is seven
        /// maps: four keys (Filial, Empresa, CodFilial, CodigoFilial) and three non-keys. Source is
        /// the property name on this class and Target is the column name.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list comes first, so any entries the base class already produced stay in
            // the returned list ahead of this entity's additions.
            var metaDataMaps = base.CreateMetaDataMaps();
    
            // The match is on the exact qualified set name "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL",
            // and the first match wins. The same string appears in every map below, so a rename
            // has to change all of them together.
            var entityMetadata = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL").FirstOrDefault();
            // A matching entry from the base list is reused as it is, and the maps below are
            // appended to its PropertiesMap; no second entry for the same set is created.
            if (entityMetadata == null)
            {
                // A new entry ties the set name to the POS9531 EDM type and sets CheckExistence to
                // false.
                entityMetadata = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.W_LJ_LX_ETL_PARAMETRO_FILIAL),
                    QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL"
                };
                // The new entry is added before its maps are filled, so every path below writes
                // into an entry that is already part of the returned list.
                metaDataMaps.Add(entityMetadata);
            }
            
            // The four key maps are the ones marked IsKey true; their columns match the
            // PrimaryKeys list on the class. Each key map sets TargetKeyName to an empty string.
            entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
            entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Empresa", Target = "EMPRESA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
            entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
    		// Non-key maps leave TargetKeyName unset, unlike the key maps. None of the seven maps
    		// is a foreign key, and each names the entity set itself as its RelationPropertyName.
    		entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
    		entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
    		// Key maps and non-key maps are interleaved here, so the order of entries in
    		// PropertiesMap does not put the keys first.
    		entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
    		entityMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "RedeLojasFilial", Target = "REDE_LOJAS_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_LJ_LX_ETL_PARAMETRO_FILIAL", RelationPropertyName = "W_LJ_LX_ETL_PARAMETRO_FILIAL" });
            return metaDataMaps;
        }
                
        /// <summary>
        /// Overwrites whatever Empresa already held on the new row. The assignment goes through the
        /// setter, so validation and both change notices run unless the drawn number equals the
        /// current value.
        /// </summary>
        public void OnAfterAdd()
        {
            // Reads the first four bytes of a new Guid as an Int32 in machine byte order
            // and masks off the sign bit. For example, if those bytes read as -1234 the
            // result is 2147482414, and 5678 stays 5678. Two rows can still draw the same
            // value.
            this.Empresa = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
    
        /// <summary>
        /// Always returns null, and it is excluded from both DataContract and XML serialization.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return (null);
            }
        }
        #endregion
    
        #region Visual State Rules
        /// <summary>
        /// The StateRule properties are kept out of both serializers. Their setters raise a plain
        /// property-changed notice only, with no validation and no changing notice, unlike the data
        /// properties.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodFilialStateRule
        {
            get
            {
                return this._CodFilialStateRule;
            }
            set
            {
                // Assigning the rule that is already held raises nothing.
                if (this._CodFilialStateRule != value)
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }
        /// <summary>
        /// This backing field is declared after its property and starts out null, so the getter
        /// returns null until a rule is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodFilialStateRule;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if (this._EmpresaStateRule != value)
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        
    	/// <summary>
    	/// Rules exist for all seven data properties, including the nullable RedeLojas pair, and
    	/// each follows the same set-and-notify pattern.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
    	[global::System.Runtime.Serialization.IgnoreDataMember()]
    	public Beltaro.Tools.VisualStateRule RedeLojasStateRule
        {
            get
            {
                return this._RedeLojasStateRule;
            }
            set
            {
                if (this._RedeLojasStateRule != value)
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
        
    	[global::System.Xml.Serialization.XmlIgnore()]
    	[global::System.Runtime.Serialization.IgnoreDataMember()]
    	public Beltaro.Tools.VisualStateRule RedeLojasFilialStateRule
        {
            get
            {
                return this._RedeLojasFilialStateRule;
            }
            set
            {
                if (this._RedeLojasFilialStateRule != value)
                {
                    this._RedeLojasFilialStateRule = value;
                    this.RaisePropertyChanged("RedeLojasFilialStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _RedeLojasFilialStateRule;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorAtualStateRule
        {
            get
            {
                return this._ValorAtualStateRule;
            }
            set
            {
                if (this._ValorAtualStateRule != value)
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _ValorAtualStateRule;
        #endregion
    }
    #endregion

    #region Authorization Attributes

    /// <summary>
    /// Returns Allowed for every call, whatever principal or context it receives; neither argument
    /// is read.
    /// </summary>
    public class wEstoqueEmTransitoUpdateCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Like the update variant: insert checks are allowed without reading the principal or the
    /// context.
    /// </summary>
    public class wEstoqueEmTransitoInsertCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class wEstoqueEmTransitoDeleteCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The query variant also returns Allowed in every case; the Auto classes below are the ones
    /// that consult BeltaroAutorization.
    /// </summary>
    public class wEstoqueEmTransitoQueryCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for stock-in-transit updates that checks the Update right for the
    /// Beltaro.ETL9001.BO module. The rest of this family repeats the same pattern for Insert,
    /// Delete and Query.
    /// </summary>
    public class wEstoqueEmTransitoUpdateCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlEstoqueProdutosDomainService _domainService = null;
        
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService ?? (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null);
            // When a service is found, its Headers go to the check; when none is found, the
            // headers come from ServiceHelper.GetHttpHeaders. So Authorize() with no argument is
            // decided by the current request's headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Stores the given service and calls IsAuthorized with a null context, which skips the
        /// context lookup. For example, Authorize() with no argument stores null, so the check uses
        /// ServiceHelper headers. The stored service stays on the instance after the call, so later
        /// framework calls to IsAuthorized use it ahead of their context's service until Authorize
        /// runs again.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert counterpart of the update Auto attribute; the only difference is
    /// AuthorizationType.Insert.
    /// </summary>
    public class wEstoqueEmTransitoInsertCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService = null;
        
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service is resolved in this order: the one stored by Authorize, then one from a
            // non-null context, then none.
            var domainService = this._domainService ?? (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null);
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Called with no argument, this stores null, so the check falls back to context lookup,
        /// which is skipped for the null context passed here, and then to ServiceHelper headers.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart; it passes AuthorizationType.Delete for the Beltaro.ETL9001.BO module.
    /// </summary>
    public class wEstoqueEmTransitoDeleteCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService = null;
        
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Either kind of missing service, a null context or a context without one, leads to
            // the header fallback on the next line.
            var domainService = this._domainService ?? (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null);
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query counterpart; it passes AuthorizationType.Query and otherwise resolves the service and
    /// headers exactly as the other Auto attributes do.
    /// </summary>
    public class wEstoqueEmTransitoQueryCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService = null;
        
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService ?? (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null);
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Each call replaces the stored service, including with null, so the most recent Authorize
        /// argument decides which headers later checks on this instance use.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Stock-products update checks are allowed in every case, whatever principal and context they
    /// receive.
    /// </summary>
    public class wEstoqueProdutosUpdateCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Stock-products insert checks are likewise allowed in every case, with neither argument read.
    /// </summary>
    public class wEstoqueProdutosInsertCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion
}

#pragma warning restore 1591
