/*
 * Defines a client-side user lookup entity holding a display name and a Guid key, exposed for
 * data-contract and XML serialization. Both property setters follow the same sequence: skip when
 * unchanged, announce the coming change, validate, store, then announce completion. The Guid key
 * also serves as the entity's identity. Warning 1591 (missing XML comment) is suppressed here and
 * restored after the namespace.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Look Up TCS_USUARIO
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Usuários];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto")]
    public sealed class LookUpTcsUsuario : Entity
    {

        private string _nomeUsuario;

        private Guid _uidUsuario;

        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpTcsUsuario"/> class.
        /// Default constructor.
        /// </summary>
        public LookUpTcsUsuario()
        {
        }

        /// <summary>
        /// Nome Usuário
        /// </summary>
        [DataMember()]
        [Display(Name = "Nome Usuario", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(250)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                // An equal value returns early, so reassigning the same name raises no change
                // notifications; null compared with null counts as equal.
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    // Validation runs before the field is written, so the attributes above, such
                    // as the 250-character limit, are checked against the incoming value rather
                    // than the stored one.
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }

        /// <summary>
        /// Uid usuario
        /// </summary>
        [DataMember()]
        [Display(Name = "Uid Usuario", Order = 1, AutoGenerateField = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [RoundtripOriginal()]
        public Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                // Guid comparison is by value, so setting an identical Guid from another instance
                // is a no-op.
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        /// <summary>
        /// Returns the key field boxed as an object, so two instances with the same UidUsuario
        /// report the same identity.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._uidUsuario;
        }
    }
}

#pragma warning restore 1591
