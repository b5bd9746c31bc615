/*
 * Maps the LJV_PARAMETRO table for Entity Framework 6. Each row has an int key that the
 * application supplies, a required title and description of up to 60 characters, a byte type code
 * and an optional value of up to 250 characters stored as text. The configuration class adds no
 * fluent rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_PARAMETRO")]
	public class LJV_PARAMETRO
	{
		[Key]
		[Column("ID_PARAMETRO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_PARAMETRO { get; set; }

		[Column("TITULO_PARAMETRO", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[Precision(60)]
		[MaxLength(60)]
		public string TITULO_PARAMETRO { get; set; }

		[Column("DESC_PARAMETRO", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[Precision(60)]
		[MaxLength(60)]
		public string DESC_PARAMETRO { get; set; }

		/// <summary>
		/// Held as a byte, so the code ranges from 0 to 255, and the value itself is still kept in
		/// the string column below.
		/// </summary>
		[Column("LX_DATATYPE_PARAMETRO", Order = 3)]
		[Required]
		[Precision(3)]
		public byte LX_DATATYPE_PARAMETRO { get; set; }

		[Column("VALOR_PARAMETRO", Order = 4)]
		[Precision(250)]
		[MaxLength(250)]
		public string VALOR_PARAMETRO { get; set; }

	}

	public class LJV_PARAMETROConfiguration : EntityTypeConfiguration<LJV_PARAMETRO>
	{
		public LJV_PARAMETROConfiguration()
		{
		}
	}
}
