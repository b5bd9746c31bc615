/*
 * Represents one TCS_USUARIO row for look-up use on the client, with a display name of up to 250
 * characters and a Guid key. Each setter compares with the stored value and, only on a difference,
 * raises the changing notice, validates the new value, stores it and raises the changed notice.
 * GetIdentity hands the Guid key to the RIA Services Entity base for matching instances.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Class generated for the TCS_USUARIO table.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TbcGrupoEconomico")]
    [FunctionalPoint(@"ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    public sealed class LookUpTcsUsuario : Entity
    {
        private string _nomeUsuario;

        /// <summary>
        /// Key of the row; the class metadata lists it under Entities for TCS_USUARIO, and
        /// GetIdentity returns it.
        /// </summary>
        private Guid _uidUsuario;

        /// <summary>
        /// Initializes a new instance of the LookUpTcsUsuario class.
        /// </summary>
        public LookUpTcsUsuario()
        {
        }

        /// <summary>
        /// Gets or sets the 'NomeUsuario' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Nome", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [StringLength(250)]
        [XmlAttribute()]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                // Text compares by value, so an equal name, including null over null, changes
                // nothing.
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    // Validation sees the new name before the field does; a 251-character name
                    // breaks the declared 250-character limit at this point.
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidUsuario' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                // Guid comparison is by value, so assigning an equal Guid taken from another
                // instance is treated as no change.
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
        /// Gets the object's identity value.
        /// </summary>
        /// <returns>
        /// The identity value.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the Guid boxed; two look-up instances with equal UidUsuario values share one
            // identity whatever their names.
            return this._uidUsuario;
        }
    }
}
