/*
 * Builds a deferred query that maps each row of the context's PRODUTOS set to a POS_ARTIGO,
 * renaming PRODUTO to COD_ARTIGO and DESC_PRODUTO to DESC_ARTIGO, then narrows it with a dynamic
 * LINQ predicate written against POS_ARTIGO's property names. GetQuery calls GetQueryByParam with
 * an empty predicate. The configuration class sets PESO's decimal precision and scale.
 */
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// DB Table: POS_ARTIGO, Schema: dbo, Group: ConectorPOS
	/// Primary Key: COD_ARTIGO
	/// </summary>

	[Table("POS_ARTIGO", Schema = "dbo")]
	public class POS_ARTIGO
	{
		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		public static IQueryable<POS_ARTIGO> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "");
		}

		public static IQueryable<POS_ARTIGO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// The cast throws InvalidCastException when ctx is not a ConectorPOS, and nothing
			// reaches the database until the result is enumerated.
			var q = from entity0 in ((ConectorPOS)ctx).PRODUTOS
					select new POS_ARTIGO
					{
						CLASSIF_FISCAL = entity0.CLASSIF_FISCAL,
						COD_ARTIGO = entity0.PRODUTO,
						DESC_ARTIGO = entity0.DESC_PRODUTO,
						ID_ARTIGO = entity0.ID_ARTIGO,
						OBS = entity0.OBS,
						PESO = entity0.PESO
					};
			var args = new List<Object>();
			// args goes in empty and is then passed to Where, so any values the conversion adds
			// become Where's positional arguments.
			predicate = predicate.ToDynamicLinqExpression(typeof(POS_ARTIGO), parameters, args);
			return q.Where(predicate, args.ToArray());
		}

		/// <summary>
		/// Original type: System.Int32?
		///</summary>
		[Column("PRODUTOS.ID_ARTIGO", Order = 0)]
		[Precision(10)]
		public System.Int32? ID_ARTIGO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("PRODUTOS.PRODUTO", Order = 1)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(12)]
		public System.String COD_ARTIGO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("PRODUTOS.CLASSIF_FISCAL", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public System.String CLASSIF_FISCAL { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("PRODUTOS.DESC_PRODUTO", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(40)]
		public System.String DESC_ARTIGO { get; set; }

		/// <summary>
		/// Original type: System.Decimal?
		///</summary>
		[Column("PRODUTOS.PESO", Order = 4)]
		[Precision(7)]
		[Scale(3)]
		public System.Decimal? PESO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("PRODUTOS.OBS", Order = 5)]
		public System.String OBS { get; set; }
	}

	public class POS_ARTIGOConfiguration : EntityTypeConfiguration<POS_ARTIGO>
	{
		public POS_ARTIGOConfiguration()
		{
			// Precision 7 with scale 3 leaves four digits before the decimal point, so the largest
			// value is 9999.999, matching the Precision and Scale attributes on PESO.
			Property(p => p.PESO)
				.HasPrecision(7, 3)
				.IsOptional();
		}
	}
}
