/*
 * Defines two serializable lookup records, one shaped after MID_CERTIFICADO and one after
 * MID_CADASTRO, each a set of plain fields behind properties. The attributes carry all the
 * metadata: DisplayAttribute gives label and order, StringLength sets validation limits, Key marks
 * identity, and XmlAttribute and DataMember put values on the XML and data-contract formats. The
 * FunctionalPoint strings pair each property with a table and column key. The setters assign only
 * when the value differs and raise no change events, so the types hold no logic beyond storage.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{
    #region Metadata
    
    #region LookUpMcertificado
	/// <summary>
	/// The FunctionalPoint string names MID_CERTIFICADO as the source entity, with IdCertificado as
	/// its key column. DataContract with IsReference=false writes each instance by value, without
	/// reference ids.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CERTIFICADO];DisplayName[Certificado];Height[0];Width[0];Entities[MID_CERTIFICADO:IdCertificado];EdmEntityName[MID_CERTIFICADO]")]
	[DataContract(IsReference=false)]
	[Serializable()]
	public class LookUpMcertificado
	{
	    
    		/// <summary>
    		/// Backing fields keep their language defaults until set: null for the strings, the
    		/// byte array and DataEnvioEmail, false for the flags, zero for the ints, and
    		/// DateTime.MinValue for the two validity dates.
    		/// </summary>
    		private string _CertificadoEmail;

		private bool _CertificadoInativo;

		private string _CertificadoResponsavel;

		private byte[] _Conteudo;

		private Nullable<DateTime> _DataEnvioEmail;

		private DateTime _DataValidadeInicio;

		private DateTime _DataValidadeTermino;

		private string _ErroEnvioEmail;

		private int _IdCadastroMatriz;

		private int _IdCadastroMatrizFk;

		private Guid _IdCertificado;

		private bool _Inativo;

		private string _NrSerie;

		private string _Senha;

		/// <summary>
		/// The data annotation marks the property editable, while the FunctionalPoint string
		/// carries IsEditable[false]. The StringLength limit of 100 is applied by validation, not
		/// by the setter, so a longer string is stored as given until the instance is validated.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Certificado Email", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.CERTIFICADO_EMAIL]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
		[DataMember()]
		public string CertificadoEmail
		{
			get
			{
				return this._CertificadoEmail;
			}
			set
			{
				// The inequality test only skips a redundant assignment; with no change
				// notification the outcome is the same either way. For example, setting the same
				// string twice leaves the field untouched the second time.
				if ((this._CertificadoEmail != value))
				{
					this._CertificadoEmail = value;
				}
			}
		}

		/// <summary>
		/// Shares its display name Inativo and its filter key MID_CERTIFICADO.INATIVO with the
		/// Inativo property at order 11. Each has its own field, so setting one leaves the other
		/// unchanged.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_CERTIFICADO.INATIVO]")]
		[DataMember()]
		public bool CertificadoInativo
		{
			get
			{
				return this._CertificadoInativo;
			}
			set
			{
				if ((this._CertificadoInativo != value))
				{
					this._CertificadoInativo = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Certificado Responsavel", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.CERTIFICADO_RESPONSAVEL]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
		[DataMember()]
		public string CertificadoResponsavel
		{
			get
			{
				return this._CertificadoResponsavel;
			}
			set
			{
				if ((this._CertificadoResponsavel != value))
				{
					this._CertificadoResponsavel = value;
				}
			}
		}

		/// <summary>
		/// XmlSerializer writes a byte array held in an attribute as base64 text, and no length
		/// limit is declared for it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conteudo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.CONTEUDO]")]
		[DataMember()]
		public byte[] Conteudo
		{
			get
			{
				return this._Conteudo;
			}
			set
			{
				// Array inequality compares references, so assigning a different array with
				// identical bytes still replaces the field, and the reference the caller passed is
				// what gets stored.
				if ((this._Conteudo != value))
				{
					this._Conteudo = value;
				}
			}
		}

		/// <summary>
		/// Nullable, unlike the two validity dates, so an unset send date can be held as null.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Envio Email", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.DATA_ENVIO_EMAIL]")]
		[DataMember()]
		public Nullable<DateTime> DataEnvioEmail
		{
			get
			{
				return this._DataEnvioEmail;
			}
			set
			{
				// Lifted comparison: null against a date counts as different and null against null
				// as equal, so clearing the value to null assigns it only once.
				if ((this._DataEnvioEmail != value))
				{
					this._DataEnvioEmail = value;
				}
			}
		}

		/// <summary>
		/// Non-nullable, so an instance built without setting it carries DateTime.MinValue. Orders
		/// 5 and 6 place start before end in generated forms, and each date is set on its own
		/// without either setter looking at the other.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Validade Inicio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.DATA_VALIDADE_INICIO]")]
		[DataMember()]
		public DateTime DataValidadeInicio
		{
			get
			{
				return this._DataValidadeInicio;
			}
			set
			{
				if ((this._DataValidadeInicio != value))
				{
					this._DataValidadeInicio = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Validade Termino", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.DATA_VALIDADE_TERMINO]")]
		[DataMember()]
		public DateTime DataValidadeTermino
		{
			get
			{
				return this._DataValidadeTermino;
			}
			set
			{
				if ((this._DataValidadeTermino != value))
				{
					this._DataValidadeTermino = value;
				}
			}
		}

		/// <summary>
		/// The limit of 200 is the widest text limit on this type, double the 100 used by its other
		/// string fields.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Erro Envio Email", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.ERRO_ENVIO_EMAIL]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		[DataMember()]
		public string ErroEnvioEmail
		{
			get
			{
				return this._ErroEnvioEmail;
			}
			set
			{
				if ((this._ErroEnvioEmail != value))
				{
					this._ErroEnvioEmail = value;
				}
			}
		}

		/// <summary>
		/// The display name and filter key here match IdCadastroMatrizFk below. The two properties
		/// have separate fields and orders 8 and 9, so a value set on one is not mirrored to the
		/// other.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.ID_CADASTRO_MATRIZ_FK]")]
		[DataMember()]
		public int IdCadastroMatriz
		{
			get
			{
				return this._IdCadastroMatriz;
			}
			set
			{
				if ((this._IdCadastroMatriz != value))
				{
					this._IdCadastroMatriz = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.ID_CADASTRO_MATRIZ_FK]")]
		[DataMember()]
		public int IdCadastroMatrizFk
		{
			get
			{
				return this._IdCadastroMatrizFk;
			}
			set
			{
				if ((this._IdCadastroMatrizFk != value))
				{
					this._IdCadastroMatrizFk = value;
				}
			}
		}

		/// <summary>
		/// Key marks IdCertificado as the identity the domain framework uses to tell instances
		/// apart, matching the key column named in the class-level FunctionalPoint.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Certificado", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.ID_CERTIFICADO]")]
		[DataMember()]
		public Guid IdCertificado
		{
			get
			{
				return this._IdCertificado;
			}
			set
			{
				if ((this._IdCertificado != value))
				{
					this._IdCertificado = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_CERTIFICADO.INATIVO]")]
		[DataMember()]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this._Inativo = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nr Serie", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.NR_SERIE]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
		[DataMember()]
		public string NrSerie
		{
			get
			{
				return this._NrSerie;
			}
			set
			{
				if ((this._NrSerie != value))
				{
					this._NrSerie = value;
				}
			}
		}

		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep Senha out of XML and data-contract output. After a
		/// round trip through those serializers, it comes back as the field default.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Senha", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CERTIFICADO.SENHA]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
		[IgnoreDataMember()]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if ((this._Senha != value))
				{
					this._Senha = value;
				}
			}
		}
	}
	#endregion
	#region LookUpMcadastro
	/// <summary>
	/// Lookup for MID_CADASTRO keyed by IdCadastro. Several of its filter keys carry a middle
	/// segment, CADASTRO or TBC_GRUPO_ECONOMICO, where the other keys have only table and column.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Cadastro];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	[DataContract(IsReference=false)]
	[Serializable()]
	public class LookUpMcadastro
	{
	    
    		/// <summary>
    		/// Backing fields default to null, zero or false until set. Only _IdCadastroMatrizFk is
    		/// nullable.
    		/// </summary>
    		private string _CnpjCpf;

		private string _CodigoPfj;

		private string _DescGrupoEconomico;

		private string _EnderecoEletronico;		

		private int _IdCadastro;

		private Nullable<int> _IdCadastroMatrizFk;

		private int _IdGpecon;

		private int _IdGpeconFk;

		private string _NomeFantasiaApelido;



		/// <summary>
		/// The limit of 20 is enforced through validation only; the setter stores a string of any
		/// length.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
		[DataMember()]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				if ((this._CnpjCpf != value))
				{
					this._CnpjCpf = value;
				}
			}
		}

		/// <summary>
		/// The limit of 18 is the tightest text limit on this type.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
		[DataMember()]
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

		/// <summary>
		/// The filter key points at TBC_GRUPO_ECONOMICO, as IdGpecon's does, while IdGpeconFk is
		/// keyed on MID_CADASTRO directly.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Grupo Economico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[DataMember()]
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
		/// The limit of 250 is the widest text limit on this type.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Endereco Eletronico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ENDERECO_ELETRONICO]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
		[DataMember()]
		public string EnderecoEletronico
		{
			get
			{
				return this._EnderecoEletronico;
			}
			set
			{
				if ((this._EnderecoEletronico != value))
				{
					this._EnderecoEletronico = value;
				}
			}
		}

		/// <summary>
		/// Key marks IdCadastro as the identity; as a plain int it holds zero until assigned.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[DataMember()]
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

		/// <summary>
		/// Nullable int, unlike the int IdCadastroMatrizFk on LookUpMcertificado, so absence can be
		/// held as null here. The lifted comparison in the setter treats null and 5 as different
		/// and null and null as equal.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
		[DataMember()]
		public Nullable<int> IdCadastroMatrizFk
		{
			get
			{
				return this._IdCadastroMatrizFk;
			}
			set
			{
				if ((this._IdCadastroMatrizFk != value))
				{
					this._IdCadastroMatrizFk = value;
				}
			}
		}

		/// <summary>
		/// IdGpecon and IdGpeconFk are separate fields with different filter keys, and nothing in
		/// the setters keeps them equal.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[DataMember()]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if ((this._IdGpecon != value))
				{
					this._IdGpecon = value;
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Gpecon Fk", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
		[DataMember()]
		public int IdGpeconFk
		{
			get
			{
				return this._IdGpeconFk;
			}
			set
			{
				if ((this._IdGpeconFk != value))
				{
					this._IdGpeconFk = value;
				}
			}
		}

		/// <summary>
		/// The limit of 40 is checked, like the other limits, only when the instance is validated.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nome Fantasia Apelido", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
		[DataMember()]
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
	}
	#endregion
	#endregion
	
}
