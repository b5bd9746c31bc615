using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	#region Entity POS_TABELA_PRECO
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
	[System.ComponentModel.DataAnnotations.Schema.Table("POS_TABELA_PRECO", Schema = "dbo")]
	public class POS_TABELA_PRECO
	{
		#region Foreign keys

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// Dados da propriedade 'ID_TAB_PRECO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_OPERACAO_VENDA.ID_TAB_PRECO", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_TAB_PRECO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_TABELA_PRECO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_OPERACAO_VENDA.DESC_TABELA_PRECO", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[Beltaro.Tools.Precision(25)]
		[System.ComponentModel.DataAnnotations.MaxLength(25)]		
		public string DESC_TABELA_PRECO { get; set; }
	
		public void RefreshComposedKeys()
		{
		}
		#endregion
		#region Navigation Properties
		#endregion
		#region Entity Query
		/// <summary>
		/// With an empty predicate, this returns at most the single row taken from
		/// LJV_OPERACAO_VENDA.
		/// </summary>
		public static System.Linq.IQueryable<POS_TABELA_PRECO> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return POS_TABELA_PRECO.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// Take(1) runs before the caller's filter. A predicate that the first row fails therefore
		/// yields an empty result, even if another row would match. No OrderBy is applied, so which
		/// row comes first is not fixed.
		/// </summary>
		public static System.Linq.IQueryable<POS_TABELA_PRECO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
		{
			System.Linq.IQueryable<POS_TABELA_PRECO> q = ((ConectorPOS)ctx).LJV_OPERACAO_VENDA.Select(A => new POS_TABELA_PRECO { DESC_TABELA_PRECO = A.DESC_TABELA_PRECO, ID_TAB_PRECO = A.ID_TAB_PRECO }).Take(1);
			System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_TABELA_PRECO), parameters, parameterList);
			return q.Where(predicate, parameterList.ToArray());
		}
		#endregion
	}
	#endregion
}
