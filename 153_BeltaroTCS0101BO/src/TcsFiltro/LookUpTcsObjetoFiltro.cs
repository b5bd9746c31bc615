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
    [FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidObjeto];EdmEntityName[]")]
    public class LookUpTcsObjetoFiltro 
    {
        #region Primitive Properties
        /// <summary>
        /// A new instance starts with Guid.Empty here, which is also the filter data key named in
        /// its metadata. UidObjeto is the sole [Key], so rows are told apart by this Guid alone.
        /// </summary>
        private System.Guid _UidObjeto;
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        public System.Guid UidObjeto
        {
            get { return _UidObjeto; }
            set
            {
                if (_UidObjeto != value)
                {
                    _UidObjeto = value;
                }
            }
        }

        /// <summary>
        /// StringLength(6) allows at most six characters to a validator that reads it, yet the
        /// setter accepts a string of any length, including null.
        /// </summary>
        private string _DescObjeto;
        /// <summary>
        /// Classe BO
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Classe BO", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [StringLength(6)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        public string DescObjeto
        {
            get { return _DescObjeto; }
            set
            {
                if (_DescObjeto != value)
                {
                    _DescObjeto = value;
                }
            }
        }

        /// <summary>
        /// Hidden from generated UI. Its four-character limit is likewise checked only by code that
        /// reads the annotation.
        /// </summary>
        private string _ClasseNome;
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [StringLength(4)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        public string ClasseNome
        {
            get { return _ClasseNome; }
            set
            {
                if (_ClasseNome != value)
                {
                    _ClasseNome = value;
                }
            }
        }

        /// <summary>
        /// Because this is a byte, the code ranges over 0 to 255 and a new instance holds 0.
        /// </summary>
        private byte _LxTipoObjeto;
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public byte LxTipoObjeto
        {
            get { return _LxTipoObjeto; }
            set
            {
                if (_LxTipoObjeto != value)
                {
                    _LxTipoObjeto = value;
                }
            }
        }
        #endregion
        #region Structural Properties
        #endregion
    }
}
