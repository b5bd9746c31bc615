/*
 * Represents, on the client, an access record that ties together an application, a company, a
 * user, a token and an access group, each held as a Guid. Each property setter does the same steps
 * when the value really changes: it announces the change, validates the incoming value, stores it,
 * then announces completion. GetIdentity combines the three properties marked as keys into one
 * composite key. The token and access group can therefore change without altering which entity an
 * instance is taken to be.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    #region AcessoRoundtripOriginal
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="Acesso")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", PrimaryKeys="Acesso.EntityUniqueKey")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Acesso];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class Acesso : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// These backing fields hold the current values. The setters write them, and GetIdentity
        /// reads them directly instead of going through the properties.
        /// </summary>
        private System.Guid _token;
        
        private System.Guid _uidAplicacao;
        
        private System.Guid _uidEmpresa;
        
        private System.Guid _uidGrupoAcesso;
        
        private System.Guid _uidUsuario;
        
        #region Constructors
        public Acesso()
        {
        }
        #endregion
        
        /// <summary>
        /// Token is not part of the identity. RoundtripOriginal keeps its pre-edit value alongside
        /// any change, so that value travels with updates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[]")]
        public System.Guid Token
        {
            get
            {
                return this._token;
            }
            set
            {
                // Assigning the value already held does nothing: no change notifications are
                // raised and no validation runs.
                if ((this._token != value))
                {
                    // Changing is raised before the field is overwritten, so the entity can still
                    // capture the old value for change tracking and the original-value roundtrip.
                    this.RaiseDataMemberChanging("Token");
                    // Validation runs while the field still holds the old value, so validators
                    // such as the required rule declared above check the proposed value.
                    this.ValidateProperty("Token", value);
                    this._token = value;
                    // Changed fires only after the store, so listeners that read Token at this
                    // point see the new value.
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }
        
        /// <summary>
        /// UidAplicacao is one of three key-marked properties and is the first component of the
        /// composite identity built in GetIdentity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
            "];FilterDataKey[]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid UidAplicacao
        {
            get
            {
                return this._uidAplicacao;
            }
            set
            {
                if ((this._uidAplicacao != value))
                {
                    this.RaiseDataMemberChanging("UidAplicacao");
                    // Because this field feeds GetIdentity, storing a new value here changes the
                    // identity the entity reports, not just its data.
                    this.ValidateProperty("UidAplicacao", value);
                    this._uidAplicacao = value;
                    this.RaiseDataMemberChanged("UidAplicacao");
                }
            }
        }
        
        /// <summary>
        /// UidEmpresa is the second key component, so instances that differ only in company get
        /// different identities.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
            "];FilterDataKey[]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid UidEmpresa
        {
            get
            {
                return this._uidEmpresa;
            }
            set
            {
                if ((this._uidEmpresa != value))
                {
                    this.RaiseDataMemberChanging("UidEmpresa");
                    this.ValidateProperty("UidEmpresa", value);
                    this._uidEmpresa = value;
                    this.RaiseDataMemberChanged("UidEmpresa");
                }
            }
        }
        
        /// <summary>
        /// UidGrupoAcesso has no Key attribute, so two instances that differ only in access group
        /// report the same identity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[]")]
        public System.Guid UidGrupoAcesso
        {
            get
            {
                return this._uidGrupoAcesso;
            }
            set
            {
                if ((this._uidGrupoAcesso != value))
                {
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    this.ValidateProperty("UidGrupoAcesso", value);
                    this._uidGrupoAcesso = value;
                    this.RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }
        
        /// <summary>
        /// UidUsuario is the third and last key component; its place after UidEmpresa matches the
        /// argument order in GetIdentity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
            "];FilterDataKey[]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    // As with the other key fields, this store changes the composite identity;
                    // validation has already run against the proposed value.
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Supplies the identity the client uses to tell entity instances apart, built from field
        /// values rather than object references.
        /// </summary>
        public override object GetIdentity()
        {
            // Argument order is application, company, user. For example, two instances with equal
            // values in these three fields but a different Token or UidGrupoAcesso yield equal
            // keys, while changing any one of the three yields a different key.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._uidAplicacao, this._uidEmpresa, this._uidUsuario);
        }
    }
    #endregion
}
