namespace Beltaro.ETL9003.BO.UploadCarga {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe de retorno para processamento realizado
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.UploadCarga", Name="SubmitResult")]
    public sealed class SubmitResult : Entity {
        
        private string _mensagemErro;
        
        private bool _resultado;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public SubmitResult() {
        }

        /// <summary>
        /// Gets or sets the value of the 'MensagemErro' property.
        /// </summary>
        [Key()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlAttributeAttribute()]
        public string MensagemErro {
            get {
                return this._mensagemErro;
            }
            set {
                // Assigning an equal value is ignored, so no change notifications or validation
                // run and the entity is not marked as modified.
                if ((this._mensagemErro != value))
                {
                    // The changing notification has to come before validation and the store, so
                    // the old value can still be captured as the original for the round trip.
                    this.RaiseDataMemberChanging("MensagemErro");
                    // Validation runs before the field is written, so a rejected value leaves the
                    // stored message unchanged.
                    this.ValidateProperty("MensagemErro", value);
                    this._mensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'Resultado' property.
        /// </summary>
        [Key()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlAttributeAttribute()]
        public bool Resultado {
            get {
                return this._resultado;
            }
            set {
                // Same order as for the message: a repeated value raises nothing, and a new value
                // is validated before it is stored.
                if ((this._resultado != value))
                {
                    this.RaiseDataMemberChanging("Resultado");
                    this.ValidateProperty("Resultado", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("Resultado");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of this Entity that can be used
        /// to look up the Entity.
        /// </summary>
        /// <returns>An object containing the key values to be used as an identifier.</returns>
        public override object GetIdentity() {
            // A null message means the key is incomplete, so no identity is returned and the
            // entity cannot be looked up by key yet.
            if ((this._mensagemErro == null))
            {
                return null;
            }
            // Both key parts go into the identity, so two results with the same message but
            // different flags are tracked as separate entities.
            return EntityKey.Create(this._mensagemErro, this._resultado);
        }
        
        /// <summary>
        /// Gets the Entity instance with the specified entity name.
        /// </summary>
        /// <param name="entityName">An entity name.</param>
        /// <returns>An entity instance if the Entity is found; otherwise, null.</returns>
        public Entity GetEntityInstanceByName(string entityName) {
            Entity entity = null;
            // Only the name of this entity type resolves to this instance; any other name,
            // including null, yields null.
            switch (entityName) {
                case "SubmitResult":
                    entity = this;
                    break;
            }
            return entity;
        }
    }
}
