/*
 * Carries a TCS_PERFIL row's key, IdPerfil, together with its description so a lookup can show
 * both; both fields serialize as XML attributes and data members. Display Order puts DescPerfil
 * first (0) and IdPerfil second (1), and only IdPerfil carries Key. Setters store a new value only
 * when it differs, by value for the int and by string content for DescPerfil.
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
    [FunctionalPoint("ClassDescription[Look Up TCS_PERFIL];DisplayName[Look Up TCS_PERFIL];Height[0];Width[0];Entities[TCS_PERFIL:IdPerfil];EdmEntityName[TCS_PERFIL]")]
    public class LookUpTcsPerfil
    {
        private string _DescPerfil;
        private int _IdPerfil;

        /// <summary>
        /// The 60-character limit is a DataAnnotations rule that applies only when a validator
        /// runs. The setter itself stores longer strings, and null passes the rule.
        /// </summary>
        [Editable(true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PERFIL.DESC_PERFIL]")]
        [Display(Name = "Desc Perfil", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        public string DescPerfil
        {
            get
            {
                return this._DescPerfil;
            }
            set
            {
                if (_DescPerfil != value)
                {
                    this._DescPerfil = value;
                }
            }
        }

        [Editable(true)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PERFIL.ID_PERFIL]")]
        [Display(Name = "Id Perfil", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                if (_IdPerfil != value)
                {
                    this._IdPerfil = value;
                }
            }
        }
    }
}
