/*
 * Describes a lookup record of a user name of up to 250 characters and a Guid key. Both are shown
 * in generated UI in that order, serialized as data members and XML attributes. Setters store any
 * changed value without checks.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using System.Xml.Serialization;
 
    /// <summary>
    /// This class has been created to simulate a look up class.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [Serializable]
    public class LookUpTcsUsuario
    {
		/// <summary>
		/// Null until it is set. StringLength(250) is enforced only when DataAnnotations validation
		/// runs.
		/// </summary>
		private string _NomeUsuario;
		
        /// <summary>
		/// Gets or sets NomeUsuario
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="NomeUsuario")]
        [Display(Name="Nome Usuario", AutoGenerateField = true, Description="", GroupName="", Order=0, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [Editable(true)]
        [StringLength(250)]
        public string NomeUsuario
        {
            get 
			{
				return _NomeUsuario; 
			}
            set
            {
                // The inequality guard merely avoids an identical write; null and over-long names
                // are stored as given.
                if (_NomeUsuario != value)
                {
                    _NomeUsuario = value;
                }
            }
        }
		

		/// <summary>
		/// Defaults to Guid.Empty. Unlike the Key in the lookup classes above, it is shown in
		/// generated UI (AutoGenerateField = true).
		/// </summary>
		private System.Guid _UidUsuario;
		
        /// <summary>
		/// Gets or sets UidUsuario
		/// </summary>
		[DataMember()]
        [Key]
        [XmlAttribute(AttributeName="UidUsuario")]
        [Display(Name="Uid Usuario", AutoGenerateField = true, Description="", GroupName="", Order=1, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Editable(true)]
        public System.Guid UidUsuario
        {
            get 
			{
				return _UidUsuario; 
			}
            set
            {
                if (_UidUsuario != value)
                {
                    _UidUsuario = value;
                }
            }
        }
    }
}
