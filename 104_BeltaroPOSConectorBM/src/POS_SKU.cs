using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	#region Entity POS_SKU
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
	[System.ComponentModel.DataAnnotations.Schema.Table("POS_SKU", Schema = "dbo")]
	public class POS_SKU
	{
		#region Foreign keys

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// Dados da propriedade 'ID_SKU'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_SKU", Order = 0)]
		[Beltaro.Tools.Precision(10)]
		public System.Nullable<int> ID_SKU { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'COD_SKU'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.COD_SKU", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.MaxLength(25)]		
		public string COD_SKU { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO", Order = 2)]
		public System.Nullable<int> ID_ARTIGO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'COD_ARTIGO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.COD_ARTIGO", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.MaxLength(15)]		
		public string COD_ARTIGO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'INATIVO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.INATIVO", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(1)]
		public bool INATIVO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO", Order = 5)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_ARTIGO { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_SKU'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_SKU", Order = 6)]
		[System.ComponentModel.DataAnnotations.MaxLength(120)]		
		public string DESC_SKU { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO_VARIANTE_VALOR_01'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_01", Order = 7)]
		public System.Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO_VARIANTE_VALOR_01'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_01", Order = 8)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_VARIANTE_RESUMIDO_01'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_01", Order = 9)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_VARIANTE_RESUMIDO_01 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO_VARIANTE_VALOR_02'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_02", Order = 10)]
		public System.Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO_VARIANTE_VALOR_02'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_02", Order = 11)]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]		
		public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_VARIANTE_RESUMIDO_02'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_02", Order = 12)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_VARIANTE_RESUMIDO_02 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO_VARIANTE_VALOR_03'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_03", Order = 13)]
		public System.Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO_VARIANTE_VALOR_03'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_03", Order = 14)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_VARIANTE_RESUMIDO_03'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_03", Order = 15)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_VARIANTE_RESUMIDO_03 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO_VARIANTE_VALOR_04'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_04", Order = 16)]
		public System.Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO_VARIANTE_VALOR_04'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_04", Order = 17)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_VARIANTE_RESUMIDO_04'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_04", Order = 18)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_VARIANTE_RESUMIDO_04 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'ID_ARTIGO_VARIANTE_VALOR_05'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_05", Order = 19)]
		public System.Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_ARTIGO_VARIANTE_VALOR_05'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_05", Order = 20)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }
		
		/// <summary>
		/// Dados da propriedade 'DESC_VARIANTE_RESUMIDO_05'
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_05", Order = 21)]
		[System.ComponentModel.DataAnnotations.MaxLength(60)]		
		public string DESC_VARIANTE_RESUMIDO_05 { get; set; }
	
		/// <summary>
		/// This is empty because the view has no composed key to rebuild. It is kept so that every
		/// view exposes the same members.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}
		#endregion
		#region Navigation Properties
		#endregion
		#region Entity Query
		/// <summary>
		/// An empty predicate returns the whole view. It is left to ToDynamicLinqExpression to turn
		/// "" into a filter that matches every row.
		/// </summary>
		public static System.Linq.IQueryable<POS_SKU> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return POS_SKU.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// This builds a deferred query over POS_CODIGO_BARRA, so nothing runs until the caller
		/// enumerates it. The predicate is written against POS_SKU property names, not against the
		/// source columns. Its parameters are converted into positional values for the dynamic
		/// Where.
		/// </summary>
		public static System.Linq.IQueryable<POS_SKU> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
		{
			// Each barcode row is projected onto the SKU shape. A SKU with several barcodes
			// therefore gives identical rows, and the Distinct further down folds them into one.
			// Every property must be copied here, because any field left out stays at its default
			// in every row.
			System.Linq.IQueryable<POS_SKU> q = ((ConectorPOS)ctx).POS_CODIGO_BARRA.Select(A => new POS_SKU { COD_ARTIGO = A.COD_ARTIGO, COD_SKU = A.COD_SKU, DESC_ARTIGO = A.DESC_ARTIGO, DESC_ARTIGO_VARIANTE_VALOR_01 = A.DESC_ARTIGO_VARIANTE_VALOR_01, DESC_ARTIGO_VARIANTE_VALOR_02 = A.DESC_ARTIGO_VARIANTE_VALOR_02, DESC_ARTIGO_VARIANTE_VALOR_03 = A.DESC_ARTIGO_VARIANTE_VALOR_03, DESC_ARTIGO_VARIANTE_VALOR_04 = A.DESC_ARTIGO_VARIANTE_VALOR_04, DESC_ARTIGO_VARIANTE_VALOR_05 = A.DESC_ARTIGO_VARIANTE_VALOR_05, DESC_SKU = A.DESC_SKU, DESC_VARIANTE_RESUMIDO_01 = A.DESC_VARIANTE_RESUMIDO_01, DESC_VARIANTE_RESUMIDO_02 = A.DESC_VARIANTE_RESUMIDO_02, DESC_VARIANTE_RESUMIDO_03 = A.DESC_VARIANTE_RESUMIDO_03, DESC_VARIANTE_RESUMIDO_04 = A.DESC_VARIANTE_RESUMIDO_04, DESC_VARIANTE_RESUMIDO_05 = A.DESC_VARIANTE_RESUMIDO_05, ID_ARTIGO = A.ID_ARTIGO, ID_ARTIGO_VARIANTE_VALOR_01 = A.ID_ARTIGO_VARIANTE_VALOR_01, ID_ARTIGO_VARIANTE_VALOR_02 = A.ID_ARTIGO_VARIANTE_VALOR_02, ID_ARTIGO_VARIANTE_VALOR_03 = A.ID_ARTIGO_VARIANTE_VALOR_03, ID_ARTIGO_VARIANTE_VALOR_04 = A.ID_ARTIGO_VARIANTE_VALOR_04, ID_ARTIGO_VARIANTE_VALOR_05 = A.ID_ARTIGO_VARIANTE_VALOR_05, ID_SKU = A.ID_SKU, INATIVO = A.INATIVO });
			// This list is filled by ToDynamicLinqExpression and must stay in step with the
			// placeholders it writes into the predicate.
			System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_SKU), parameters, parameterList);
			// The filter is applied before Distinct, so duplicates are removed only from the rows
			// that already match. Removing Distinct would return one row per barcode.
			return q.Where(predicate, parameterList.ToArray()).Distinct();
		}
		#endregion
	}
	#endregion
}
