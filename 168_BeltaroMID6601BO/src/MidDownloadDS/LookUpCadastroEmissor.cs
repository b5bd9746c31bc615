/*
 * Holds one row of a lookup over the MID_CADASTRO entity: a document-number string, a nullable
 * integer key and a full-name string. The attributes let XML serialization, data-contract
 * serialization and display tooling use the row, and the Display Order values 0, 1 and 2 put
 * CnpjCpf first, the key second and the name last. Each property reads and writes its private
 * field directly. Nothing runs on set beyond an equality check, so the StringLength limits are
 * never checked by the setters themselves.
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
    /// The 'LookUpCadastroEmissor' class contains the metadata properties for the 'LookUpCadastroEmissor' DomainObject
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];EdmEntityName[MID_CADASTRO]")]
    [DataContract(IsReference = false)]
    public class LookUpCadastroEmissor 
    {
        /// <summary>
        /// Backing field for CnpjCpf, written as an XML attribute; StringLength allows up to 20
        /// characters, but null or longer values are stored as given.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// Metadata definitions for 'CnpjCpf'
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [DataMember]
        [Editable(true)]
        [StringLength(20)]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The comparison only skips assigning an equal value; no event or validation
                // depends on it, so a null value is stored like any other string.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        
		/// <summary>
		/// Nullable key for the row, so an unset key reads as null rather than 0. Unlike the string
		/// properties it is an XmlElement, because XmlSerializer cannot write a Nullable&lt;int&gt;
		/// as an attribute.
		/// </summary>
		private System.Nullable<int> _IdCadastro;
        /// <summary>
        /// Metadata definitions for 'IdCadastro'
        /// </summary>
        [XmlElement]
		[Editable(true)]
		[Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[Display(Name = "Emissor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember]

		public System.Nullable<int> IdCadastro
		{ 
            get
            {
				return this._IdCadastro;
            }
            set
            {
                // The lifted != treats null and 0 as different, so setting 0 over null does
                // assign; two nulls compare equal and skip the write.
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }
        
        /// <summary>
        /// Backing field for the full name; StringLength marks 120 characters, and the setter below
        /// stores any value unchecked.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        /// <summary>
        /// Metadata definitions for 'RazaoSocialNomeCompleto'
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Razao Social Nome Completo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DataMember]
        [Editable(true)]
        [StringLength(120)]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                if ((this._RazaoSocialNomeCompleto != value))
                {
                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
    }
}
