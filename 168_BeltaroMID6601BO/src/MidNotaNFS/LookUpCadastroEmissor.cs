/*
 * Carries only the integer key of a MID_CADASTRO record, exposed as a serializable, key-marked
 * property so the record can be looked up and passed between tiers by IdCadastro alone; the
 * FunctionalPoint strings on the class and the property hold its display metadata, and
 * FilterDataKey ties the property to the MID_CADASTRO.ID_CADASTRO column.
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
    /// Classe que representa LookUpCadastroEmissor do sistema
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {
        /// <summary>
        /// Chave do Id Cadastro
        /// </summary>
        private int _IdCadastro;
        
        /// <summary>
        /// Obtém ou define o valor para Id Cadastro
        /// </summary>
        [XmlAttribute]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Id Cadastro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [Key()]
        public int IdCadastro
        {
            // Returns the backing field, which stays 0 until a value is assigned.
            get
            {
                return this._IdCadastro;
            }
            
            set
            {
                // Assigning an equal value leaves the field untouched, and no other side effect
                // follows either way.
                if (this._IdCadastro != value)
                {
                    this._IdCadastro = value;
                }
             }
        }
    }
}
