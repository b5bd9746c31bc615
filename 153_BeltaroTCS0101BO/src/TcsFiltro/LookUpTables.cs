/*
 * Single-column lookup row that holds one table-name text as its key. It serializes as one XML
 * attribute and one data member, and its setter only stores a value that differs from the current
 * one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Tabelas];Height[0];Width[0];EdmEntityName[]")]
    public class LookUpTables 
    {
        #region Primitive Properties
        /// <summary>
        /// Field is the whole key, so key-aware consumers treat rows with equal text as one entity.
        /// The 250-character limit is not enforced by the setter.
        /// </summary>
        private string _Field;
        /// <summary>
        /// Nome
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [StringLength(250)]
        [Key]
        [Display(Name = "Nome", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public string Field
        {
            get { return _Field; }
            set
            {
                if (_Field != value)
                {
                    _Field = value;
                }
            }
        }
        #endregion
        #region Structural Properties
        #endregion
    }
}
