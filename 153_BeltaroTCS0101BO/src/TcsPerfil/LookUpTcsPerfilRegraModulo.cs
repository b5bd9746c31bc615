/*
 * Describes a two-value lookup row: a hidden Guid key and a visible description of at most 6
 * characters labelled Módulo. Both values are serialized as data members and as XML attributes,
 * and neither setter does anything beyond storing a changed value.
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
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModulo];EdmEntityName[]")]
    [Serializable]
    public class LookUpTcsPerfilRegraModulo
    {
		/// <summary>
		/// Defaults to Guid.Empty. As the Key, it identifies the row but is excluded from generated
		/// UI by AutoGenerateField = false.
		/// </summary>
		private System.Guid _UidModulo;
		
        /// <summary>
		/// Gets or sets UidModulo
		/// </summary>
        [XmlAttribute(AttributeName="UidModulo")]
        [Display(Name="", AutoGenerateField = false, Description="", GroupName="", Order=0, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Editable(true)]
        [Key]
		[DataMember()]
        public System.Guid UidModulo
        {
            get 
			{
				return _UidModulo; 
			}
            set
            {
                // The inequality guard only avoids an identical write; any Guid is accepted.
                if (_UidModulo != value)
                {
                    _UidModulo = value;
                }
            }
        }
		

		private string _DescModulo;
		

		/// <summary>
		/// Null until it is set. The 6-character limit applies only when DataAnnotations validation
		/// runs.
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="DescModulo")]
        [Display(Name="Módulo", AutoGenerateField = true, Description="", GroupName="", Order=1, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [Editable(true)]
        [StringLength(6)]
        public string DescModulo
        {
            get 
			{
				return _DescModulo; 
			}
            set
            {
                if (_DescModulo != value)
                {
                    _DescModulo = value;
                }
            }
        }
    }
}
