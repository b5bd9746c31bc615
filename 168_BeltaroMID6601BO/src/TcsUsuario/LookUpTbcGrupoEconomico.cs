/*
 * Holds the key of one TBC_GRUPO_ECONOMICO row as a lookup object that can travel by data
 * contract, binary or XML serialization, with IdGpecon written as an XML attribute. The
 * DataAnnotations mark IdGpecon as the key and give its display name and order. The
 * FunctionalPoint strings hold class and field settings as bracketed key[value] pairs separated by
 * semicolons.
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
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;

        [Editable(true)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "Id Gpecon", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }
    }
}
