/*
 * Holds one row of a lookup over the TCS_USUARIO entity, pairing a user's display name with the
 * Guid that identifies the user. The class attribute lists UidUsuario under Entities, and the
 * property carries [Key], so rows are matched by that Guid and not by name. Both properties
 * serialize as XML attributes and as data members. The setters store new values without raising
 * any change notification.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// Functional Point defining the documentation of the current BO.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [Serializable()]
    [DataContract(IsReference=false)]    
    public class LookUpTcsUsuario
    {
        #region Properties
        /// <summary>
        /// Display name, null until set. StringLength(250) is checked only by DataAnnotations
        /// validation; the setter itself does not cut or reject longer text.
        /// </summary>
        private string _NomeUsuario;
        /// <summary>
        /// Functional Point defining the documentation of the current BO.
        /// </summary>
        [StringLength(250)]
        [DataMember()]
        [XmlAttribute()]
        [DisplayAttribute(Name="Nome", Description="", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                if ((this._NomeUsuario != value))
                {
                    this._NomeUsuario = value;
                }
            }
        }
        
        /// <summary>
        /// Identifier of the user and key of the lookup. It is shown in generated UI at Order 1,
        /// after the name.
        /// </summary>
        private Guid _UidUsuario;
        /// <summary>
        /// Functional Point defining the documentation of the current BO.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Uid Usuario", Description="", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        public Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                // Guid equality compares all 16 bytes, so only a different identifier overwrites
                // the field.
                if ((this._UidUsuario != value))
                {
                    this._UidUsuario = value;
                }
            }
        }
        #endregion
    }
}
