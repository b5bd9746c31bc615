/*
 * Holds a single lookup value, RedeLojas, for the FILIAIS entity, with attributes that let it be
 * serialized as a data contract member or an XML attribute and that give its display name,
 * six-character limit and filter key.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]")]
    public class LookUpFiliais
    {
        
        #region Propriedades

        /// <summary>
        /// Backing field for RedeLojas; it stays null until a value is set.
        /// </summary>
        private String _RedeLojas;
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.REDE_LOJAS]")]
        [StringLength(6)]
        [Display(Name="Rede Lojas", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public String RedeLojas
        {
            get
            {
                return this._RedeLojas;
            }
            set
            {
                // String inequality compares by value, so assigning equal text leaves the field
                // untouched.
                if ((this._RedeLojas != value))
                {
                    this._RedeLojas = value;
                }
            }
        }
        
        #endregion
    }
}
