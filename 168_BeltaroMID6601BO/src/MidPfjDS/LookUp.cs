/*
 * Declares three serializable lookup classes, LookUpTbcGrupoEconomico, LookUpGeoUnidadeFederacao
 * and LookUpGeoMunicipio, each holding a key plus descriptive fields. The classes share no state
 * and need no call order: a caller creates an instance, sets its properties and hands it to
 * DataContractSerializer, XmlSerializer or a UI that reads the DataAnnotations metadata. Each
 * property wraps a private backing field, and its attributes carry the key marker, display order
 * and text-length limits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    /// <summary>
    /// With DataContract only DataMember members go through DataContractSerializer, and IsReference
    /// = false writes every instance by value, with no shared object identity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {

        /// <summary>
        /// Starts as null until set; StringLength validation treats null as valid, so an unset
        /// description passes the 60-character check.
        /// </summary>
        private String _DescGrupoEconomico;

        /// <summary>
        /// XmlAttribute makes XmlSerializer write this value as an attribute of the element rather
        /// than as a child element. Order 0 places it before IdGpecon in generated field lists.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public String DescGrupoEconomico
        {

            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // The string != operator compares values ordinally. Nothing besides the assignment
                // runs here, so an equal value leaves the field as it was either way.
                if (this._DescGrupoEconomico != value)
                {

                    this._DescGrupoEconomico = value;
                };
            }
        }

        private System.Int32 _IdGpecon;

        /// <summary>
        /// Key marks IdGpecon as the identifier of this class; its default of 0 stands until a
        /// value is set.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Int32 IdGpecon
        {

            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {

                    this._IdGpecon = value;
                };
            }
        }
    }


    /// <summary>
    /// Unlike the other two classes, its FunctionalPoint string carries no Entities entry, only
    /// EdmEntityName.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {

        private String _DescUf;

        [Display(Name = "Desc Uf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public String DescUf
        {

            get
            {
                return this._DescUf;
            }
            set
            {
                if (this._DescUf != value)
                {

                    this._DescUf = value;
                };
            }
        }

        /// <summary>
        /// Int16 limits the value to -32768 through 32767. IdUfMunicipio uses the same type, so an
        /// IdUf value copies into it without conversion.
        /// </summary>
        private System.Int16 _IdUf;

        /// <summary>
        /// AutoGenerateField = false leaves this key out of automatically generated fields, while
        /// Order 1 still sets its place between DescUf and SiglaUf.
        /// </summary>
        [Editable(true)]
        [Key()]
        [XmlAttribute]
        [DataMember]
        [Display(Name = "Id Uf", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public System.Int16 IdUf
        {

            get
            {
                return this._IdUf;
            }
            set
            {
                if (this._IdUf != value)
                {

                    this._IdUf = value;
                };
            }
        }

        private String _SiglaUf;

        /// <summary>
        /// StringLength(10) fails validation for any text longer than 10 characters; shorter text
        /// and null pass.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public String SiglaUf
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
                };
            }
        }
    }

    /// <summary>
    /// Carries the identifying fields of its federation unit next to its own, so one instance holds
    /// a municipality and its UF without a second lookup.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Municipio];Height[0];Width[0];Entities[GEO_MUNICIPIO:IdMunicipio];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipio
    {

        private String _DescMunicipio;

        [Display(Name = "Descrição Municipio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public String DescMunicipio
        {

            get
            {
                return this._DescMunicipio;
            }
            set
            {
                if (this._DescMunicipio != value)
                {

                    this._DescMunicipio = value;
                };
            }
        }

        private System.Int32 _IdMunicipio;

        [XmlAttribute]
        [Key()]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Municipio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public System.Int32 IdMunicipio
        {

            get
            {
                return this._IdMunicipio;
            }
            set
            {
                if (this._IdMunicipio != value)
                {

                    this._IdMunicipio = value;
                };
            }
        }

        private System.Int16 _IdUfMunicipio;

        /// <summary>
        /// Its filter key runs two levels, from GEO_MUNICIPIO through GEO_UNIDADE_FEDERACAO. It has
        /// no Key attribute, so IdMunicipio stays the only key of this class.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public System.Int16 IdUfMunicipio
        {

            get
            {
                return this._IdUfMunicipio;
            }
            set
            {
                if (this._IdUfMunicipio != value)
                {

                    this._IdUfMunicipio = value;
                };
            }
        }

        private String _SiglaUfMunicipio;

        /// <summary>
        /// Like SiglaUf in LookUpGeoUnidadeFederacao, it is capped at 10 characters, so a value
        /// copied from there passes the same length check.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "UF_MUNICIPIO", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public String SiglaUfMunicipio
        {

            get
            {
                return this._SiglaUfMunicipio;
            }
            set
            {
                if (this._SiglaUfMunicipio != value)
                {

                    this._SiglaUfMunicipio = value;
                };
            }
        }
    }
}
