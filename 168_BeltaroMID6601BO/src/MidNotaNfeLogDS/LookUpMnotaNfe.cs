/*
 * Holds one lookup row for the MID_NOTA_NFE entity, identified only by its integer key IdNota,
 * with the same serialization and FunctionalPoint metadata pattern as the other lookup classes.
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
    [FunctionalPoint(@"ClassDescription[Look Up MID_NOTA_NFE];DisplayName[Look Up MID_NOTA_NFE];Height[0];Width[0];Entities[MID_NOTA_NFE:IdNota];EdmEntityName[MID_NOTA_NFE]")]
    public class LookUpMnotaNfe
    {
        #region Primitive Properties

        /// <summary>
        /// Being a non-nullable int, the key reads 0 on a new instance until it is set.
        /// </summary>
        private int _IdNota;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Id Nota", Order = 0, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
        [Key()]
        [Editable(true)]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // The equality check only skips a redundant assignment; the result is the same
                // either way, as no change notification is raised.
                if (this._IdNota != value)
                {
                    this._IdNota = value;
                }
            }
        }

        #endregion
    }
}
