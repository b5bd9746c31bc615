/*
 * A data-contract lookup row for MID_CADASTRO that carries five values: a party code, an
 * electronic address, the integer key, a group foreign key and a display name. Each property is a
 * plain field-backed getter and setter with no change notification, and the equality test in each
 * setter only skips a redundant store. Attributes drive how the row is consumed elsewhere.
 * DataMember and XmlAttribute shape serialization, Display sets labels and column order 0 to 4,
 * StringLength adds validation limits, and each FunctionalPoint string names that column's filter
 * key.
 */
namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System;
	
	/// <summary>
	/// The Entities entry ties this lookup to MID_CADASTRO through IdCadastro, which is the same
	/// property that carries [Key] below.
	/// </summary>
	[DataContract(IsReference=false)]
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Cadastro];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	public class LookUpMcadastro
	{
		private string _CodigoPfj;

		private string _EnderecoEletronico;

		private int _IdCadastro;

		private int _IdGpeconFk;

		private string _NomeFantasiaApelido;

		/// <summary>
		/// StringLength(18) is a validation rule only: the setter accepts a string of any length,
		/// and also accepts null.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Código Terceiro", Order=0, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[StringLength(18)]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
				// The != operator on strings compares values, so assigning an equal string keeps
				// the existing reference and leaves the field unchanged.
				if ((this._CodigoPfj != value))
				{
					this._CodigoPfj = value;
				}
			}
		}

		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Endereco Eletronico", Order=1, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ENDERECO_ELETRONICO]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[StringLength(250)]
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
		/// [Key] makes IdCadastro the identity of a lookup row, and an instance that was never
		/// assigned reports the int default of 0.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Id Cadastro", Order=2, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[Key()]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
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
		/// AutoGenerateField=false keeps this foreign-key column out of generated fields, but it is
		/// still serialized because it keeps DataMember.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=false, GroupName="", Description="", Name="Grupo Econômico", Order=3, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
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
		/// As with the other string columns, StringLength(40) limits the name only when validation
		/// runs, not in the setter.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Terceiro", Order=4, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[StringLength(40)]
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
}
