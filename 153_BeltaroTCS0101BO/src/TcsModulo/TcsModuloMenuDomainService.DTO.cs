/*
 * Defines LookUpModuloMenuSuperior, a serializable lookup row that pairs a parent menu's Guid and
 * description with a menu description and its module Guid. All four values are data-contract
 * members written as XML attributes. Each is backed by a private field whose setter assigns only
 * when the value changes. Display order runs from 0 to 3, and both Guid members are excluded from
 * generated fields, so only the two descriptions are shown automatically.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// The class-level Entities entry ties TCS_MODULO_MENU to UidModuloMenuSuperior, matching the
    /// single Key member below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_MODULO_MENU];" +
                     "DisplayName[Look Up TCS_MODULO_MENU];" +
                     "Height[0];" +
                     "Width[0];" +
                     "Entities[TCS_MODULO_MENU:UidModuloMenuSuperior];" +
                     "EdmEntityName[TCS_MODULO_MENU]")]
    public class LookUpModuloMenuSuperior
    {
        
        private string _DescModuloMenuSuperior;

        /// <summary>
        /// Shown first under the name 'Menu' and limited by StringLength(60) for validators; the
        /// setter does not enforce the limit.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true,
                      Description="",
                      GroupName="",
                      Name="Menu",
                      Order=0)]
        [Editable(true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.DESC_MODULO_MENU]")]
        public string DescModuloMenuSuperior {
            get {
                return this._DescModuloMenuSuperior;
            }
            set {
                if ((this._DescModuloMenuSuperior != value)) {
                    this._DescModuloMenuSuperior = value;
                }
            }
        }
        
        private Guid _UidModuloMenuSuperior;

        /// <summary>
        /// This is the only Key in the class, so two rows with the same parent Guid share one
        /// identity whatever their descriptions. An unset value is Guid.Empty.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=false,
                      Description="",
                      GroupName="",
                      Name="Menu Superior",
                      Order=1)]
        [Key()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.UID_MODULO_MENU]")]
        public Guid UidModuloMenuSuperior {
            get {
                return this._UidModuloMenuSuperior;
            }
            set {
                if ((this._UidModuloMenuSuperior != value)) {
                    this._UidModuloMenuSuperior = value;
                }
            }
        }

        private string _DescModuloMenu;

        /// <summary>
        /// Shown at order 2 under the name 'Menu Superior', which is also the Display name of the
        /// hidden key at order 1. Its filter key goes through MODULO_MENU_SUPERIOR.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true,
                      Description = "",
                      GroupName = "",
                      Name = "Menu Superior",
                      Order = 2)]
        [Editable(true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU]")]
        public string DescModuloMenu
        {
            get
            {
                return this._DescModuloMenu;
            }
            set
            {
                if ((this._DescModuloMenu != value))
                {
                    this._DescModuloMenu = value;
                }
            }
        }

        private global::System.Guid _UidModulo;

        /// <summary>
        /// Hidden from generated fields and not part of the key, so rows for different modules that
        /// have the same parent Guid still share one identity.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false,
                      Description = "",
                      GroupName = "",
                      Name = "Uid Modulo",
                      Order = 3)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.UID_MODULO]")]
        public global::System.Guid UidModulo
        {
            get
            {
                return this._UidModulo;
            }
            set
            {
                if ((this._UidModulo != value))
                {
                    this._UidModulo = value;
                }
            }
        }
    }
}
