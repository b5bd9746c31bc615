/*
 * Defines LookUpTcsUsuario, a serializable lookup row holding a user's name and its Guid key. Both
 * values are data-contract members written as XML attributes. Each property keeps its value in a
 * private backing field, and its setter writes only when the incoming value differs from the
 * stored one.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];" +
                     "DisplayName[Look Up TCS_USUARIO];" +
                     "Height[0];" +
                     "Width[0];" +
                     "Entities[TCS_USUARIO:UidUsuario];" +
                     "EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario
    {
        
        /// <summary>
        /// Backing field for NomeUsuario; it stays null until a value is set.
        /// </summary>
        private string _NomeUsuario;

        /// <summary>
        /// StringLength(250) is metadata for validators; the setter itself stores a longer string
        /// unchanged.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true,
                      Description="",
                      GroupName="",
                      Name="Usuário",
                      Order=0)]
        [Editable(true)]
        [StringLength(250)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario {
            get {
                return this._NomeUsuario;
            }
            set {
                if ((this._NomeUsuario != value)) {
                    this._NomeUsuario = value;
                }
            }
        }
        
        private Guid _UidUsuario;

        /// <summary>
        /// Key marks this Guid as the row identity; an instance that was never assigned carries
        /// Guid.Empty.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true,
                      Description="",
                      GroupName="",
                      Name="Uid Usuario",
                      Order=1)]
        [Key()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        public global::System.Guid UidUsuario {
            get {
                return this._UidUsuario;
            }
            set {
                if ((this._UidUsuario != value)) {
                    this._UidUsuario = value;
                }
            }
        }
    }
}
