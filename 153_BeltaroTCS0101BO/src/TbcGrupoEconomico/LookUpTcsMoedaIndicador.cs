/*
 * Holds one row of a lookup over the TCS_MOEDA_INDICADOR entity, as the class-level
 * FunctionalPoint string names it. It is a plain data carrier that serializes both through
 * DataContract and as XML attributes. IdMoedaIndicador is the key and NomeMoeda is the text shown
 * to the user. Neither setter raises a change notification, so nothing outside the instance is
 * told about edits.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// Functional Point defining the documentation of the current BO.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TCS_MOEDA_INDICADOR];DisplayName[Look Up TCS_MOEDA_INDICADOR];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    [Serializable]
    [DataContract(IsReference=false)]
    public class LookUpTcsMoedaIndicador
    {
        #region Properties
        /// <summary>
        /// Key of the lookup, defaulting to 0 on a new instance. Its DisplayAttribute sets
        /// AutoGenerateField = false, so generated forms and grids leave it out while still showing
        /// the Moeda column.
        /// </summary>
        private short _IdMoedaIndicador;
        /// <summary>
        /// Functional Point defining the documentation of the current BO.
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Moeda Indicador", Description="", Order = 0, AutoGenerateField = false)]
        [Editable(true)]
        public short IdMoedaIndicador
        {
            get
            {
                return this._IdMoedaIndicador;
            }
            set
            {
                // The inequality check only skips a redundant write. No side effect happens on
                // either branch.
                if ((this._IdMoedaIndicador != value))
                {
                    this._IdMoedaIndicador = value;
                }
            }
        }

        /// <summary>
        /// Null until it is set. The StringLength(25) limit is enforced only where DataAnnotations
        /// validation runs; this setter accepts text of any length.
        /// </summary>
        private string _NomeMoeda;
        /// <summary>
        /// Functional Point defining the documentation of the current BO.
        /// </summary>
        [StringLength(25)]
        [DataMember()]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Moeda", Description="", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        public string NomeMoeda
        {
            get
            {
                return this._NomeMoeda;
            }
            set
            {
                // String != compares by content, so assigning equal text leaves the field as it
                // is.
                if ((this._NomeMoeda != value))
                {
                    this._NomeMoeda = value;
                }
            }
        }
        #endregion

    }
}
