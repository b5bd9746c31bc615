/*
 * Groups a message string, a boolean Resultado, one PromotionProduct, a list of PromotionProduct
 * and a lazily generated unique key into one serializable entity. It uses the same setter path as
 * PromotionProduct: compare first, then validate, notify, store and notify again. Product and
 * ProductList are separate fields that the code never links, so a caller can fill either, both or
 * neither. All four data members are marked required for DataContract serialization, so a payload
 * missing any of them fails to deserialize.
 */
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
    /// Serialized under the contract name PromotionProductResult and exported to MEF in the same
    /// way as PromotionProduct, with its own full name as ImplementationName.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="PromotionProductResult.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PromotionProductResult];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PromotionProductResult")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult")]
    public class PromotionProductResult : Beltaro.Data.Entity
    {
        #region Atributos

        string _Mensagem;
        
        bool _Resultado;
        
        /// <summary>
        /// Holds a reference to a PromotionProduct, not a copy; changes made through that object
        /// after assignment show up here without passing through this class's setter.
        /// </summary>
        PromotionProduct _Product;
        
        /// <summary>
        /// The list reference is stored as given; adding or removing items changes the list in
        /// place and never calls the ProductList setter, so no notifications follow.
        /// </summary>
        System.Collections.Generic.List<PromotionProduct> _ProductList;
        
        Guid _entityUniqueKey;
        #endregion

        /// <summary>
        /// Returns a new list holding only this result; Product and the items of ProductList are
        /// not included, so code that flattens entities through this method does not reach them.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entityList = new System.Collections.Generic.List<object>() {this};
            return entityList;
        }

        /// <summary>
        /// Empty here, so calling it leaves Product and ProductList as they are.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Properties

        /// <summary>
        /// IsRequired true makes DataContract deserialization throw when the Mensagem element is
        /// absent. EmitDefaultValue true makes serialization write it even when null, so a null
        /// message still round-trips through this contract.
        /// </summary>
        [DataMember(IsRequired=true, Name = "Mensagem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Mensagem
        {
            get
            {
                return this._Mensagem;
            }
            set
            {
                if ((this._Mensagem != value))
                {
                    ValidateProperty("Mensagem", value);
                    this.RaiseDataMemberChanging("Mensagem");
                    this._Mensagem = value;
                    this.RaiseDataMemberChanged("Mensagem");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name = "Resultado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public bool Resultado
        {
            get
            {
                return this._Resultado;
            }
            set
            {
                // For a bool the guard leaves only two real transitions; setting Resultado to true
                // when it is already true raises nothing.
                if ((this._Resultado != value))
                {
                    ValidateProperty("Resultado", value);
                    this.RaiseDataMemberChanging("Resultado");
                    this._Resultado = value;
                    this.RaiseDataMemberChanged("Resultado");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name = "Product", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public PromotionProduct Product
        {
            get
            {
                return this._Product;
            }
            set
            {
                if ((this._Product != value))
                {
                    ValidateProperty("Product", value);
                    this.RaiseDataMemberChanging("Product");
                    this._Product = value;
                    this.RaiseDataMemberChanged("Product");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name = "ProductList", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Collections.Generic.List<PromotionProduct> ProductList
        {
            get
            {
                return this._ProductList;
            }
            set
            {
                // List<T> has no equality operator overload, so this compares references:
                // assigning a different list with the same items counts as a change, while
                // reassigning the same list object does nothing.
                if ((this._ProductList != value))
                {
                    ValidateProperty("ProductList", value);
                    this.RaiseDataMemberChanging("ProductList");
                    this._ProductList = value;
                    this.RaiseDataMemberChanged("ProductList");
                }
            }
        }
        
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Key()]
        public Guid EntityUniqueKey
        {
            get
            {
                // Same lazy rule as in PromotionProduct: the first read of an empty key generates
                // and stores a new Guid, and later reads return it.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // An assigned key replaces the generated one and goes through validation and both
                // notifications like any other member.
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
