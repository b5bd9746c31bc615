/*
 * Describes one CEP address row made of seven string fields, which the framework publishes against
 * the POS_CEP entity set of the ConectorPOS model. Every property setter follows the same
 * change-tracked path through members of Entity: it ignores an unchanged value, then validates,
 * raises the changing notification, stores the value and raises the changed notification.
 * CreateMetaDataMaps extends the base class maps with one property-to-column entry per address
 * field. The EdmKey in each field's BeltaroPublicationField attribute matches the EdmKey of its
 * map entry, so a column rename has to be made in both places. EntityUniqueKey is the declared
 * key, is generated on read when empty, and has no column map. The MEF Export registers the class
 * as an object part carrying ImplementationName metadata.
 */
namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Informaçäes de CEP de um cliente referências de endereço.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="PosCep")]
    [BeltaroPublicationView(PrimaryKeys="PosCep.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppCliente.BV.Cliente.PosCep")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosCep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_CEP];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public class PosCep : Entity
    {
        /// <summary>
        /// Returns a new list containing only this entity, since the class holds no child entities
        /// to flatten.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> _result = new System.Collections.Generic.List<object>() {this};
    
            return _result;
        }

        public virtual void ResetDetails()
        {

        }

        #region Primitive Properties
        /// <summary>
        /// IsRequired=true makes DataContract deserialization reject a payload that omits this
        /// member, and the same holds for the other six address fields. The 30-character limit
        /// appears both in BeltaroStringLength and in Precision[30:0] of the FunctionalPoint
        /// string, and the two should stay in step with the POS_CEP.BAIRRO column.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Bairro")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=1, AutoGenerateField=true, Name="Bairro")]
        [BeltaroStringLength(30)]
        [BeltaroPublicationField(EdmKey="POS_CEP.BAIRRO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.BAIRRO];IsMeasure[false]")]
        public string Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                // The string inequality compares values, so assigning an equal string skips
                // validation and raises no events.
                if (this._Bairro != value)
                {
                    // Validation comes first, and the field changes only between the Changing and
                    // Changed notifications, so Changing listeners still see the old value.
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        private string _Bairro;
        /// <summary>
        /// Limited to 8 characters in both BeltaroStringLength and Precision[8:0]. The
        /// FunctionalPoint string gives no Mask, so the stored text is whatever the caller assigns.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Cep")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=2, AutoGenerateField=true, Name="Cep")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(EdmKey="POS_CEP.CEP", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.CEP];IsMeasure[false]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        private string _Cep;
        /// <summary>
        /// Municipio is published under the POS_CEP.LOCALIDADE key, so its column name differs from
        /// the property name. CreateMetaDataMaps uses the same Municipio-to-LOCALIDADE pairing.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Municipio")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=3, AutoGenerateField=true, Name="Municipio")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey="POS_CEP.LOCALIDADE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.LOCALIDADE];IsMeasure[false]")]
        public string Municipio
        {
            get
            {
                return this._Municipio;
            }
            set
            {
                if (this._Municipio != value)
                {
                    this.ValidateProperty("Municipio", value);
                    this.RaiseDataMemberChanging("Municipio");
                    this._Municipio = value;
                    this.RaiseDataMemberChanged("Municipio");
                }
            }
        }
        private string _Municipio;
        /// <summary>
        /// Logradouro and Complemento share the widest limit in the class, 110 characters.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Logradouro")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=4, AutoGenerateField=true, Name="Logradouro")]
        [BeltaroStringLength(110)]
        [BeltaroPublicationField(EdmKey="POS_CEP.LOGRADOURO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[110:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.LOGRADOURO];IsMeasure[false]")]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        private string _Logradouro;
        /// <summary>
        /// Published under POS_CEP.TIPO_LOGRADOURO rather than a column named after the property,
        /// with at most 10 characters.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="LxTipoLogradouroName")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=5, AutoGenerateField=true, Name="LxTipoLogradouroName")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey="POS_CEP.TIPO_LOGRADOURO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.TIPO_LOGRADOURO];IsMeasure[false]")]
        public string LxTipoLogradouroName
        {
            get
            {
                return this._LxTipoLogradouroName;
            }
            set
            {
                if (this._LxTipoLogradouroName != value)
                {
                    this.ValidateProperty("LxTipoLogradouroName", value);
                    this.RaiseDataMemberChanging("LxTipoLogradouroName");
                    this._LxTipoLogradouroName = value;
                    this.RaiseDataMemberChanged("LxTipoLogradouroName");
                }
            }
        }
        private string _LxTipoLogradouroName;
        /// <summary>
        /// Uf is the narrowest field, limited to 2 characters in both places.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Uf")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=6, AutoGenerateField=true, Name="Uf")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(EdmKey="POS_CEP.UF", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.UF];IsMeasure[false]")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        private string _Uf;
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="Complemento")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Description="", Order=7, AutoGenerateField=true, Name="Complemento")]
        [BeltaroStringLength(110)]
        [BeltaroPublicationField(EdmKey="POS_CEP.COMPLEMENTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[110:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_CEP.COMPLEMENTO];IsMeasure[false]")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        private string _Complemento;
        /// <summary>
        /// EntityUniqueKey is the only property marked [Key] and the one named in the view's
        /// PrimaryKeys. Unlike the address fields, it has no BeltaroPublicationField, no IsRequired
        /// and no entry in CreateMetaDataMaps, so it identifies the object without being written to
        /// a POS_CEP column.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="EntityUniqueKey")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                    // When ObjectExtension.IsNullOrEmpty reports the stored Guid as empty, a fresh
                    // Guid is generated and kept. Later reads then return that same value until
                    // the setter replaces it, and generating it here raises no change
                    // notifications.
                    if (ObjectExtension.IsNullOrEmpty(this._entityUniqueKey))
                        this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Setting the key goes through the same validate-and-notify sequence as the
                // address fields.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        private System.Guid _entityUniqueKey;
    
        #endregion

        /// <summary>
        /// Starts from the base class maps and reuses the entry for ConectorPOS.POS_CEP if there is
        /// one. Otherwise it creates that entry with CheckExistence false and the POS_CEP type,
        /// then appends it, so the returned list holds a POS_CEP entry in both cases.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // The lookup uses exact, case-sensitive string equality on QualifiedEntitySetName, so
            // an entry spelled differently is not reused and a new one is appended.
            var meta = maps.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_CEP").FirstOrDefault();
            if (meta == null)
            {
                // CheckExistence is set only on a newly created entry, and an entry found in the
                // base maps keeps its own settings.
                meta = new EdmEntityMetaData()
                { 
                    CheckExistence = false, 
                    EdmEntityType = typeof(Beltaro.POSConector.BM.POS_CEP), 
                    QualifiedEntitySetName = "ConectorPOS.POS_CEP"
                };
                maps.Add(meta);
            }
            // Each map pairs a property (Source) with a POS_CEP column (Target). For example,
            // Municipio goes to LOCALIDADE and LxTipoLogradouroName to TIPO_LOGRADOURO, while the
            // other five use their own names in upper case. All seven entries are updatable, and
            // none is a key or foreign key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.UF", Source = "Uf", Target = "UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.LOCALIDADE", Source = "Municipio", Target = "LOCALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.LOGRADOURO", Source = "Logradouro", Target = "LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.TIPO_LOGRADOURO", Source = "LxTipoLogradouroName", Target = "TIPO_LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_CEP.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_CEP", RelationPropertyName = "POS_CEP" }); 
            // The maps come back with the seven property entries appended to the POS_CEP entry,
            // whether that entry was reused or newly created.
            return maps;    
        }
}
}
