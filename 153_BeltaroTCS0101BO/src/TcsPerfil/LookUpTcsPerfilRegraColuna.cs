/*
 * Describes a lookup row with a Guid key and two short strings: a description of at most 6
 * characters and a code of at most 4. The key is hidden from generated UI, with an empty display
 * name and AutoGenerateField = false. The two strings appear in Order 1 then 2, labelled Transação
 * and Código Transação. All three are serialized both as data members and as XML attributes.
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
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [Serializable]
    public class LookUpTcsPerfilRegraColuna
    {
		/// <summary>
		/// Defaults to Guid.Empty until it is assigned. Because it carries Key, it is the row's
		/// identity for key-based consumers.
		/// </summary>
		private System.Guid _UidTransacao;
		
        /// <summary>
		/// Gets or sets UidTransacao
		/// </summary>
        [XmlAttribute(AttributeName="UidTransacao")]
        [Display(Name="", AutoGenerateField = false, Description="", GroupName="", Order=0, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Editable(true)]
        [Key]
		[DataMember()]
        public System.Guid UidTransacao
        {
            get 
			{
				return _UidTransacao; 
			}
            set
            {
                // Storing only on change has no other effect; any Guid, including Guid.Empty, is
                // accepted.
                if (_UidTransacao != value)
                {
                    _UidTransacao = value;
                }
            }
        }
		

		private string _DescTransacao;
		

		/// <summary>
		/// StringLength(6) is enforced only by DataAnnotations validation. The setter stores null
		/// or longer strings unchanged, e.g. a 9-character value is kept and fails only when
		/// validated.
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="DescTransacao")]
        [Display(Name="Transação", AutoGenerateField = true, Description="", GroupName="", Order=1, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [Editable(true)]
        [StringLength(6)]
        public string DescTransacao
        {
            get 
			{
				return _DescTransacao; 
			}
            set
            {
                if (_DescTransacao != value)
                {
                    _DescTransacao = value;
                }
            }
        }
		

		/// <summary>
		/// Null until it is assigned. Validation caps it at 4 characters, so a 5-character code is
		/// stored by the setter but rejected by a DataAnnotations check.
		/// </summary>
		private string _ClasseNome;
		
        /// <summary>
		/// Gets or sets ClasseNome
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="ClasseNome")]
        [Display(Name="Código Transação", AutoGenerateField = true, Description="", GroupName="", Order=2, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [Editable(true)]
        [StringLength(4)]
        public string ClasseNome
        {
            get 
			{
				return _ClasseNome; 
			}
            set
            {
                if (_ClasseNome != value)
                {
                    _ClasseNome = value;
                }
            }
        }
    }
}
