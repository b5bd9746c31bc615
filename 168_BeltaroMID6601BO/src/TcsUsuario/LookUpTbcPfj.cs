/*
 * Wraps the nullable key of a TBC_PFJ row for serialization and display, and marks IdPfj as the
 * key. The setter compares with the lifted != operator: starting from null, setting 7 stores it,
 * while setting null again leaves the field as it is. Unlike the other lookups here, the class
 * FunctionalPoint string lists no Entities entry.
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
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        private Nullable<int> _IdPfj;

        [Editable(true)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        [Display(Name = "Id Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        public Nullable<int> IdPfj
        {
            get
            {
                return this._IdPfj;
            }
            set
            {
                if (_IdPfj != value)
                {
                    this._IdPfj = value;
                }
            }
        }
    }
}
