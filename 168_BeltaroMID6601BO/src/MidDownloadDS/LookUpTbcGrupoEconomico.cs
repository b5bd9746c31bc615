/*
 * Holds one row of a lookup over TBC_GRUPO_ECONOMICO: a description shown first and an integer key
 * shown second, with the class-level FunctionalPoint naming IdGpecon as that entity's key. Both
 * properties read and write their private fields directly, with no checks or notifications.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidDownloadDS
{
    /// <summary>
    /// The 'LookUpTbcGrupoEconomico' class contains the metadata properties for the 'LookUpTbcGrupoEconomico' DomainObject
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Economico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico 
    {
        /// <summary>
        /// Backing field for the description; StringLength marks 60 characters, but the setter
        /// stores null or longer strings unchanged.
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// Metadata definitions for 'DescGrupoEconomico'
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember]
        [Editable(true)]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        
		/// <summary>
		/// Key of the row, a non-nullable int, so a new instance reads 0 until set. Because it is
		/// not nullable, XmlSerializer can write it as an attribute here, unlike the nullable key
		/// of the Emissor lookup.
		/// </summary>
		private int _IdGpecon;
        /// <summary>
        /// Metadata definitions for 'IdGpecon'
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember]

		public int IdGpecon
		{ 
            get
            {
				return this._IdGpecon;
            }
            set
            {
                // Equal values skip the write; since int has no null, 0 is the only "unset" state
                // and cannot be told apart from a real key of 0.
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
    }
}
