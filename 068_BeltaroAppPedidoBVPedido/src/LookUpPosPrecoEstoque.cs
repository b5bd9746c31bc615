/*
 * Carries three lookup columns of a POS_PRECO_ESTOQUE row as a serializable data contract. Its
 * attributes supply the display order, length limits and filter keys.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// IsReference = false means the serializer writes each instance in full, with no
	/// object-reference tracking.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up POS_PRECO_ESTOQUE];DisplayName[Look Up POS_PRECO_ESTOQUE];Height[0];Width[0];EdmEntityName[POS_PRECO_ESTOQUE]")]
	public class LookUpPosPrecoEstoque
	{
		/// <summary>
		/// The backing fields hold whatever the setters receive; nothing in this class enforces the
		/// StringLength limits.
		/// </summary>
		private String _CodSku;
		private String _DescArtigo;
		private String _DescSku;

		/// <summary>
		/// StringLength(25) is a rule for DataAnnotations validators, not for the setter, so a
		/// longer code is still stored until validation runs. Display Order 0, 1 and 2 across the
		/// three properties sets their order wherever Display is honored.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(25)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[POS_PRECO_ESTOQUE.COD_SKU]")]
		public String CodSku
		{
			get { return _CodSku; }
			set
			{
				// The equality check only skips assigning an equal value; no change notification
				// or other work depends on it.
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}

		/// <summary>
		/// XmlAttribute makes each property an XML attribute, so the values must be simple strings,
		/// as all three are.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "DescArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(40)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO]")]
		public String DescArtigo
		{
			get { return _DescArtigo; }
			set
			{
				if (_DescArtigo != value)
				{
					_DescArtigo = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(120)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[POS_PRECO_ESTOQUE.DESC_SKU]")]
		public String DescSku
		{
			get { return _DescSku; }
			set
			{
				if (_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}
	}
}
