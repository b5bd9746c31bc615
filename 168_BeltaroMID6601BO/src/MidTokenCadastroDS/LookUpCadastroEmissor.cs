/*
 * Defines a serializable lookup record that carries only the integer key of a MID_CADASTRO row.
 * Its attributes let it be sent as a data contract, written as XML attributes, and described to
 * the FunctionalPoint attribute.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    #region LookUpCadastroEmissor

    /// <summary>
    /// Serializable together with DataContract(IsReference = false) writes instances by value, so
    /// two references to one object are serialized as two separate copies.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    [DataContract(IsReference = false)]
    public class LookUpCadastroEmissor
    {
        /// <summary>
        /// Defaults to 0 until set, so an unassigned key cannot be told apart from a row whose id
        /// really is 0.
        /// </summary>
        private int _IdCadastro;

        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [XmlAttribute()]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // The setter writes only when the value differs, and nothing else happens on
                // change, so it acts as a plain assignment.
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }

    }

#endregion
	
}
