/*
 * Defines a lookup row for MID_CADASTRO records with four serializable properties: two strings, an
 * integer key and a name string. Each property only stores and returns its backing field. The
 * attributes carry all the metadata: DataMember and XmlAttribute expose each property to
 * data-contract and XML serialization, Display sets the label and the column order from 0 to 3,
 * StringLength caps the text length, and the FunctionalPoint text names the column each property
 * filters on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	/// <summary>
	/// LookUpCadastroEmissor is the client proxy class for the LookUpCadastroEmissor entity.
    /// ClassDescription[Look Up MID_CADASTRO] and DisplayName[Look Up MID_CADASTRO]
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	public class LookUpCadastroEmissor
	{
		/// <summary>
		/// Creates a new instance of the LookUpCadastroEmissor class.
		/// </summary>
		public LookUpCadastroEmissor()
		{
		}
		
		/// <summary>
		/// Text is capped at 20 characters by StringLength, is shown first (Order 0) and is tied to
		/// the CADASTRO.CNPJ_CPF filter key.
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Cnpj Cpf", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [StringLengthAttribute(20)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get
			{
                return this._CnpjCpf;
			}
			set
			{
				// String inequality compares by value, so assigning equal text leaves the field
				// untouched.
				if ((this._CnpjCpf != value))
				{
                    this._CnpjCpf = value;
                }
			}
		}
        private string _CnpjCpf;
		
		/// <summary>
		/// Capped at 18 characters; Order 1 places it second.
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Codigo Pfj", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [StringLengthAttribute(18)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		public string CodigoPfj
		{
			get
			{
                return this._CodigoPfj;
			}
			set
			{
				if ((this._CodigoPfj != value))
				{
                    this._CodigoPfj = value;
                }
			}
		}
        private string _CodigoPfj;
		
		/// <summary>
		/// The Key attribute makes this integer the row identity for data-annotation consumers,
		/// matching the IdCadastro named in the class-level Entities entry; it reads as 0 until
		/// set.
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Cadastro", Description = "", GroupName = "", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [Key()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		public int IdCadastro
		{
			get
			{
                return this._IdCadastro;
			}
			set
			{
				if ((this._IdCadastro != value))
				{
                    this._IdCadastro = value;
                }
			}
		}
        private int _IdCadastro;
		
		/// <summary>
		/// Name text is capped at 40 characters and shown last (Order 3).
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Nome Fantasia Apelido", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [StringLengthAttribute(40)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
			get
			{
                return this._NomeFantasiaApelido;
			}
			set
			{
				if ((this._NomeFantasiaApelido != value))
				{
                    this._NomeFantasiaApelido = value;
                }
			}
		}
        private string _NomeFantasiaApelido;
    }
}
