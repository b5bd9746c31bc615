/*
 * Maps the LJV_MOTIVO_DESCONTO table for Entity Framework 6. Each row has a 16-bit id that the
 * application supplies, a description and an inactive flag, and the configuration class adds no
 * fluent rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_MOTIVO_DESCONTO")]
	public class LJV_MOTIVO_DESCONTO
	{
		[Key]
		[Column("ID_MOTIVO_DESCONTO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		public short ID_MOTIVO_DESCONTO { get; set; }

		[Column("DESC_MOTIVO_DESCONTO", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_MOTIVO_DESCONTO { get; set; }

		[Column("INATIVO", Order = 2)]
		[Required]
		public bool INATIVO { get; set; }

	}

	public class LJV_MOTIVO_DESCONTOConfiguration : EntityTypeConfiguration<LJV_MOTIVO_DESCONTO>
	{
		public LJV_MOTIVO_DESCONTOConfiguration()
		{
		}
	}
}
