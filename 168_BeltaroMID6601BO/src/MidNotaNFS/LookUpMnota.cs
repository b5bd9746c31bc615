/*
 * Carries only the integer key of a MID_NOTA record as a serializable, key-marked property, so a
 * note can be referenced by IdNota alone; the FunctionalPoint strings hold its display metadata
 * and link the property to the MID_NOTA.ID_NOTA filter column.
 */
namespace Beltaro.MID6601.BO.MidNotaNFS
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Runtime.Serialization;
    using System.Data.Objects;
    using Beltaro.Business.Tools;
		
    /// <summary>
    /// Classe que representa LookUpMnota do sistema
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_NOTA];DisplayName[Look Up MID_NOTA];Height[0];Width[0];Entities[MID_NOTA:IdNota];EdmEntityName[MID_NOTA]")]
    public class LookUpMnota
    {
        /// <summary>
        /// Chave do Id Nota
        /// </summary>
        private int _IdNota;
        
        /// <summary>
        /// Obtém ou define o valor para Id Nota
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.ID_NOTA]")]
        [Key()]
        [DataMember()]
        public int IdNota
        {
            // Returns the backing field, which is 0 until it is first set.
            get
            {
                return this._IdNota;
            }
            
            set
            {
                // Writes only when the value changes, so setting the same IdNota again does
                // nothing.
                if (this._IdNota != value)
                {
                    this._IdNota = value;
                }
             }
        }
    }
}
