using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	#region Entity POS_SKU_PRECO
	/// <summary>
	/// Entidade Básica do banco de dados. 
	/// </summary>
	/// <remarks>
	/// 
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão desta Entidade.
	/// 
	/// Atributos de dados são suportados nas propriedades para facilitar a implementação
	/// do mapeamento destas propriedades.
	/// Explore os namespaces System.ComponentModel.DataAnnotations e System.ComponentModel.DataAnnotations.Schema 
	/// para acessar uma lista completa dos atributos de dados suportados.
	/// </remarks>
	[System.ComponentModel.DataAnnotations.Schema.Table("POS_SKU_PRECO", Schema = "dbo")]
	public class POS_SKU_PRECO
	{
		#region Foreign keys

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// Dados da propriedade 'PRECO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.PRECO", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Scale(3)]
		[Beltaro.Tools.Precision(15)]
		public decimal PRECO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'PRECO_ORIGINAL'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.PRECO_ORIGINAL", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Scale(3)]
		[Beltaro.Tools.Precision(15)]
		public decimal PRECO_ORIGINAL { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'LIMITE_DESCONTO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.LIMITE_DESCONTO", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Scale(5)]
		[Beltaro.Tools.Precision(8)]
		public decimal LIMITE_DESCONTO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DATA_INI_VIGENCIA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.DATA_INI_VIGENCIA", Order = 3)]
		public System.Nullable<System.DateTime> DATA_INI_VIGENCIA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'PESO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.PESO", Order = 4)]
		[Beltaro.Tools.Precision(10)]
		public System.Nullable<int> PESO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_SKU'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.ID_SKU", Order = 5)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_SKU { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_SKU_MENOR'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.ID_SKU_MENOR", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_SKU_MENOR { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_TAB_PRECO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CAT_SKU_PRECO.ID_TAB_PRECO", Order = 7)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_TAB_PRECO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'CODIGO_TAB_PRECO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("CODIGO_TAB_PRECO", Order = 8)]
		[System.ComponentModel.DataAnnotations.MaxLength(2)]		
		public string CODIGO_TAB_PRECO { get; set; }
	
		/// <summary>
		/// This is empty, since there is no composed key to refresh on this view.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}
		#endregion
		#region Navigation Properties
		#endregion
		#region Entity Query
		/// <summary>
		/// With an empty predicate, every price that is valid right now is returned.
		/// </summary>
		public static System.Linq.IQueryable<POS_SKU_PRECO> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return POS_SKU_PRECO.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// Only active rows whose validity window contains the current time are kept. A null start
		/// date or a null end date counts as open on that side. The result is ordered so that the
		/// highest PESO comes first, and then the most recent start date. A caller that takes the
		/// first row for a SKU gets that row. The dynamic filter is applied after ordering, and the
		/// order is kept.
		/// </summary>
		public static System.Linq.IQueryable<POS_SKU_PRECO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
		{
			// DateTime.Now is read in several places inside the expression. Each null date is
			// replaced by "now", so the comparison on that side always holds. CODIGO_TAB_PRECO is
			// always an empty string here.
			System.Linq.IOrderedQueryable<POS_SKU_PRECO> x = ((ConectorPOS)ctx).CAT_SKU_PRECO.Where(entity0 => entity0.INATIVO == false && (entity0.DATA_INI_VIGENCIA ?? System.DateTime.Now) <= System.DateTime.Now && (entity0.DATA_FIM_VIGENCIA ?? System.DateTime.Now) >= System.DateTime.Now).Select(entity0 => new POS_SKU_PRECO { CODIGO_TAB_PRECO = "",DATA_INI_VIGENCIA = entity0.DATA_INI_VIGENCIA,ID_SKU = entity0.ID_SKU,ID_SKU_MENOR = entity0.ID_SKU_MENOR,ID_TAB_PRECO = entity0.ID_TAB_PRECO,LIMITE_DESCONTO = entity0.LIMITE_DESCONTO,PESO = entity0.PESO,PRECO = entity0.PRECO,PRECO_ORIGINAL = entity0.PRECO_ORIGINAL }).OrderByDescending(q => q.PESO).ThenByDescending(q => q.DATA_INI_VIGENCIA);
			System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_SKU_PRECO), parameters, parameterList);
			return x.Where(predicate, parameterList.ToArray());
		}
		#endregion
	}
	#endregion
}
