#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// A result of the promotion processor: an item of the sale that reached a promotion filter (PromotionFilterReached).
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "PromotionItemReached.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "PromotionItemReached")]
    public class PromotionItemReached : Beltaro.Data.Entity
    {
        int _IdPromotionFilterReached;
        Guid _entityParentUniqueKey;
        PromotionFilterReached _PromotionFilterReached;
        Guid _entityUniqueKey;

        /// <summary>
        /// A one-element list holding only this instance: the class has no child entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "IdPromotionFilterReached", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int IdPromotionFilterReached
        {
            get
            {
                return this._IdPromotionFilterReached;
            }
            set
            {
                if ((this._IdPromotionFilterReached != value))
                {
                    ValidateProperty("IdPromotionFilterReached", value);
                    this.RaiseDataMemberChanging("IdPromotionFilterReached");
                    this._IdPromotionFilterReached = value;
                    this.RaiseDataMemberChanged("IdPromotionFilterReached");
                }
            }
        }

        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Guid EntityParentUniqueKey
        {
            get
            {
                return this._entityParentUniqueKey;
            }
            set
            {
                if ((this._entityParentUniqueKey != value))
                {
                    ValidateProperty("EntityParentUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityParentUniqueKey");
                    this._entityParentUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityParentUniqueKey");
                }
            }
        }

        /// <summary>
        /// The reached filter this item belongs to (PromotionFilterReached.PromotionItemReachedList).
        /// </summary>
        [DataMember(Name = "PromotionFilterReached", EmitDefaultValue = true)]
        [Include()]
        [System.Xml.Serialization.XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_PromotionFilterReached_PromotionItemReached", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public PromotionFilterReached PromotionFilterReached
        {
            get
            {
                return this._PromotionFilterReached;
            }
            set
            {
                if ((this._PromotionFilterReached != value))
                {
                    this._PromotionFilterReached = value;
                    this.RaisePropertyChanged("PromotionFilterReached");
                }
            }
        }

        /// <summary>
        /// The key, as in the service's other result entities: a new Guid on the first read of an
        /// unkeyed instance.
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
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
    }
}

#pragma warning restore 1591
