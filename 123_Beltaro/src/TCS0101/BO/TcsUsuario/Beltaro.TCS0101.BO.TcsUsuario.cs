/*
 * Defines two client-side WCF RIA Services data types: a lookup entity keyed by a transaction Guid
 * with two short text fields, and a complex object with no members. Each entity property setter
 * does nothing unless the value differs. When it does differ, it raises the changing notification,
 * validates the new value against the property's attributes, stores it and then raises the changed
 * notification. GetIdentity exposes the Guid key so the client entity tracking can tell instances
 * apart.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsUsuarioRegraTransacao : Entity
    {
        
        private string _classeNome;
        
        private string _descTransacao;
        
        /// <summary>
        /// Backs the UidTransacao key property and is also the value GetIdentity returns, so both
        /// always agree.
        /// </summary>
        private System.Guid _uidTransacao;

        public LookUpTcsUsuarioRegraTransacao()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(AutoGenerateField=false, Order=0)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [XmlAttribute()]
        public System.Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Assigning the same Guid again raises no notifications and runs no validation.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    // Validation runs before the field is written, so attribute rules are checked
                    // against the incoming value, not the stored one.
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                // String inequality compares contents, so setting an equal string, or null over
                // null, is a no-op.
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=2)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                if ((this._classeNome != value))
                {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Two instances with the same UidTransacao share one identity; a new instance starts at
        /// Guid.Empty until the key is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidTransacao;
        }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty data contract under the same namespace as the
    /// entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class TcsFiltroExpressaoViewVisualStateRule : ComplexObject
    {
        
        public TcsFiltroExpressaoViewVisualStateRule()
        {
        }
    }
}
