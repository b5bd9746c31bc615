/*
 * Defines client-side data types for a store-selection lookup in a store-creation wizard.
 * LookUpLojasVarejo is an entity with a branch code and a branch name. The branch code is its key
 * and the identity the client framework uses to tell instances apart. Both property setters follow
 * the same sequence: raise a changing notification, validate, store the value, then raise a
 * changed notification. WizardLjLxEtlTipoVisualStateRule is a complex object with no members of
 * its own.
 */
namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// Classe LookUpLojasVarejo
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Seleção de Lojas Varejo];Height[0];Width[0];EdmEntityName[LOJAS_VAREJO]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl")]
    public sealed class LookUpLojasVarejo : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing field for the key property; GetIdentity returns it directly, so identity is null
        /// until CodigoFilial is set.
        /// </summary>
        private string _codigoFilial;
        private string _filial;
        public LookUpLojasVarejo()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Codigo Filial", Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoFilial
        {
            get
            {
                return this._codigoFilial;
            }
            set
            {
                // Skips the notifications and validation when the same value is assigned again, so
                // no change is recorded for a no-op set.
                if ((this._codigoFilial != value))
                {
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // Validation runs before the field is assigned, so it checks the incoming
                    // value against the property's attributes, such as the six-character length
                    // limit.
                    this.ValidateProperty("CodigoFilial", value);
                    this._codigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Filial", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
        public string Filial
        {
            get
            {
                return this._filial;
            }
            set
            {
                // Same compare, notify, validate and assign sequence as CodigoFilial, here with a
                // 25-character length limit.
                if ((this._filial != value))
                {
                    this.RaiseDataMemberChanging("Filial");
                    this.ValidateProperty("Filial", value);
                    this._filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Entities with equal CodigoFilial values yield equal identities, so the framework treats
        /// them as the same record.
        /// </summary>
        public override object GetIdentity()
        {
            return this._codigoFilial;
        }
    }
    /// <summary>
    /// Classe WizardLjLxEtlTipoVisualStateRule
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl")]
    public sealed class WizardLjLxEtlTipoVisualStateRule : System.ServiceModel.DomainServices.Client.ComplexObject
    {
        /// <summary>
        /// Carries only its data contract and no state of its own.
        /// </summary>
        public WizardLjLxEtlTipoVisualStateRule()
        {
        }
    }
}
