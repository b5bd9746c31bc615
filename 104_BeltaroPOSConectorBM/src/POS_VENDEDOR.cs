using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	#region Entity POS_VENDEDOR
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
	[System.ComponentModel.DataAnnotations.Schema.Table("POS_VENDEDOR", Schema = "dbo")]
	public class POS_VENDEDOR
	{
		#region Foreign keys

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// Dados da propriedade 'ID_VENDEDOR'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.ID_VENDEDOR", Order = 0)]
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_VENDEDOR { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'COD_VENDEDOR'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.COD_VENDEDOR", Order = 1)]		
		public string COD_VENDEDOR { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'NOME_VENDEDOR'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 2)]		
		public string NOME_VENDEDOR { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_LOJA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.ID_LOJA", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_LOJA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'COD_LOJA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("COD_LOJA", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[Beltaro.Tools.Precision(6)]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]		
		public string COD_LOJA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'INDICA_GERENTE'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.INDICA_GERENTE", Order = 5)]
		[System.ComponentModel.DataAnnotations.Required]
		public bool INDICA_GERENTE { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'INDICA_OPERADOR_CAIXA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.INDICA_OPERADOR_CAIXA", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required]
		public bool INDICA_OPERADOR_CAIXA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'CPF'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.CPF", Order = 7)]		
		public string CPF { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'SENHA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_VENDEDOR.SENHA", Order = 8)]		
		public string SENHA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'LOGIN_GUID'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LOJA_VENDEDORES.LOGIN_GUID", Order = 9)]
		[System.ComponentModel.DataAnnotations.MaxLength(255)]		
		public string LOGIN_GUID { get; set; }
	
		/// <summary>
		/// This is empty, and ID_VENDEDOR alone serves as the key.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}
		#endregion
		#region Navigation Properties
		#endregion
		#region Entity Query
		/// <summary>
		/// With an empty predicate, every active salesperson is returned.
		/// </summary>
		public static System.Linq.IQueryable<POS_VENDEDOR> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return POS_VENDEDOR.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// A salesperson is returned only when INATIVO is false and DATA_DESATIVACAO is null. Both
		/// conditions must hold, so a set deactivation date hides the row even while INATIVO is
		/// false.
		/// </summary>
		public static System.Linq.IQueryable<POS_VENDEDOR> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
		{
			// COD_LOJA is always an empty string and LOGIN_GUID is always "AUTO". A caller filter
			// on either one compares against these fixed values, not against stored data.
			System.Linq.IQueryable<POS_VENDEDOR> q = ((ConectorPOS)ctx).LJV_VENDEDOR.Where(entity0 => entity0.INATIVO == false && entity0.DATA_DESATIVACAO == null).Select(entity0 => new POS_VENDEDOR { COD_LOJA = "",COD_VENDEDOR = entity0.COD_VENDEDOR,CPF = entity0.CPF,ID_LOJA = entity0.ID_LOJA,ID_VENDEDOR = entity0.ID_VENDEDOR,INDICA_GERENTE = entity0.INDICA_GERENTE,INDICA_OPERADOR_CAIXA = entity0.INDICA_OPERADOR_CAIXA,LOGIN_GUID = "AUTO",NOME_VENDEDOR = entity0.NOME_VENDEDOR, SENHA = entity0.SENHA });
			System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_VENDEDOR), parameters, parameterList);
			return q.Where(predicate, parameterList.ToArray());
		}
		#endregion
	}
	#endregion
}
