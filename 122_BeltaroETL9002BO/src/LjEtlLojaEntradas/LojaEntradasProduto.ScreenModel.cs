/*
 * Defines serializable screen models for store entry movements: the main record with its
 * purchase-order and quantity fields plus _Old counterparts, a per-line order item, and an insert
 * model. Display names label the fields and Required attributes drive validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Entity.Validation;
using PriviNia.Primitives;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	[Display(Name="Mov. Entradas")]
	[Serializable]
	public partial class LojaEntradasProduto 
	{	
		
		[Display(Name="Filial Pedido")]
		[Required]
		public int LocalCodigo { get; set; }
		
		[Display(Name="Data Emissão")]
		[Required]
		public DateTime DataEntrada { get; set; }
		
		/// <summary>
		/// Required on a nullable int: a null value fails validation even though the type allows
		/// it.
		/// </summary>
		[Display(Name="Fornecedor")]
		[Required]
		public int? FornecedorCodigo { get; set; }
		
		/// <summary>
		/// A non-nullable int is never null, so a default 0 still passes this Required check.
		/// </summary>
		[Display(Name="Local Destino")]
		[Required]
		public int ColaboradorCodigo { get; set; }
		
		/// <summary>
		/// The custom ErrorMessage replaces the default validation text when no order is set.
		/// </summary>
		[Display(Name="Pedido Compra")]
		[Required(ErrorMessage = "Valor requerido.")]
		public long? NFentradaCodigo { get; set; }
		
		/// <summary>
		/// Shares its label with NFentradaCodigo but has no Required attribute.
		/// </summary>
		[Display(Name="Pedido Compra")]
		public long? NFentradaCodigo_Old { get; set; }
		
		[Display(Name="Quantidade Utilizar")]
		public decimal? QuantidadeUtilizar { get; set; }
		
		[Display(Name="Quantidade Utilizar")]
		public decimal? QuantidadeUtilizar_Old { get; set; }
	}
	
	[Serializable]
	public partial class LojaEntradasProdutoPedido
	{
		[Display(Name="Pedido Compra")]
		public long NFentradaCodigo { get; set; }
		
		public int NFentradaItem { get; set; }
		
		public decimal QuantidadeUtilizar { get; set; }
	}
	
	[Display(Name="Mov. Entradas - Inserir")]
	[Serializable]
	public partial class LojaEntradasProdutoInserir 
	{	
		
		[Display(Name="Filial Pedido")]
		[Required]
		public int LocalCodigo { get; set; }
		
		[Display(Name="Data Emissão")]
		[Required]
		public DateTime DataEntrada { get; set; }
		
		[Display(Name="Fornecedor")]
		[Required]
		public int? FornecedorCodigo { get; set; }
		
		/// <summary>
		/// Unlike in LojaEntradasProduto, this field has no Required attribute.
		/// </summary>
		[Display(Name="Local Destino")]
		public int ColaboradorCodigo { get; set; }
		
		[Display(Name="Pedido Compra")]
		[Required(ErrorMessage = "Valor requerido.")]
		public long? NFentradaCodigo { get; set; }
	}
}
