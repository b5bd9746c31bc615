/*
 * Maps LJV_PEDIDO_ACAO_PROMOCAO rows for Entity Framework 6. Each row belongs to one LJV_PEDIDO
 * through ID_PEDIDO, and its LJV_PEDIDO navigation is the inverse of that order's
 * LJV_PEDIDO_ACAO_PROMOCAO_LISTA. The configuration class maps the effective discount as
 * decimal(14,2).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_PEDIDO_ACAO_PROMOCAO")]
	public class LJV_PEDIDO_ACAO_PROMOCAO
	{
		public LJV_PEDIDO_ACAO_PROMOCAO()
		{
			// Sets ID_PROMOCAO to 0, the same value an int field already defaults to.
			ID_PROMOCAO = 0;
		}

		[Key]
		[Column("ID_PEDIDO_ACAO_PROMOCAO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		public string ID_PEDIDO_ACAO_PROMOCAO { get; set; }

		/// <summary>
		/// Only null is rejected here, since empty strings are allowed, and ForeignKey ties this
		/// column to the LJV_PEDIDO navigation below.
		/// </summary>
		[Column("ID_PEDIDO", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[ForeignKey("LJV_PEDIDO")]
		public string ID_PEDIDO { get; set; }

		[Column("ID_ACAO_CAMPANHA", Order = 2)]
		[Precision(10)]
		public int? ID_ACAO_CAMPANHA { get; set; }

		[Column("ID_PROMOCAO", Order = 3)]
		[Required]
		[Precision(19)]
		public int ID_PROMOCAO { get; set; }

		[Column("VALOR_DESCONTO_EFETIVO", Order = 4)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_EFETIVO { get; set; }

		[Column("ID_SKU", Order = 5)]
		public int? ID_SKU { get; set; }

		[Column("LX_PROMOCAO_TIPO_OFERTA", Order = 6)]
		public byte? LX_PROMOCAO_TIPO_OFERTA { get; set; }

		public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
	}

	public class LJV_PEDIDO_ACAO_PROMOCAOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ACAO_PROMOCAO>
	{
		public LJV_PEDIDO_ACAO_PROMOCAOConfiguration()
		{
			// decimal(14,2) caps the amount at 999999999999.99, and IsOptional keeps null as a
			// stored value.
			Property(p => p.VALOR_DESCONTO_EFETIVO).HasPrecision(14, 2).IsOptional();
		}
	}
}
