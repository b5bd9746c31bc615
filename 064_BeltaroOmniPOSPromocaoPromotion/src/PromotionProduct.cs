#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Marked for binary serialization of its fields and for DataContract serialization under the
    /// contract name PromotionProduct. The Export and ExportMetadata pair let MEF offer the type
    /// under the object contract with its full name as ImplementationName, so an importer can
    /// choose it by that metadata.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="PromotionProduct.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PromotionProduct];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PromotionProduct")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct")]
    public class PromotionProduct : Beltaro.Data.Entity
    {
        #region Atributos

        int _IdSku;
        
        int _IdArtigo;
        
        string _CodBarra;
        
        string _CodArtigo;
        
        int _SeqItem;
        
        /// <summary>
        /// Backing field for EntityUniqueKey; it starts as Guid.Empty, and the getter fills it on
        /// first read when IsNullOrEmpty reports it empty.
        /// </summary>
        Guid _entityUniqueKey;
        #endregion

        /// <summary>
        /// Returns a new list whose single element is this instance, so code that walks entities
        /// sees the product alone; each call builds a fresh list, so adding to the result changes
        /// nothing here.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entityList = new System.Collections.Generic.List<object>() {this};
            return entityList;
        }

        /// <summary>
        /// Has an empty body here; being virtual, it can be overridden by a derived class, and
        /// calling it on this type changes no state.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Properties

        /// <summary>
        /// EmitDefaultValue true makes DataContract serialization write IdSku even when it is 0;
        /// XmlAttribute makes XmlSerializer write it as an attribute rather than an element.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // The inequality guard means assigning the current value skips validation and
                // raises neither notification, so listeners hear only real changes; setting IdSku
                // to 5 twice in a row notifies once.
                if ((this._IdSku != value))
                {
                    // Validation runs before any notification or store, so if ValidateProperty
                    // throws, the field keeps its old value and no changing call has been made.
                    ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    // The store sits between the changing and changed calls, so code run by the
                    // first call still reads the old value and code run by the second reads the
                    // new one.
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if ((this._IdArtigo != value))
                {
                    ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        [DataMember(Name = "CodBarra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodBarra
        {
            get
            {
                return this._CodBarra;
            }
            set
            {
                // String != compares contents in C#, so assigning an equal string from another
                // source raises nothing, while going from null to an empty string counts as a
                // change.
                if ((this._CodBarra != value))
                {
                    ValidateProperty("CodBarra", value);
                    this.RaiseDataMemberChanging("CodBarra");
                    this._CodBarra = value;
                    this.RaiseDataMemberChanged("CodBarra");
                }
            }
        }
        
        [DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                if ((this._CodArtigo != value))
                {
                    ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
        
        [DataMember(Name = "SeqItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int SeqItem
        {
            get
            {
                return this._SeqItem;
            }
            set
            {
                // Same guarded path as the other setters; assigning 0 to a fresh instance does
                // nothing, because the field already holds 0.
                if ((this._SeqItem != value))
                {
                    ValidateProperty("SeqItem", value);
                    this.RaiseDataMemberChanging("SeqItem");
                    this._SeqItem = value;
                    this.RaiseDataMemberChanged("SeqItem");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity key, matching the PrimaryKeys named in the class-level
        /// BeltaroPublicationView; unlike the other properties it carries no Display or
        /// FunctionalPoint metadata.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Key()]
        public Guid EntityUniqueKey
        {
            get
            {
                // The key is generated on first read when IsNullOrEmpty reports the stored Guid
                // empty, then kept; serializing a fresh instance reads this getter and so fixes
                // its key at that moment.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Assigning a key replaces any generated one; if the assigned value is one
                // IsNullOrEmpty treats as empty, the next read generates a new key in its place.
                if ((this._entityUniqueKey != value))
                {
                    ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
