/*
 * Holds one lookup row for the MID_NOTA_CC entity: a correction text and a nullable integer key.
 * Its attributes drive data-contract serialization, XML serialization and display order. The
 * FunctionalPoint metadata ties each property to a column of the entity. The property accessors do
 * nothing beyond reading and writing their backing fields.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    using ObjectSan = System.Object;

    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false), Serializable()]
    [FunctionalPoint(@"ClassDescription[Look Up MID_NOTA_CC];DisplayName[Nota CC];Height[0];Width[0];EdmEntityName[MID_NOTA_CC]")]
    public class LookUpMnotaCc
    {
        #region Primitive Properties

        private string _Correcao;
        /// <summary>
        /// Written as an XML attribute; the 1000-character StringLength limit applies only where
        /// data-annotation validation runs, since the setter accepts any length.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Correcao", Order = 0, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_CC.CORRECAO]")]
        [Editable(true)]
        [StringLength(1000)]
        public string Correcao
        {
            get
            {
                return this._Correcao;
            }
            set
            {
                if (this._Correcao != value)
                {
                    this._Correcao = value;
                }
            }
        }
    
        private Nullable<int> _IdNotaCc;
        /// <summary>
        /// Written as an XML element rather than an attribute, and marked as the key even though it
        /// may hold null.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        [Display(Name = @"Id Nota Cc", Order = 1, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_CC.ID_NOTA_CC]")]
        [Key()]
        [Editable(true)]
        public Nullable<int> IdNotaCc
        {
            get
            {
                return this._IdNotaCc;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so assigning null over null
                // leaves the field untouched.
                if (this._IdNotaCc != value)
                {
                    this._IdNotaCc = value;
                }
            }
        }

        #endregion
    }
}
