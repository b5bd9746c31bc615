/*
 * A serializable lookup row pairing a module's Guid key with a short module description, exposed
 * to data-contract and XML serialization as attributes and annotated for display, editing and the
 * FunctionalPoint metadata. UidModulo is the key named in the class-level Entities[:UidModulo]
 * entry, and DescModulo is the field shown to the user.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
    /// <summary>
    /// BO proveniente da tabela TcsModuloGrupoDetalhe.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModulo];EdmEntityName[]")]
    [DataContract(IsReference = false)]
    public class LookUpTcsModuloDoGrupoDetalhe
    {
        /// <summary>
        /// Backing field for the key; it holds Guid.Empty until a value is assigned.
        /// </summary>
        private Guid _UidModulo;

        [Display(Description = "", Name = "", GroupName = "", Order = 0, AutoGenerateField = false)]
        [Key]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [DataMember()]
        public Guid UidModulo
        {
            get
            {
                return _UidModulo;
            }
            set
            {
                // The write happens only when the value differs, and nothing else reacts to it, so
                // assigning an equal Guid leaves the field untouched.
                if (_UidModulo != value)
                {
                    this._UidModulo = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the description; it stays null until assigned.
        /// </summary>
        private String _DescModulo;

        /// <summary>
        /// StringLength caps the text at 6 characters only for validators that read the annotation;
        /// the setter below stores longer strings unchanged.
        /// </summary>
        [Display(Description = "", Name = "Módulo", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [XmlAttribute()]
        [StringLength(maximumLength: 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [DataMember()]
        public string DescModulo
        {
            get
            {
                return _DescModulo;
            }
            set
            {
                // String inequality here compares by content, so assigning equal text skips the
                // write even when the two instances differ.
                if (_DescModulo != value)
                {
                    this._DescModulo = value;
                }
            }
        }
    }
}
