using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	#region Entity POS_TIPOS_PGTO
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
	[System.ComponentModel.DataAnnotations.Schema.Table("POS_TIPOS_PGTO", Schema = "dbo")]
	public class POS_TIPOS_PGTO
	{
		#region Foreign keys

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// Dados da propriedade 'DESC_TIPO_PGTO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("TIPOS_PGTO.DESC_TIPO_PGTO", Order = 0)]
		public string DESC_TIPO_PGTO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'TIPO_A_VISTA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("TIPOS_PGTO.TIPO_A_VISTA", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required]
		public bool TIPO_A_VISTA { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'TIPO_PGTO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("LJV_TIPO_PGTO.SIGLA_TIPO_PGTO", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.Display(Name="TIPO_PGTO")]
		public string TIPO_PGTO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'INATIVO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("INATIVO", Order = 3)]
		public System.Nullable<bool> INATIVO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DATA_PARA_TRANSFERENCIA'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("DATA_PARA_TRANSFERENCIA", Order = 4)]
		public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
	
		public void RefreshComposedKeys()
		{
		}
		#endregion
		#region Navigation Properties
		#endregion
		#region Entity Query
		/// <summary>
		/// With an empty predicate, every payment type in LJV_TIPO_PGTO is returned.
		/// </summary>
		public static System.Linq.IQueryable<POS_TIPOS_PGTO> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return POS_TIPOS_PGTO.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// Only TIPO_PGTO is read from the source. INATIVO is always false and
		/// DATA_PARA_TRANSFERENCIA is always null. DESC_TIPO_PGTO and TIPO_A_VISTA are never set,
		/// so they keep the default value of their type. A caller filter on INATIVO == true
		/// therefore never matches.
		/// </summary>
		public static System.Linq.IQueryable<POS_TIPOS_PGTO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
		{
			System.Linq.IQueryable<POS_TIPOS_PGTO> cx = ((ConectorPOS)ctx).LJV_TIPO_PGTO.Select(entity0 => new POS_TIPOS_PGTO { DATA_PARA_TRANSFERENCIA = null, INATIVO = false, TIPO_PGTO = entity0.SIGLA_TIPO_PGTO });
			System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_TIPOS_PGTO), parameters, parameterList);
			return cx.Where(predicate, parameterList.ToArray());
		}
		#endregion
	}
	#endregion
}
