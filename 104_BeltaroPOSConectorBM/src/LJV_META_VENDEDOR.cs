/*
 * Maps the LJV_META_VENDEDOR table for Entity Framework 6. Each row is keyed by the pair of a
 * target value id and a seller id, neither generated by the database, and holds an optional
 * decimal that the configuration class maps as decimal(5,2).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_META_VENDEDOR")]
	public class LJV_META_VENDEDOR
	{
		[Key]
		[Column("ID_META_VALOR", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_META_VALOR { get; set; }

		/// <summary>
		/// Second part of the composite key; Order 1 after ID_META_VALOR fixes the key order EF
		/// uses, for example in Find(idMetaValor, idVendedor).
		/// </summary>
		[Key]
		[Column("ID_VENDEDOR", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_VENDEDOR { get; set; }

		[Column("PORC_VALOR_TOTAL", Order = 2)]
		[Precision(5)]
		[Scale(2)]
		public decimal? PORC_VALOR_TOTAL { get; set; }
	}

	public class LJV_META_VENDEDORConfiguration : EntityTypeConfiguration<LJV_META_VENDEDOR>
	{
		public LJV_META_VENDEDORConfiguration()
		{
			// decimal(5,2) leaves three integer digits, so the largest value is 999.99.
			Property(p => p.PORC_VALOR_TOTAL).HasPrecision(5, 2).IsOptional();
		}
	}
}
