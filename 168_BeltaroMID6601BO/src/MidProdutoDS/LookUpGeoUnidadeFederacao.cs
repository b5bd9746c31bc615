/*
 * Holds one lookup row of three values, a description, a short key and a short code, as a
 * serializable class whose attributes drive data-contract and XML-attribute serialization, display
 * labels and order, length limits and filter keys. Each property wraps a private field, and its
 * setter writes only when the new value differs; nothing else runs on a change.
 */
namespace Beltaro.MID6601.BO.MidProdutoDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Uf];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        private string _DescUf;
        private short _IdUf;
        private string _SiglaUf;
        /// <summary>
        /// StringLength(60) is only metadata: the setter does not check it, so a longer string is
        /// stored as given unless a validator reads the attribute.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [StringLength(60)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Uf", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                if ((this._DescUf != value))
                {
                    this._DescUf = value;
                }
            }
        }

        /// <summary>
        /// IdUf is marked as the key; as a short it is 0 on a new instance, while both strings
        /// start as null.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [Display(Name="Id Uf", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        public short IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if ((this._IdUf != value))
                {
                    this._IdUf = value;
                }
            }
        }

        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [DataMember()]
        [XmlAttribute()]
        [Display(Name="Sigla Uf", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [StringLength(10)]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                if ((this._SiglaUf != value))
                {
                    this._SiglaUf = value;
                }
            }
        }
    }
}
