/*
 * Carries one lookup row for the MID_CADASTRO_PRODUTO entity, pairing registration data (document
 * number, code, trade name) with product data (id, description). Each value sits in a private
 * field behind a property marked for WCF data contracts and for XML serialization as an attribute.
 * The Display orders 0 to 6 fix the order in which a generated UI shows the fields. Three
 * properties carry [Key], so a row is identified by IdCadastro, IdCadastroProduto and IdProduto
 * together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Xml.Serialization;
namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
	/// <summary>
	/// [Serializable] allows binary serialization of the fields, and DataContract with IsReference
	/// false writes each instance by value, so a row reached twice in one object graph is written
	/// twice.
	/// </summary>
	[Serializable]
    [DataContract(IsReference = false)]
	
	[FunctionalPoint("ClassDescription[Look Up MID_CADASTRO_PRODUTO];DisplayName[Look Up MID_CADASTRO_PRODUTO];Height[0];Width[0];EdmEntityName[MID_CADASTRO_PRODUTO]")]
	public class LookUpMcadastroProduto
	{
		#region Primitive Properties
		

		private string _CnpjCpf;
        [DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.CNPJ_CPF]")]
		[Display(Name = "Cnpj/Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// The compare-before-assign has no other effect, because no change event is
				// raised, so setting a property only stores the value.
				if (_CnpjCpf != value)
				{
					_CnpjCpf = value;
				}
			}
		}


		private string _CodigoPfj;
        [DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ]")]
		[Display(Name = "Código PFJ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}
			set
			{
				if (_CodigoPfj != value)
				{
					_CodigoPfj = value;
				}
			}
		}


		private string _DescrProduto;
        [DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
		[Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[XmlAttribute]
		public string DescrProduto
		{
			get
			{
				return _DescrProduto;
			}
			set
			{
				if (_DescrProduto != value)
				{
					_DescrProduto = value;
				}
			}
		}


        /// <summary>
        /// IdCadastro is one of three [Key] members; together with IdCadastroProduto and IdProduto
        /// it forms a composite key, so two rows with the same IdCadastro are told apart by the
        /// other two.
        /// </summary>
        private int _IdCadastro;
        [DataMember]
		[Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO]")]
		[Display(Name = "Id Cadastro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
				if (_IdCadastro != value)
				{
					_IdCadastro = value;
				}
			}
		}


		/// <summary>
		/// The Guid key starts as Guid.Empty and the int keys start at 0, so a row whose keys were
		/// never set still has a complete key made of default values.
		/// </summary>
		private System.Guid _IdCadastroProduto;
        [DataMember]
		[Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO]")]
		[Display(Name = "Id Cadastro Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid IdCadastroProduto
		{
			get
			{
				return _IdCadastroProduto;
			}
			set
			{
				if (_IdCadastroProduto != value)
				{
					_IdCadastroProduto = value;
				}
			}
		}


		private string _NomeFantasiaApelido;
        [DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[Display(Name = "Nome Fantasia/Apelido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
				if (_NomeFantasiaApelido != value)
				{
					_NomeFantasiaApelido = value;
				}
			}
		}


		private int _IdProduto;
        [DataMember]
		[Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO]")]
		[Display(Name = "Id Produto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public int IdProduto
		{
			get
			{
				return _IdProduto;
			}
			set
			{
				if (_IdProduto != value)
				{
					_IdProduto = value;
				}
			}
		}
		#endregion
	}
}
