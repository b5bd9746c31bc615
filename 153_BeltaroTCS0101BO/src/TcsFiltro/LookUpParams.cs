/*
 * Serializable lookup row that pairs a type text with a key text. Both are plain strings whose
 * setters do no validation and raise no change notification. The attributes only describe the row
 * to data-contract, XML and DataAnnotations consumers.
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
    /// <summary>
    /// IsReference = false serializes each instance by value, so a row shared by two parents is
    /// written twice rather than referenced.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Parâmetros];Height[0];Width[0];EdmEntityName[]")]
    public class LookUpParams
    {
        #region Primitive Properties
        /// <summary>
        /// StringLength(250) is metadata only: the setter stores longer strings unchanged unless
        /// some validator reads the attribute. Display Order 0 puts Type before Value.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Tipo
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [StringLength(250)]
        [Display(Name = "Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public string Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                }
            }
        }

        /// <summary>
        /// Value, not Type, carries [Key], so key-aware consumers treat two rows with the same
        /// Value as the same entity.
        /// </summary>
        private string _Value;
        /// <summary>
        /// Nome
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [StringLength(250)]
        [Key]
        [Display(Name = "Nome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public string Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                }
            }
        }
        #endregion
        #region Structural Properties
        #endregion
    }
}
