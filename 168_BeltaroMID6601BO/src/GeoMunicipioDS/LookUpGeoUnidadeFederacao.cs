/*
 * Describes a lookup row with a short key and a text code, written both as XML attributes and as a
 * data contract; its attributes carry the field order, labels, length limit and filter keys that
 * other code reads when showing or filtering rows.
 */
namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance in full instead
    /// of tracking shared references.
    /// </summary>
    [Serializable()]
    /// <summary>
    /// Summary description for LookUpGeoUnidadeFederacao
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region DC properties declaration

        /// <summary>
        /// Field SNF_IDUF
        /// </summary>
        private short _IdUf;
        /// <summary>
        /// Field SNF_SIGLAUF
        /// </summary>
        private string _SiglaUf;

        #endregion

        #region DC properties definition

        /// <summary>
        /// Key marks IdUf as the row's identity, and XmlAttribute requires a simple value type such
        /// as this short.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                // The value is assigned only when it differs, and nothing else happens on a
                // change, so setting the same value does nothing.
                if (this._IdUf != value)
                {
                    this._IdUf = value;
                }
            }
        }

        /// <summary>
        /// StringLength(10) fails validation for codes over ten characters; null passes that check.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Sigla Uf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                if (this._SiglaUf != value)
                {
                    this._SiglaUf = value;
                }
            }
        }

        #endregion
    }
}
