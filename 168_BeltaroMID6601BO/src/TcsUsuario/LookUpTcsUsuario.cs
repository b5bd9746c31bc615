/*
 * Holds the Guid key of one TCS_USUARIO row, UidUsuario, as a serializable lookup marked as the
 * entity key, with XML serialization writing the Guid as an attribute string. The setter compares
 * Guids by value, so assigning an equal Guid created elsewhere leaves the field as it is.
 * FunctionalPoint strings give the class and field settings in key[value] form.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.MID6601.BO.TcsUsuario;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario
    {
        private System.Guid _UidUsuario;

        [Editable(true)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Display(Name = "Uid Usuario", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        public System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if (_UidUsuario != value)
                {
                    this._UidUsuario = value;
                }
            }
        }
    }
}
