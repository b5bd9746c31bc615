/*
 * A data-contract lookup row for MID_PRODUTO that carries a description, the integer key and an
 * inactive flag, serialized both by data contract and as XML attributes. Its properties are plain
 * field-backed setters that skip equal assignments. Display orders the columns from 0 to 2, and
 * each FunctionalPoint string gives that column its filter key.
 */
namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System;
	
	[DataContract(IsReference=false)]
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	public class LookUpMproduto
	{
		private string _DescrProduto;

		private int _IdProduto;

		private bool _ProdutoInativo;

		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Descrição Produto", Order=0, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[StringLength(90)]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if ((this._DescrProduto != value))
				{
					this._DescrProduto = value;
				}
			}
		}

		/// <summary>
		/// IdProduto is the [Key], matching the IdProduto named in the class-level Entities entry.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Id Produto", Order=1, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		[Key()]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				if ((this._IdProduto != value))
				{
					this._IdProduto = value;
				}
			}
		}

		/// <summary>
		/// The CheckBox object class fits the bool value here, where the other columns use TextBox,
		/// and an unset instance reads false.
		/// </summary>
		[DataMember()]
		[Display(AutoGenerateField=true, GroupName="", Description="", Name="Inativo", Order=2, ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_PRODUTO.INATIVO]")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public bool ProdutoInativo
		{
			get
			{
				return this._ProdutoInativo;
			}
			set
			{
				if ((this._ProdutoInativo != value))
				{
					this._ProdutoInativo = value;
				}
			}
		}
	}
}
