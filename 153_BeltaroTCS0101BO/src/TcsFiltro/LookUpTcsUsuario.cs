/*
 * Lookup row for the TCS_USUARIO table that pairs a user name with its Guid key. The
 * FunctionalPoint metadata names TCS_USUARIO.NOME_USUARIO and TCS_USUARIO.UID_USUARIO as the
 * filter keys. Both fields appear in generated UI, the name first (Order 0) and the Guid second
 * (Order 1).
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
    /*
	 * Look Up TCS_USUARIO
	 */
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario 
    {
        #region Primitive Properties
        /// <summary>
        /// The 250-character limit is an annotation only. The setter stores any string, including
        /// null, whenever it differs from the current one.
        /// </summary>
        private string _NomeUsuario;
        /// <summary>
        /// Nome Usuario
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Nome Usuario", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [StringLength(250)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get { return _NomeUsuario; }
            set
            {
                if (_NomeUsuario != value)
                {
                    _NomeUsuario = value;
                }
            }
        }

        /// <summary>
        /// UidUsuario is the only [Key], so two rows with the same Guid but different names count
        /// as one entity. A new row starts at Guid.Empty.
        /// </summary>
        private System.Guid _UidUsuario;
        /// <summary>
        /// Uid Usuario
        /// </summary>
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Uid Usuario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        public System.Guid UidUsuario
        {
            get { return _UidUsuario; }
            set
            {
                if (_UidUsuario != value)
                {
                    _UidUsuario = value;
                }
            }
        }
        #endregion
        #region Structural Properties
        #endregion
    }
}
