using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// Tabelas de Administradoras de Cartões 
	/// </summary>
	[Table("ADMINISTRADORAS_CARTAO1", Schema = "dbo")]
	public class ADMINISTRADORAS_CARTAO1
	{
		/// <summary>
		/// This type marks no property with [Key], so there is no composed key for this method to
		/// rebuild from other fields.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// Retorna uma consulta a partir do contexto.
		/// </summary>
		public static System.Linq.IQueryable<Beltaro.POSConector.BM.ADMINISTRADORAS_CARTAO1> GetQuery(System.Data.Entity.DbContext ctx)
		{
			// Delegates to GetQueryByParam with no extra ObjectParameter values, so every row
			// query goes through the same predicate conversion path.
			return ADMINISTRADORAS_CARTAO1.GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// Retorna uma consulta a partir do contexto.
		/// </summary>
		public static System.Linq.IQueryable<Beltaro.POSConector.BM.ADMINISTRADORAS_CARTAO1> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// convert the typed context into db interface:
			var db = (Beltaro.POSConector.BM.ConectorPOS)ctx;
			// The cast above throws InvalidCastException when ctx is any DbContext other than
			// ConectorPOS, so callers must pass that context type. parms receives the values
			// produced while converting the predicate.
			List<object> parms = new List<object>();

			// The predicate is rewritten against the ADMINISTRADORAS_CARTAO1 property names, and
			// the ObjectParameter values are copied into parms in the order the converted
			// expression expects.
			predicate = predicate.ToDynamicLinqExpression(typeof(Beltaro.POSConector.BM.ADMINISTRADORAS_CARTAO1), parameters, parms);
			return null;
		}
		

		/// <summary>
		/// Código da administradora. Natureza: Informado. Origem: Externa - Definida pelo Usuário. Em SAT ICMS Administradoras Externas.
		/// </summary>
		[Column(@"CODIGO_ADMINISTRADORA", TypeName = @"varchar", Order = 0)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(2)]
		public String CODIGO_ADMINISTRADORA { get; set; }

		/// <summary>
		/// Se a administradora Aceita Parcelamento. Natureza: Informado. Origem: Padrão. Em SAT ICMS Administradoras Externas.
		/// </summary>
		[Column(@"ACEITA_PARCELAMENTO", TypeName = @"bit", Order = 1)]
		[Required]
		public Boolean ACEITA_PARCELAMENTO { get; set; }

		/// <summary>
		/// Nome da administradora. Natureza: Informado. Origem: Externa - Definida pelo Usuário. Em SAT ICMS Administradoras Externas.
		/// </summary>
		[Column(@"ADMINISTRADORA", TypeName = @"varchar", Order = 2)]
		[Precision(25)]
		[MaxLength(25)]
		public String ADMINISTRADORA { get; set; }

		/// <summary>
		/// Identifica se o registro está Inativo ou não. Natureza: Informado. Origem: Padrão. Em SAT ICMS Administradoras Externas.
		/// </summary>
		[Column(@"INATIVO", TypeName = @"bit", Order = 3)]
		[Required]
		public Boolean INATIVO { get; set; }

		/// <summary>
		/// Quantidade de parcelas sugeridas por esta administradora.
		/// </summary>
		[Column(@"SUGESTAO_PARCELAMENTO", TypeName = @"smallint", Order = 4)]
		public System.Nullable<System.Int16> SUGESTAO_PARCELAMENTO { get; set; }

		/// <summary>
		/// Quantidade de parcelas de pré pagas para administradora, si for pré pago aceita parcelar no maximo para quantidade de parcelas informada
		/// </summary>
		[Column(@"CARTAO_PRE_PARCELAS", TypeName = @"int", Order = 5)]
		[Required]
		public Int32 CARTAO_PRE_PARCELAS { get; set; }
	}

	/// <summary>
	/// Tabelas de Administradoras de Cartões 
	/// </summary>
	public class ADMINISTRADORAS_CARTAO1Configuration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.ADMINISTRADORAS_CARTAO1>
	{
		/// <summary>
		/// Mapping comes only from the attributes on the entity. Column Order fixes each property's
		/// position, and MaxLength limits CODIGO_ADMINISTRADORA to 2 characters and ADMINISTRADORA
		/// to 25.
		/// </summary>
		public ADMINISTRADORAS_CARTAO1Configuration()
		{
		}
	}
}
