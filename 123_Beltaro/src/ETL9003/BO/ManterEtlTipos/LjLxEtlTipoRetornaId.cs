namespace Beltaro.ETL9003.BO.ManterEtlTipos {
    
    
    /// <summary>
    /// Class LjLxEtlTipoRetornaId.
    /// </summary>
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ManterEtlTipos", Name="LjLxEtlTipoRetornaId")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie"+
        "rarchy[LjLxEtlTipoRetornaId];IsOlap[false];IsAggregationView[false];ForceAggreg"+
        "ationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true]"+
        ";TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO"+
        "];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class LjLxEtlTipoRetornaId : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Store the real IdEtlTipo member.
        /// </summary>
        private short _idEtlTipo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LjLxEtlTipoRetornaId"/> class.
        /// </summary>
        public LjLxEtlTipoRetornaId() {
        }
        /// <summary>
        /// IdEtlTipo is the entity key and the value GetIdentity returns. RoundtripOriginal sends
        /// its original value back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fals"+
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or"+
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass"+
            "[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDat"+
            "aKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Id Etl Tipo", Order=6)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public short IdEtlTipo {
            get {
                return this._idEtlTipo;
            }
            set {
                // Writing the current value again is skipped, so no changing, validation or
                // changed notifications fire. Otherwise the changing notice is raised before
                // validation and the store, and the changed notice only after the new value is in
                // place.
                if ((this._idEtlTipo != value)) {
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        /// <summary>
        /// Stores the real Origem member.
        /// </summary>
        private byte _origem;
        
        /// <summary>
        /// Origem is a required byte, so any value from 0 to 255 fits. It is sent back with its
        /// original value on update as well.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal"+
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O"+
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClas"+
            "s[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDa"+
            "taKey[LJ_LX_ETL_TIPO.ORIGEM]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Origem", Order=10)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.ORIGEM")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Origem {
            get {
                return this._origem;
            }
            set {
                // Same order as the IdEtlTipo setter. An unchanged value raises nothing, and the
                // changed notice follows the store.
                if ((this._origem != value)) {
                    this.RaiseDataMemberChanging("Origem");
                    this.ValidateProperty("Origem", value);
                    this._origem = value;
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }
        
        /// <summary>
        /// The identity is the key field alone, returned as a boxed short. Changing IdEtlTipo
        /// therefore changes how the entity set identifies this instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idEtlTipo;
        }
        
        /// <summary>
        /// Gets an entity instance by name
        /// </summary>
        /// <param name="entityName">The name of the entity to get</param>
        /// <returns>The entity instance</returns>
        public global::System.ServiceModel.DomainServices.Client.Entity GetEntityInstanceByName(string entityName) {
            global::System.ServiceModel.DomainServices.Client.Entity result = null;
            // Only this class's own name matches. Any other name, including null or an empty
            // string, returns null.
            switch (entityName) {
                case "LjLxEtlTipoRetornaId":
                    result = this;
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// This method will be invoked after a workspace entity is finished being added.
        /// </summary>
        public void OnAfterAdd() {
            // GetMainModule is called twice, once to check for null and once to use it. When no
            // main module is available, no business values are applied and only the id below is
            // assigned.
            if(global::Beltaro.Tools.ApplicationExtension.GetMainModule(global::System.Windows.Application.Current) != null) global::Beltaro.Tools.ApplicationExtension.GetMainModule(global::System.Windows.Application.Current).SetBusinessValues(this);
            // IdEtlTipo is set after SetBusinessValues, so it overrides any id that call assigns.
            // The value is the first two bytes of a new Guid read as a short and made
            // non-negative, so it lies in 0..32767. It goes through the property setter, so
            // validation and change notifications run as for a user edit.
            this.IdEtlTipo = (short)(System.BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & 0x7FFF);
        }
        
        /// <summary>
        /// This method will be invoked before a workspace entity is Deleted.
        /// </summary>
        public void OnBeforeDelete() {
        }
        
        /// <summary>
        /// Gets or sets the client context
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ManterEtlTiposDomainContext ClientContext {
            get;
            set;
        }
        
        /// <summary>
        /// This method loads details
        /// </summary>
        /// <param name="context">The client context instance</param>
        /// <param name="detailName">Detail name</param>
        /// <param name="force">Indicates that the details will be loaded again if it has already been loaded</param>
        public void LoadDetails(ManterEtlTiposDomainContext context = null, string detailName = "", bool force = false) {
        }
        
        /// <summary>
        /// This method will be invoked after the entity context is attached and the entities have 
        /// been Selected.
        /// </summary>
        /// <param name="context">The ClientContext that will be attached after the select</param>
        public void OnAfterSelect(ManterEtlTiposDomainContext context) {
        }
        
        /// <summary>
        /// Recalculate subquery after insert or delete
        /// </summary>
        /// <param name="context">The client context instance that will be used.</param>
        public void RequeryDetails(ManterEtlTiposDomainContext context) {
        }
        
        /// <summary>
        /// Gets the business control instance corresponding to the current entity type.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                // Null until a client context is attached. Otherwise the business control comes
                // from that context, not from this entity.
                return ((this.ClientContext == null) ? null : ((global::Beltaro.Tools.IBusinessContextControl)(this.ClientContext.BusinessControl)));
            }
        }
        /// <summary>
        /// Store the real IdEtlTipoStateRule member.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
        
        /// <summary>
        /// Gets or sets the StateRule of the IdEtlTipo property
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.Tools.VisualStateRule IdEtlTipoStateRule {
            get {
                return this._IdEtlTipoStateRule;
            }
            set {
                // Rules are compared by reference, so assigning the same rule instance again
                // raises no notification. RaisePropertyChanged only informs bindings and does not
                // record an edit to the entity. The rule is also excluded from serialization.
                if ((this._IdEtlTipoStateRule != value)) {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        /// <summary>
        /// Store the real OrigemStateRule member.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _OrigemStateRule;
        
        /// <summary>
        /// Gets or sets the StateRule of the Origem property
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.Tools.VisualStateRule OrigemStateRule {
            get {
                return this._OrigemStateRule;
            }
            set {
                // Same reference check and binding-only notification as IdEtlTipoStateRule.
                if ((this._OrigemStateRule != value)) {
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }
    }
}
