using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.MidProcessoDS
{
	/// <summary>
	/// Classe proxy do ponto funcional {Look Up MID_PRODUTO}
	/// </summary>
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	[DataContract(IsReference=false)]
	public class LookUpMproduto
	{
		
		private string _DescrProduto;
		private int _IdProduto;

		#region Propriedades

		/// <summary>
		///  Descrição Produto
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.Display(Name="Descrição Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[StringLength(90)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
					
				if (this._DescrProduto != value) {
										
					this._DescrProduto = value;
				}
			}
		}
		
		/// <summary>
		///  Id. Produto
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.Display(Name="Id. Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
					
				if (this._IdProduto != value) {
										
					this._IdProduto = value;
				}
			}
		}

		#endregion

	}
}
