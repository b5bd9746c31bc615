/*
 * Maps the LJV_OPERACAO_VENDA table for Entity Framework 6. Each row has codes and descriptions,
 * an optional activation window, a required price table id and name, flags and three optional
 * decimals. The configuration class sets decimal(5,2) on those decimals through the fluent API,
 * matching their annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_OPERACAO_VENDA")]
	public class LJV_OPERACAO_VENDA
	{
		[Key]
		[Column("ID_OPERACAO_VENDA", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_OPERACAO_VENDA { get; set; }

		/// <summary>
		/// With no Required attribute this code may be null, and MaxLength(10) makes validation
		/// reject any value longer than 10 characters.
		/// </summary>
		[Column("COD_OPERACAO", Order = 1)]
		[Precision(10)]
		[MaxLength(10)]
		public string COD_OPERACAO { get; set; }

		[Column("DESC_OPERACAO", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[Precision(60)]
		[MaxLength(60)]
		public string DESC_OPERACAO { get; set; }

		[Column("DESC_NATUREZA_OPERACAO", Order = 3)]
		[Precision(100)]
		[MaxLength(100)]
		public string DESC_NATUREZA_OPERACAO { get; set; }

		/// <summary>
		/// Both dates are nullable, so an operation may be stored with no start bound, no end
		/// bound, or neither.
		/// </summary>
		[Column("DATA_ATIVAR", Order = 4)]
		public DateTime? DATA_ATIVAR { get; set; }

		[Column("DATA_DESATIVAR", Order = 5)]
		public DateTime? DATA_DESATIVAR { get; set; }

		/// <summary>
		/// A non-nullable int, so an unset price table id is saved as 0 rather than being rejected.
		/// </summary>
		[Column("ID_TAB_PRECO", Order = 6)]
		[Required]
		[Precision(10)]
		public int ID_TAB_PRECO { get; set; }

		[Column("DESC_TABELA_PRECO", Order = 7)]
		[Required(AllowEmptyStrings = true)]
		[Precision(25)]
		[MaxLength(25)]
		public string DESC_TABELA_PRECO { get; set; }

		[Column("DESCONTO_OPERACAO", Order = 8)]
		[Precision(5)]
		[Scale(2)]
		public decimal? DESCONTO_OPERACAO { get; set; }

		[Column("CLIENTE_OBRIGATORIO", Order = 9)]
		[Required]
		public bool CLIENTE_OBRIGATORIO { get; set; }

		[Column("LIMITE_DESCONTO", Order = 10)]
		[Precision(5)]
		[Scale(2)]
		public decimal? LIMITE_DESCONTO { get; set; }

		[Column("LIMITE_DESCONTO_GERENTE", Order = 11)]
		[Precision(5)]
		[Scale(2)]
		public decimal? LIMITE_DESCONTO_GERENTE { get; set; }

		[Column("PGTO_PERSONALIZADO", Order = 12)]
		[Required]
		public bool PGTO_PERSONALIZADO { get; set; }
	}

	public class LJV_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<LJV_OPERACAO_VENDA>
	{
		public LJV_OPERACAO_VENDAConfiguration()
		{
			// decimal(5,2) caps each of these values at 999.99, and null stays null rather than
			// becoming 0.
			Property(p => p.DESCONTO_OPERACAO).HasPrecision(5, 2).IsOptional();
			Property(p => p.LIMITE_DESCONTO).HasPrecision(5, 2).IsOptional();
			Property(p => p.LIMITE_DESCONTO_GERENTE).HasPrecision(5, 2).IsOptional();
		}
	}
}
