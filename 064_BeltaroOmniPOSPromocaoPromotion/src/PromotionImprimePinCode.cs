#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// A result of the promotion processor: the PIN code to print for a promotion.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "PromotionImprimePinCode.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "PromotionImprimePinCode")]
    public class PromotionImprimePinCode : Beltaro.Data.Entity
    {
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

        /// <summary>
        /// The PIN code request, in the form the POS's service client sends it (ServiceClient.Promotion's
        /// PromotionImprimePinCode): the promotion and how many codes, the receipt (COO) and customer, and the store
        /// and terminal of the sale.
        /// </summary>
        [DataMember]
        public int IdPromocao { get; set; }

        [DataMember]
        public int Quantidade { get; set; }

        [DataMember]
        public long COO { get; set; }

        [DataMember]
        public int IdCrmPfj { get; set; }

        [DataMember]
        public int IdLoja { get; set; }

        [DataMember]
        public int IdTerminal { get; set; }

        [DataMember]
        public string CodLoja { get; set; }

        [DataMember]
        public string CodTerminal { get; set; }

        [DataMember]
        public DateTime DataAtendimento { get; set; }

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
